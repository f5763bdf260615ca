/*
 * Concrete response message for removing preliminary report documents. Its one member is a public
 * parameterless constructor, and the Success flag comes from the generated base.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]    
    public partial class RemovePreliminaryReportDocumentsResponseMessage :
                AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemovePreliminaryReportDocumentsResponseMessageGenerated    {
        
        public RemovePreliminaryReportDocumentsResponseMessage(): base() {}
    }
}
