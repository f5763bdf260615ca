/*
 * Message contract for the qualified cnt-auth details response that adds only a public
 * parameterless constructor; its company code and lots come from the generated base.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitQualifiedCntAuthDetailsListModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitQualifiedCntAuthDetailsListModelResponseMessageGenerated 
	{
		#region CONSTRUCTORS

		public InitQualifiedCntAuthDetailsListModelResponseMessage() : base()
		{}

		#endregion
	}
}
