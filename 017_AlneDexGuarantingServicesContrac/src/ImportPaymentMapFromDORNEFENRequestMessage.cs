/*
 * WCF request message for importing a payment map; the FileHash body member comes from the
 * generated base, and this class adds only constructors.
 */
#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Request message for importing a PaymentMap from DORNEFEN.
	/// </summary>
	[MessageContract]
	public class ImportPaymentMapFromDORNEFENRequestMessage : ImportPaymentMapFromDORNEFENRequestMessageGenerated
	{
		protected ImportPaymentMapFromDORNEFENRequestMessage()
		{
			// Kepted for deserialization
		}

		/// <summary>
		/// Public constructors pass their argument straight to the generated base.
		/// </summary>
		public ImportPaymentMapFromDORNEFENRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ImportPaymentMapFromDORNEFENRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
