/*
 * Describes one parameter of an event catalog as a WCF data contract, returned as an item of the
 * catalog parameters response list.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.GetCatalogParametersQueryResultSet datacontract generated Type.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.example/commonbusiness/Events")]
	public class GetCatalogParametersQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// All three fields back required members, so a payload lacking the name, label or type
		/// element fails deserialization, while the setters themselves accept any value.
		/// </summary>
		private string _name;
		private string _label;
		private EventCatalogParameterTypeDataContract _type;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Public Properties

		/// <summary>
		/// Name </summary>
		[DataMember(IsRequired = true)]
		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;
			}
		}

		/// <summary>
		/// Label </summary>
		[DataMember(IsRequired = true)]
		public string Label
		{
			get { return _label; }
			set
			{
				_label = value;
			}
		}

		/// <summary>
		/// Type </summary>
		[DataMember(IsRequired = true)]
		public EventCatalogParameterTypeDataContract Type
		{
			get { return _type; }
			set
			{
				_type = value;
			}
		}

		/// <summary>
		/// Keeps elements from senders that this class does not declare, so they survive a
		/// read-then-write round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
