namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.FindItemByDateEventConfigurationParametersQueryResultSet datacontract Type.
	/// </summary>
	[Serializable]
	[DataContract(Name="FindItemByDateEventConfigurationParametersQueryResultSet", Namespace = "http://www.alnedex.example/commonbusiness/Events")]
	public class FindItemByDateEventConfigurationParametersQueryResultSetDataContract : FindItemByDateEventConfigurationParametersQueryResultSetDataContractGenerated
	{
	}
}
