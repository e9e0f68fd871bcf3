/*
 * Describes paging state: total count, page index and size, with read-only previous, next and
 * page-count members.
 */
namespace Syvirio
{
    public interface IPagedList
    {
        int TotalCount { get; set; }
        int PageIndex { get; set; }
        int PageSize { get; set; }

        bool IsPreviousPage { get; }
        bool IsNextPage { get; }
        int NumberOfPages { get; }
    }
}
