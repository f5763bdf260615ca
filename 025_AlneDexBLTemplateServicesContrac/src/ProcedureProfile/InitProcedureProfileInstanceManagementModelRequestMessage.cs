using System.Runtime.Serialization.Json;
using System.Linq;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// InitProcedureProfileInstanceManagementModelRequestMessage Class 
    /// </summary>
    [MessageContract()]
    public  partial class InitProcedureProfileInstanceManagementModelRequestMessage : 
        Generated.InitProcedureProfileInstanceManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected so that normal construction must supply caller or request info to the base
        /// request contract, while serializers and subclasses keep parameterless access.
        /// </summary>
        protected InitProcedureProfileInstanceManagementModelRequestMessage() : base()
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name
        /// </summary>
        /// <param name="reqCaller">Caller of the service</param>
        public InitProcedureProfileInstanceManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name, TransactionId, MessageId and InterChangeId from the Request Params
        /// </summary>
        /// <param name="reqInfo">Service Request Information</param>
        public InitProcedureProfileInstanceManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
