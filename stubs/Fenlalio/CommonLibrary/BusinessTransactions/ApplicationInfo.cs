// Stand-in for the maker's framework: the application a business transaction is called from.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    using System;

    [Serializable]
    public class ApplicationInfo
    {
        public string ClientApplicationName { get; set; }

        public DateTime ClientApplicationDateTime { get; set; }
    }
}
