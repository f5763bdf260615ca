/*
 * Concrete catalog summary response. It inherits CurrentCatalog and the extension data slot from
 * the generated base, and adds only an empty public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts;

    using Fenlalio.CommonLibrary.SOA;

    [MessageContractAttribute()]
	public class InitBuyerCatalogSummaryModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerCatalogSummaryModelResponseMessageGenerated
	{
        
    
        #region Construction And Destruction
        
        public InitBuyerCatalogSummaryModelResponseMessage()
        {
        }
    
        #endregion





    }
}
