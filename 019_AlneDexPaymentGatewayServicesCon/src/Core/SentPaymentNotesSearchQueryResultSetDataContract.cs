/*
 * Exposes the result row type under the wire name SentPaymentNotesSearchQueryResultSet in the Core
 * namespace, adding no members to its base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core{
	[DataContractAttribute(Name="SentPaymentNotesSearchQueryResultSet",Namespace="http://www.alnedex.pt/paymentgateway/Core")]
	[Serializable()]
	public class SentPaymentNotesSearchQueryResultSetDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.SentPaymentNotesSearchQueryResultSetDataContractGenerated{
	}
}
