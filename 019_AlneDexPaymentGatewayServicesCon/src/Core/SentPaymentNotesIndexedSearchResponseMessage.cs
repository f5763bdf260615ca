/*
 * Public message contract type for the indexed search response. It adds no members to its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core{
	[MessageContractAttribute()]
	public class SentPaymentNotesIndexedSearchResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.SentPaymentNotesIndexedSearchResponseMessageGenerated{
	}
}
