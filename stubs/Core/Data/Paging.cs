// Stand-in for the missing framework (Welririx.Core.Data.Paging): paged results.
namespace Welririx.Core.Data.Paging
{
    public interface IPager { }
}
