/*
 * Public request for visible invited parties by invitation configuration, inheriting all seven
 * body members from the generated base. It redeclares the protected constructor and the two public
 * ones because C# does not inherit them, and forwards each argument unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class GetVisibleInvitedPartiesByInvitationConfigRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetVisibleInvitedPartiesByInvitationConfigRequestMessageGenerated
    {
        
        protected GetVisibleInvitedPartiesByInvitationConfigRequestMessage() :
                base()
        {
        }
        
        public GetVisibleInvitedPartiesByInvitationConfigRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetVisibleInvitedPartiesByInvitationConfigRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
