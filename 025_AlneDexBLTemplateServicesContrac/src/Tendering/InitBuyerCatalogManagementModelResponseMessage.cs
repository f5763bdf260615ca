/*
 * Concrete catalog management response. It inherits every body member and the extension data slot
 * from the generated base, and adds only an explicit public parameterless constructor, which does
 * no work.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts;

    using Fenlalio.CommonLibrary.SOA;

    [MessageContractAttribute()]
	public class InitBuyerCatalogManagementModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerCatalogManagementModelResponseMessageGenerated
	{
        
    
        #region Construction And Destruction
        
        public InitBuyerCatalogManagementModelResponseMessage()
        {
        }
    
        #endregion





    }
}
