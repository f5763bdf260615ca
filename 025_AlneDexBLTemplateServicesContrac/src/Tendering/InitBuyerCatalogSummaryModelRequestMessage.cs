/*
 * Concrete catalog summary request that adds no members to its generated base. Each constructor
 * passes straight to the matching base constructor, and the parameterless one stays protected, so
 * outside code must supply an IRequestCaller or RequestMessageInfo.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[MessageContractAttribute()]
    public class InitBuyerCatalogSummaryModelRequestMessage : InitBuyerCatalogSummaryModelRequestMessageGenerated
	{
        #region Construction And Destruction
        
        protected InitBuyerCatalogSummaryModelRequestMessage() : base()
        {
		}        
        
        public InitBuyerCatalogSummaryModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
		}
        
        public InitBuyerCatalogSummaryModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
		}

        #endregion

    }
}
