// Stand-in for the missing framework: the holders of result codes that the files name. "Invalid value" is
// 28011, "child just created" 30, "not effective" 2029, as the files' literals give them.
namespace Welririx.Core.Components
{
    public static partial class ComponentConstants
    {
        public const long Component_ComponentInvalidValue = 28011;
    }
}
