/*
 * Returns the parameters of one event catalog as a WCF message contract with QueryResult as its
 * only body part.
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
	/// The Fenlalio.AlneDex.SOA.GetCatalogParametersResponseMessage datacontract generated Type.
	/// </summary>
	[MessageContract()]
	public class GetCatalogParametersResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// Items are typed to the Events-namespace subclass, so they serialize under the name
		/// GetCatalogParametersQueryResultSet. Nothing here creates the list, so it stays null
		/// until set.
		/// </summary>
		private CustomListDataContract<GetCatalogParametersQueryResultSetDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Public Properties

		/// <summary>
		/// QueryResult </summary>
		[MessageBodyMember()]
		public CustomListDataContract<GetCatalogParametersQueryResultSetDataContract> QueryResult
		{
			get { return _queryResult; }
			set
			{
				_queryResult = value;
			}
		}

		/// <summary>
		/// Without a MessageBodyMember attribute, this bag is not written into the message body.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
