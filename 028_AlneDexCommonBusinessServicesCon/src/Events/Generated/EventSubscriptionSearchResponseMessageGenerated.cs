/*
 * Wraps the list of event subscription search rows as a WCF message contract whose single body
 * part is QueryResult. Anything else in the response comes from the base
 * ResponseMessageDataContract.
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
	/// The Fenlalio.AlneDex.SOA.EventSubscriptionSearchResponseMessage datacontract generated Type.
	/// </summary>
	[MessageContract()]
	public class EventSubscriptionSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// The list is typed to the Events-namespace subclass, so each item serializes under the
		/// name EventSubscriptionSearchQueryResultSet rather than the generated class name.
		/// </summary>
		private CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Public Properties

		/// <summary>
		/// QueryResult </summary>
		[MessageBodyMember()]
		public CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract> QueryResult
		{
			get { return _queryResult; }
			set
			{
				_queryResult = value;
			}
		}

		/// <summary>
		/// This property has no MessageBodyMember or MessageHeader attribute, so it is not part of
		/// the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
