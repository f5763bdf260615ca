/*
 * Concrete dossier create response. Every body member and the extension data slot come from the
 * generated base, and the only addition is an empty public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts;

    using Fenlalio.CommonLibrary.SOA;

    [MessageContractAttribute()]
	public class InitBuyerDossierCreateModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierCreateModelResponseMessageGenerated
	{
        
    
        #region Construction And Destruction
        
        public InitBuyerDossierCreateModelResponseMessage()
        {
        }
    
        #endregion





    }
}
