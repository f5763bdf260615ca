// Stand-in for the maker's framework: the base of every business transaction's output.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    using System;

    [Serializable]
    public class BusinessTransactionOutput
    {
    }
}
