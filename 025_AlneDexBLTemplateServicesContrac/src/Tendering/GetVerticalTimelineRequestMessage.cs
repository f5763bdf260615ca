/*
 * Public vertical timeline request that adds no members to the generated base. Its three
 * constructors exist only because C# does not inherit constructors, and each forwards its argument
 * with the same access level.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class GetVerticalTimelineRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetVerticalTimelineRequestMessageGenerated
    {
        
        protected GetVerticalTimelineRequestMessage() :
                base()
        {
        }
        
        public GetVerticalTimelineRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetVerticalTimelineRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
