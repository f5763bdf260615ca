/*
 * Public contract total request class that repeats the generated base's protected, caller and
 * request-info constructors unchanged. CS1591 is off in this file.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///Get Total Contract Request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTotalContractRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetTotalContractRequestMessageGenerated
	{

		#region Constructors
		
		protected GetTotalContractRequestMessage() :
				base()
		{
		}
			
		public GetTotalContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
			
		public GetTotalContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
