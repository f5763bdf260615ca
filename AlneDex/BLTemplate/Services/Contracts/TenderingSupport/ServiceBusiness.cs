// Stand-in for the product's own contracts (no part ships it): the names of the TenderingSupport business service.
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    /// <summary>The TenderingSupport business service: the namespace its wrapped messages carry on the wire.</summary>
    public static class ServiceBusiness
    {
        /// <summary>The service's namespace, the one its contract ITenderingSupportService declares.</summary>
        public const string FullName = "http://www.alnedex.example/businessline/TenderingSupport";
    }
}
