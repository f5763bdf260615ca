/*
 * Public request class for supplier report additional info. It passes each of its three
 * constructors through to the generated base, because C# does not inherit constructors, and it
 * disables CS1591 for the file.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///GetSupplierReportsAditionalInfoByAwardUniqueidentifier
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessageGenerated
	{

		#region Constructors
		
		/// <summary>
		/// Protected like the base, so an empty request can only be made within the hierarchy.
		/// </summary>
		protected GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessage() :
				base()
		{
		}
			
		public GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
			
		public GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
