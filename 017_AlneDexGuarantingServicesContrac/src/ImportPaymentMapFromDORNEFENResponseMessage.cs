#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Response message for importing a PaymentMap from DORNEFEN
	/// </summary>
	[MessageContract]
	public class ImportPaymentMapFromDORNEFENResponseMessage : ImportPaymentMapFromDORNEFENResponseMessageGenerated
	{
		/// <summary>
		/// Responses carry no caller context, so a parameterless constructor is enough.
		/// </summary>
		public ImportPaymentMapFromDORNEFENResponseMessage()
		{
		}
	}
}
