/*
 * Holds one row of an event subscription search result as a WCF data contract: nine members, all
 * marked IsRequired, plus a bag for unknown elements. Each property only reads or writes its
 * backing field, with no checks, so any value passes through unchanged. On deserialization the
 * DataContractSerializer enforces IsRequired, and a missing element raises an error. The
 * Events-namespace subclass supplies the wire name under which these rows appear in the search
 * response list.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.EventSubscriptionSearchQueryResultSet datacontract generated Type.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.example/commonbusiness/Events")]
	public class EventSubscriptionSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// The value-type fields _id, _beginDate and _endDate hold their defaults (0 and
		/// DateTime.MinValue) if never set, and are still serialized because EmitDefaultValue is
		/// left at its default.
		/// </summary>
		private long _id;
		private string _name;
		private string _description;
		private string _event;
		private DateTime _beginDate;
		private DateTime _endDate;
		/// <summary>
		/// _state and _jobType are reference-typed contracts; if left null they are written as null
		/// elements.
		/// </summary>
		private BaseStateDataContract _state;
		private EventSubscriptionJobTypeDataContract _jobType;
		private string _eventName;
		/// <summary>
		/// NonSerialized keeps this bag out of [Serializable] field-based serialization; the
		/// DataContractSerializer reaches it only through IExtensibleDataObject.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Public Properties

		/// <summary>
		/// Id </summary>
		[DataMember(IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set
			{
				_id = value;
			}
		}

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
		/// Description </summary>
		[DataMember(IsRequired = true)]
		public string Description
		{
			get { return _description; }
			set
			{
				_description = value;
			}
		}

		/// <summary>
		/// Event </summary>
		[DataMember(IsRequired = true)]
		public string Event
		{
			get { return _event; }
			set
			{
				_event = value;
			}
		}

		/// <summary>
		/// BeginDate </summary>
		[DataMember(IsRequired = true)]
		public DateTime BeginDate
		{
			get { return _beginDate; }
			set
			{
				_beginDate = value;
			}
		}

		/// <summary>
		/// EndDate </summary>
		[DataMember(IsRequired = true)]
		public DateTime EndDate
		{
			get { return _endDate; }
			set
			{
				_endDate = value;
			}
		}

		/// <summary>
		/// State </summary>
		[DataMember(IsRequired = true)]
		public BaseStateDataContract State
		{
			get { return _state; }
			set
			{
				_state = value;
			}
		}

		/// <summary>
		/// JobType </summary>
		[DataMember(IsRequired = true)]
		public EventSubscriptionJobTypeDataContract JobType
		{
			get { return _jobType; }
			set
			{
				_jobType = value;
			}
		}

		/// <summary>
		/// EventName </summary>
		[DataMember(IsRequired = true)]
		public string EventName
		{
			get { return _eventName; }
			set
			{
				_eventName = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
