// Stand-in for the missing framework (Welririx.Core.Attributes): how far a member is shown to clients.
// Metadata only; the files use many level names and nothing reads them.
using System;

namespace Welririx.Core.Attributes
{
    public static class ClientVisibility
    {
        public enum VisibilityLevel
        {
            Hidden, None, Internal, Public, Private, Client, System, Protected, Framework, Extended, Advanced,
            All, AllCalling, AllClients, AllowReadButProtectAgainstUpdates, AvailableForAPIUser, BUSINESSOBJECT, BusinessLogic, CannotSee,
            ClientComponentVisible, ClientDataOnly, ClientLibraryAccessOnly, ClientReadOnly, Core, DLL, DenyAll, Everything, Exposed, External,
            Guarded, InheritFromTable, InternalUsage, Level_2, Lined, LocalOnly, Native, Normal, Offline, PROTECTED, PackageWithChildren,
            PrivateToModule, Privileged, RESTRICTED, ResultSet, Rule, SaaSAPI, ServerOnly, Server_Only, VISIBILITY_INTERNAL_USE_ONLY,
            VisibilityPrivate, Web, WebClientOnly, internalOnly
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class ClientVisibilityAttribute : Attribute
    {
        public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level) { Level = level; }
        public ClientVisibility.VisibilityLevel Level { get; }
    }
}

namespace Welririx.Core.Attributes
{
    /// <summary>Tells a code-metrics tool to leave a long method alone; no effect here.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class NDependIgnoreLongMethodAttribute : Attribute { }

    /// <summary>Tells a code-metrics tool to leave a complex method alone; no effect here.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class NDependIgnoreComplexMethodAttribute : Attribute { }
}
