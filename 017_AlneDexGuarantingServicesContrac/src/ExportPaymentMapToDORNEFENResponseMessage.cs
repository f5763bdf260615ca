#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Response message for exporting Guaranting PaymentMap to DORNEFEN
	/// </summary>
	[MessageContract]
	public class ExportPaymentMapToDORNEFENResponseMessage : ExportPaymentMapToDORNEFENResponseMessageGenerated
	{
		/// <summary>
		/// Responses carry no caller context, so a parameterless constructor is enough.
		/// </summary>
		public ExportPaymentMapToDORNEFENResponseMessage()
		{
		}
	}
}
