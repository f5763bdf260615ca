/*
 * Returns the date-event configuration lookup as a WCF message contract whose one body part is a
 * single result object, not a list as in the search and catalog response messages.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.FindItemByDateEventConfigurationParametersResponseMessage datacontract generated Type.
	/// </summary>
	[MessageContract()]
	public class FindItemByDateEventConfigurationParametersResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// A null QueryResult is sent as is, so callers reading FoundItem must check for null
		/// first.
		/// </summary>
		private FindItemByDateEventConfigurationParametersQueryResultSetDataContract _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Public Properties

		/// <summary>
		/// QueryResult </summary>
		[MessageBodyMember()]
		public FindItemByDateEventConfigurationParametersQueryResultSetDataContract QueryResult
		{
			get { return _queryResult; }
			set
			{
				_queryResult = value;
			}
		}

		/// <summary>
		/// This property is not marked MessageBodyMember, so it stays out of the message body.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
