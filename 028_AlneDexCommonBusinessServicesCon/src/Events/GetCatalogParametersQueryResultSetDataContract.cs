namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.GetCatalogParametersQueryResultSet datacontract Type.
	/// </summary>
	[Serializable]
	[DataContract(Name="GetCatalogParametersQueryResultSet", Namespace = "http://www.alnedex.example/commonbusiness/Events")]
	public class GetCatalogParametersQueryResultSetDataContract : GetCatalogParametersQueryResultSetDataContractGenerated
	{
	}
}
