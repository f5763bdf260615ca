using System.Runtime.Serialization.Json;
using System.Linq;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// InitProcedureProfileCatalogTeamManagementModelRequestMessage Class 
    /// </summary>
    [MessageContract()]
    public  partial class InitProcedureProfileCatalogTeamManagementModelRequestMessage : 
        Generated.InitProcedureProfileCatalogTeamManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected so that messages are built only with caller or request info, while serializers
        /// and subclasses can still use the parameterless form.
        /// </summary>
        protected InitProcedureProfileCatalogTeamManagementModelRequestMessage() : base()
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name
        /// </summary>
        /// <param name="reqCaller">Caller of the service</param>
        public InitProcedureProfileCatalogTeamManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name, TransactionId, MessageId and InterChangeId from the Request Params
        /// </summary>
        /// <param name="reqInfo">Service Request Information</param>
        public InitProcedureProfileCatalogTeamManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
