// Stand-in for the missing framework (Welririx.Core.Business): a data class may declare itself the
// originator of snapshots of its values; nothing in the library takes or restores one.
namespace Welririx.Core.Business
{
    public interface IOriginator<T> { }

    public class ComponentDataMemento { }
}
