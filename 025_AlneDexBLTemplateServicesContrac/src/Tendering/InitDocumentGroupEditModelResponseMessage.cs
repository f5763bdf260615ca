/*
 * Concrete response type for the document group edit model; it declares nothing itself, so it
 * inherits every body part and has only an implicit public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

	[System.ServiceModel.MessageContractAttribute()]
	public class InitDocumentGroupEditModelResponseMessage : InitDocumentGroupEditModelResponseMessageGenerated
	{
    	
	}
}
