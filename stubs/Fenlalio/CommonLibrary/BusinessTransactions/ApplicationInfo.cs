// Stand-in for the maker's framework: the calling application of a business transaction.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    using System;

    public class ApplicationInfo
    {
        public string ClientApplicationName { get; set; }

        public DateTime ClientApplicationDateTime { get; set; }
    }
}
