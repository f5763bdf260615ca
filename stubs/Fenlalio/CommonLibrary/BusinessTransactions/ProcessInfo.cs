// Stand-in for the maker's framework: the process data of a business transaction (none is read yet).
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public class ProcessInfo
    {
    }
}
