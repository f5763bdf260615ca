using System.Runtime.Serialization.Json;
using System.Linq;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage Class 
    /// </summary>
    [MessageContract()]
    public  partial class InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage : 
        Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessageGenerated
    {
        /// <summary>
        /// A protected parameterless constructor lets serializers and subclasses create the
        /// message, while forcing ordinary callers through a constructor that supplies caller or
        /// request info to the base.
        /// </summary>
        protected InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage() : base()
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name
        /// </summary>
        /// <param name="reqCaller">Caller of the service</param>
        public InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name, TransactionId, MessageId and InterChangeId from the Request Params
        /// </summary>
        /// <param name="reqInfo">Service Request Information</param>
        public InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
