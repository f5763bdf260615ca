/*
 * Public request type for the procedure detail call; it inherits Id and ExtensionData from the
 * generated base and adds nothing. C# does not inherit constructors, so all three are redeclared
 * with the same access and forwarded.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class GetFenlalioProcedureDetailRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetFenlalioProcedureDetailRequestMessageGenerated
    {
        
        protected GetFenlalioProcedureDetailRequestMessage() :
                base()
        {
        }
        
        public GetFenlalioProcedureDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetFenlalioProcedureDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
