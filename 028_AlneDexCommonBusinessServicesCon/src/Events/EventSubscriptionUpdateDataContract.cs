namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Services.Contracts.Communications;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.EventSubscriptionUpdate datacontract Type.
	/// </summary>
	[Serializable]
	[DataContract(Name="EventSubscriptionUpdate", Namespace = "http://www.alnedex.example/commonbusiness/Events")]
	public class EventSubscriptionUpdateDataContract : EventSubscriptionUpdateDataContractGenerated
	{
	}
}
