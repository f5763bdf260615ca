/*
 * Message contract for the qualified suppliers details response that adds only a public
 * parameterless constructor; its company code and lots come from the generated base.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitQualifiedSuppliersDetailsListModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitQualifiedSuppliersDetailsListModelResponseMessageGenerated 
	{
		#region CONSTRUCTORS

		public InitQualifiedSuppliersDetailsListModelResponseMessage() : base()
		{}

		#endregion
	}
}
