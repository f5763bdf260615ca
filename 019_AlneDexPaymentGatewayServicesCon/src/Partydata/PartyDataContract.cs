using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Partydata{
	/// <summary>
	/// Publishes the party contract under the wire name Party in the Partydata namespace, adding no
	/// members.
	/// </summary>
	[DataContractAttribute(Name="Party",Namespace="http://www.alnedex.pt/paymentgateway/Partydata")]
	[Serializable()]
	public class PartyDataContract : AlneDex.PaymentGateway.Services.Contracts.Partydata.Generated.PartyDataContractGenerated{
	}
}
