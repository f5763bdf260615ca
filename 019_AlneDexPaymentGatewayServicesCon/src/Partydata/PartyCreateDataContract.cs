/*
 * Exposes the party creation contract under the wire name PartyCreate. It also declares
 * PartyCUDListDataContract, a CUDListDataContract that pairs PartyCreateDataContract with
 * PartyUpdateDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Partydata{
	[DataContractAttribute(Name="PartyCreate",Namespace="http://www.alnedex.pt/paymentgateway/Partydata")]
	[Serializable()]
	public class PartyCreateDataContract : AlneDex.PaymentGateway.Services.Contracts.Partydata.Generated.PartyCreateDataContractGenerated{
	}
	
	/// <summary>
	/// With no Name setting, this contract keeps its class name on the wire.
	/// </summary>
	[DataContractAttribute(Namespace="http://www.alnedex.pt/paymentgateway/Partydata")]
	[Serializable()]
	public class PartyCUDListDataContract : CUDListDataContract<PartyCreateDataContract, PartyUpdateDataContract>{
	}
}
