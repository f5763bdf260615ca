/*
 * Request message wrapper that adds no members. Its three constructors only forward to the
 * generated base, which carries the procurement contract payload.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Service Operation
	/// </summary>
	[MessageContract]
	public partial class CancelProcurementContractRequestMessage: CancelProcurementContractRequestMessageGenerated 
	{
		/// <summary>
		/// Protected, so code outside the hierarchy cannot build one without caller or request
		/// info.
		/// </summary>
		protected CancelProcurementContractRequestMessage()
			: base()
		{
		}
		public CancelProcurementContractRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public CancelProcurementContractRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
