/*
 * Concrete request for the dossier edit first step that adds no members to its generated base. Its
 * three constructors forward unchanged to the matching base constructors, and the protected
 * parameterless one means outside code must supply an IRequestCaller or RequestMessageInfo.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[MessageContractAttribute()]
    public class InitBuyerDossierEditFirstStepCustomRequestMessage : InitBuyerDossierEditFirstStepCustomRequestMessageGenerated
	{
        #region Construction And Destruction
        
        protected InitBuyerDossierEditFirstStepCustomRequestMessage() : base()
        {
		}        
        
        public InitBuyerDossierEditFirstStepCustomRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
		}
        
        public InitBuyerDossierEditFirstStepCustomRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
		}

        #endregion

    }
}
