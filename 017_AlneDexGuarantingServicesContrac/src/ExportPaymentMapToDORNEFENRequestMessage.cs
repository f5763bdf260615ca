/*
 * WCF request message for exporting one payment map; the PaymentMapId body member and extension
 * data come from the generated base, and this class declares only constructors.
 */
#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Request message to export Guaranting PaymentMap to DORNEFEN.
	/// </summary>
	[MessageContract]
	public class ExportPaymentMapToDORNEFENRequestMessage : ExportPaymentMapToDORNEFENRequestMessageGenerated
	{
		protected ExportPaymentMapToDORNEFENRequestMessage()
		{
			// Kepted for deserialization
		}

		/// <summary>
		/// Both public constructors forward their argument unchanged to the generated base and set
		/// nothing else.
		/// </summary>
		public ExportPaymentMapToDORNEFENRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ExportPaymentMapToDORNEFENRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
