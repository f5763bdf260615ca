using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core{
	/// <summary>
	/// Advanced query parameters for payment note searches
	/// </summary>
	[DataContractAttribute(Name="SentPaymentNotesSearchQueryParameters",Namespace="http://www.alnedex.pt/paymentgateway/Core")]
	[Serializable()]
	public class SentPaymentNotesSearchQueryParametersDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.SentPaymentNotesSearchQueryParametersDataContractGenerated{
	}
}
