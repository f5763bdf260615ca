/*
 * Wraps the export request, which declares no body members of its own. A request therefore carries
 * only what RequestMessageDataContract holds from the caller or request information passed to
 * these constructors.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
    
    
    [MessageContract()]
    public partial class ExportExcelSalesContractRequestMessage : ExportExcelSalesContractRequestMessageGenerated {
        
        protected ExportExcelSalesContractRequestMessage() {
        }
        
        public ExportExcelSalesContractRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ExportExcelSalesContractRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
