namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
	using System;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.FindItemByDateEventConfigurationParametersResponseMessage datacontract Type.
	/// </summary>
	[MessageContract()]
	public class FindItemByDateEventConfigurationParametersResponseMessage: FindItemByDateEventConfigurationParametersResponseMessageGenerated
	{
	}
}
