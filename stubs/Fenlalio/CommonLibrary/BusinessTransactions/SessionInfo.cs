// Stand-in for the maker's framework: the user and company a business transaction runs for.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public class SessionInfo
    {
        public string ResponsibleUser { get; set; }

        public string LoggedCompanyCode { get; set; }
    }
}
