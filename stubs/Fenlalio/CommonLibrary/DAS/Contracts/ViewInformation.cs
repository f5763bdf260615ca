// Stand-in for the maker's framework: the information the data access service keeps about a view; a piece of part 001's evaluation system edit controller names it (an alias it
// imports) and uses none of its members.
namespace Fenlalio.CommonLibrary.DAS.Contracts
{
    public class ViewInformation
    {
    }
}
