/*
 * Public response type for status updates, with no members beyond its Success-carrying base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core{
	[MessageContractAttribute()]
	public class UpdatePaymentNoteStatusResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.UpdatePaymentNoteStatusResponseMessageGenerated{
	}
}
