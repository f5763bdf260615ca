#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Response message for exporting Guaranting PaymentMap to DORNEFEN with supplier split
	/// </summary>
	[MessageContract]
	public class ExportPaymentMapToBESsplitSuppliersResponseMessage : ExportPaymentMapToBESsplitSuppliersResponseMessageGenerated
	{
		/// <summary>
		/// Responses need no caller context, so only a parameterless constructor exists.
		/// </summary>
		public ExportPaymentMapToBESsplitSuppliersResponseMessage()
		{
		}
	}
}
