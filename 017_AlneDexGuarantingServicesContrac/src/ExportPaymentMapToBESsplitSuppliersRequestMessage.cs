#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Request message to export Guaranting PaymentMap to DORNEFEN with supplier split
	/// </summary>
	[MessageContract]
	public class ExportPaymentMapToBESsplitSuppliersRequestMessage : ExportPaymentMapToBESsplitSuppliersRequestMessageGenerated
	{
		/// <summary>
		/// Kept for WCF deserialization; callers must supply a caller or request info.
		/// </summary>
		protected ExportPaymentMapToBESsplitSuppliersRequestMessage()
		{
			// Kepted for deserialization
		}

		/// <summary>
		/// Passes the caller to the base so the split export request carries its origin.
		/// </summary>
		public ExportPaymentMapToBESsplitSuppliersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ExportPaymentMapToBESsplitSuppliersRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
