/*
 * Public response type for the sent payment notes search, adding nothing to its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core{
	[MessageContractAttribute()]
	public class SentPaymentNotesSearchResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.SentPaymentNotesSearchResponseMessageGenerated{
	}
}
