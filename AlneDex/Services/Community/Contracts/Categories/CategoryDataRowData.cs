// Product stand-in: a community contract that part 027 names by an alias (using CategoryDataRowData = ...);
// none of its members is used.
namespace AlneDex.Services.Community.Contracts.Categories
{
    public class CategoryDataRowData
    {
    }
}
