// Stand-in for the missing framework (Welririx.Core.Business): the signed-in user. There is no sign-in: the
// host names the user. It hands out the user's database provider. The licence answers are a licence
// stand-in and always refuse: what they gate stays off.
using System.Collections.Generic;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public class UserInfo : IReadOnlyComponent
    {
        private readonly CDBProvider _provider;

        public UserInfo(string userName, CDBProvider provider)
        {
            UserName = userName;
            _provider = provider;
        }

        public string UserName { get; }
        public bool IsLoaded => true;
        public CDBProvider GetProvider() => _provider;
        public Result Load() => Result.Success;

        /// <summary>Licence stand-in: no licence is held.</summary>
        public bool HasLicense(string product) => false;

        /// <summary>Licence stand-in: no server licence is held.</summary>
        public bool HasPurchasedServerLicense(string product) => false;

        public bool HasAccess(List<string> accessPath) => true;
    }
}
