// Stand-in for the maker's framework: the calling application of a business transaction.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    using System;

    public class ApplicationInfo
    {
        /// <summary>This application (the ApplicationName setting), now.</summary>
        public static ApplicationInfo DefaultInstance
        {
            get { return new ApplicationInfo { ClientApplicationName = Common.CommonSettings.ApplicationName, ClientApplicationDateTime = DateTime.UtcNow }; }
        }

        public ApplicationInfo()
        {
        }

        /// <summary>The application a service request comes from.</summary>
        public ApplicationInfo(SOA.RequestMessageInfo info)
        {
            ClientApplicationName = info.ApplicationName.ToString();
            ClientApplicationDateTime = DateTime.Now;
        }

        public string ClientApplicationName { get; set; }

        public DateTime ClientApplicationDateTime { get; set; }
    }
}
