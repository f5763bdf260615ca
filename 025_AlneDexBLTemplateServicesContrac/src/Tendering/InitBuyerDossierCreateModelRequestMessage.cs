/*
 * Concrete dossier create request that adds no members to its generated base. Each of the three
 * constructors forwards to the matching base constructor, and the parameterless one is kept
 * protected, so outside code must pass an IRequestCaller or RequestMessageInfo.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[MessageContractAttribute()]
    public class InitBuyerDossierCreateModelRequestMessage : InitBuyerDossierCreateModelRequestMessageGenerated
	{
        #region Construction And Destruction
        
        protected InitBuyerDossierCreateModelRequestMessage() : base()
        {
		}        
        
        public InitBuyerDossierCreateModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
		}
        
        public InitBuyerDossierCreateModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
		}

        #endregion

    }
}
