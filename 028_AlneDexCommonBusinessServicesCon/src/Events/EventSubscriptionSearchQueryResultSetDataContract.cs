namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.EventSubscriptionSearchQueryResultSet datacontract Type.
	/// </summary>
	[Serializable]
	[DataContract(Name="EventSubscriptionSearchQueryResultSet", Namespace = "http://www.alnedex.example/commonbusiness/Events")]
	public class EventSubscriptionSearchQueryResultSetDataContract : EventSubscriptionSearchQueryResultSetDataContractGenerated
	{
	}
}
