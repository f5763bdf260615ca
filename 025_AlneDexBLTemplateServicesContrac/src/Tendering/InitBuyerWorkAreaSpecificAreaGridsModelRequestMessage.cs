/*
 * Gives the generated request contract a hand-editable name in the Tendering namespace. Its three
 * constructors mirror the generated ones and pass their arguments to them unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This object represents the properties and methods of a InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerWorkAreaSpecificAreaGridsModelRequestMessageGenerated
	{
		/// <summary>
		/// Kept protected to match the base, so callers must still supply a caller or request info.
		/// </summary>
		protected InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage()
		{
		}
		
		public InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo ) : base(reqInfo)
		{
		}
	}
}
