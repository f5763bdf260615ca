/*
 * Public request class for the sales contracts lookup that forwards each of its three constructors
 * straight to the generated base, since C# does not inherit constructors. CS1591 is disabled for
 * the file.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///GetSalesContractsByRequestUniqueIdentifier
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSalesContractsByRequestUniqueIdentifierRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetSalesContractsByRequestUniqueIdentifierRequestMessageGenerated
	{

		#region Constructors
		
		/// <summary>
		/// The protected access mirrors the base, so outside code cannot build an empty request.
		/// </summary>
		protected GetSalesContractsByRequestUniqueIdentifierRequestMessage() :
				base()
		{
		}
			
		public GetSalesContractsByRequestUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
			
		public GetSalesContractsByRequestUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
