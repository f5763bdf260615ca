/*
 * Concrete response type for the document group detail preview; it adds no members and takes every
 * body part from InitDocumentGroupDetailPreviewModelResponseMessageGenerated.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

	[System.ServiceModel.MessageContractAttribute()]
	public class InitDocumentGroupDetailPreviewModelResponseMessage : InitDocumentGroupDetailPreviewModelResponseMessageGenerated
	{
    	
	}
}
