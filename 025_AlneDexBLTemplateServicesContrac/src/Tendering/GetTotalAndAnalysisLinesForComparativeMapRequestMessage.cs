/*
 * Public request class for the comparative map lines. It forwards its three constructors to the
 * generated base, since C# does not inherit constructors, and suppresses CS1591 for the file.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///GetTotalAndAnalysisLinesForComparativeMap Request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTotalAndAnalysisLinesForComparativeMapRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetTotalAndAnalysisLinesForComparativeMapRequestMessageGenerated
	{

		#region Constructors
		
		/// <summary>
		/// Protected as in the base, so outside code must supply a caller or request info.
		/// </summary>
		protected GetTotalAndAnalysisLinesForComparativeMapRequestMessage() :
				base()
		{
		}
			
		public GetTotalAndAnalysisLinesForComparativeMapRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
			
		public GetTotalAndAnalysisLinesForComparativeMapRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
