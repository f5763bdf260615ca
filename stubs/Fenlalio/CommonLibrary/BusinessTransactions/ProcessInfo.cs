// Stand-in for the maker's framework: the process a business transaction belongs to (none of its
// members is read by the parts built so far).
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public class ProcessInfo
    {
    }
}
