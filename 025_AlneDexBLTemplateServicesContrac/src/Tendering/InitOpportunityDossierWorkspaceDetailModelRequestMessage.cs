/*
 * Public request type that inherits the three string body members from the generated base and
 * repeats its constructors, so it is built the same ways.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitOpportunityDossierWorkspaceDetailModelRequestMessage : InitOpportunityDossierWorkspaceDetailModelRequestMessageGenerated
    {
         /// <summary>
         /// Stays protected to match the base, so outside code must pass a caller or request info.
         /// </summary>
         protected InitOpportunityDossierWorkspaceDetailModelRequestMessage() { }

        public InitOpportunityDossierWorkspaceDetailModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public InitOpportunityDossierWorkspaceDetailModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
