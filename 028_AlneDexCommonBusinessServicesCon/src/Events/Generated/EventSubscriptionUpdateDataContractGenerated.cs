namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml;
	using System.Xml.Serialization;
	using AlneDex.CommonBusiness.Services.Contracts.Events;
	using Fenlalio.CommonLibrary.Services.Contracts.Communications;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.EventSubscriptionUpdate datacontract generated Type.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.example/commonbusiness/Events")]
	public class EventSubscriptionUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// Required members must appear in the incoming XML even when their value is null, or
		/// deserialization fails.
		/// </summary>
		private string _name;
		private string _code;
		private string _description;
		/// <summary>
		/// BeginDate and EndDate are optional and nullable, so leaving either null omits it rather
		/// than sending DateTime.MinValue.
		/// </summary>
		private Nullable<DateTime> _beginDate;
		private Nullable<DateTime> _endDate;
		private string _eventCatalog;
		private EventSubscriptionJobTypeDataContract _jobType;
		/// <summary>
		/// Recipients and Owners are required, while Markets, CustomRecipients and the other CUD
		/// lists may be left out of the message entirely.
		/// </summary>
		private RecipientOwnerCUDListDataContract _recipients;
		private EventSubscriptionMarketItemCUDListDataContract _markets;
		private CustomRecipientOwnerCUDListDataContract _customRecipients;
		private DateEventConfigurationCUDListDataContract _dateEventConfigurations;
		private string _messageSubject;
		private string _messageBody;
		/// <summary>
		/// These nullable enums let a caller leave a setting unspecified, which is different from
		/// sending the enum's default value.
		/// </summary>
		private Nullable<ParametersEvaluationModeDataContract> _parametersEvaluationMode;
		private Nullable<MailPriorityDataContract> _mailPriority;
		private UserTaskEventTemplateDataContract _taskTemplate;
		private string _closeTaskUID;
		private EventOwnerCUDListDataContract _owners;
		private EventSubscriptionParameterCUDListDataContract _parameters;
		private string _relatedToObjectKey;
		private EventSubscriptionAttachmentCUDListDataContract _attachments;
		private string _senderEmailAddress;
		private string _certificateThumbprint;
		private Nullable<EmailEventTypeDataContract> _emailEventType;
		private Nullable<long> _emailContentId;
		/// <summary>
		/// IsEventAdmin, Id and VersionNumber are required value types, so they are always sent; an
		/// unset Id goes out as 0 and an unset VersionNumber as 0.
		/// </summary>
		private bool _isEventAdmin;
		private long _id;
		private BaseStateDataContract _activationState;
		private string _uniqueIdentifier;
		/// <summary>
		/// VersionNumber travels together with UniqueIdentifier and ActivationState as required
		/// members on every update.
		/// </summary>
		private int _versionNumber;
		/// <summary>
		/// Not part of binary serialization; only filled by the data-contract serializer.
		/// </summary>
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
		/// Code </summary>
		[DataMember(IsRequired = false)]
		public string Code
		{
			get { return _code; }
			set
			{
				_code = value;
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
		/// BeginDate </summary>
		[DataMember(IsRequired = false)]
		public Nullable<DateTime> BeginDate
		{
			get { return _beginDate; }
			set
			{
				_beginDate = value;
			}
		}

		/// <summary>
		/// EndDate </summary>
		[DataMember(IsRequired = false)]
		public Nullable<DateTime> EndDate
		{
			get { return _endDate; }
			set
			{
				_endDate = value;
			}
		}

		/// <summary>
		/// EventCatalog </summary>
		[DataMember(IsRequired = true)]
		public string EventCatalog
		{
			get { return _eventCatalog; }
			set
			{
				_eventCatalog = value;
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
		/// Recipients </summary>
		[DataMember(IsRequired = true)]
		public RecipientOwnerCUDListDataContract Recipients
		{
			get { return _recipients; }
			set
			{
				_recipients = value;
			}
		}

		/// <summary>
		/// Markets </summary>
		[DataMember(IsRequired = false)]
		public EventSubscriptionMarketItemCUDListDataContract Markets
		{
			get { return _markets; }
			set
			{
				_markets = value;
			}
		}

		/// <summary>
		/// Recipients expressed by a BLR context </summary>
		[DataMember(IsRequired = false)]
		public CustomRecipientOwnerCUDListDataContract CustomRecipients
		{
			get { return _customRecipients; }
			set
			{
				_customRecipients = value;
			}
		}

		/// <summary>
		/// DateEventConfigurations </summary>
		[DataMember(IsRequired = false)]
		public DateEventConfigurationCUDListDataContract DateEventConfigurations
		{
			get { return _dateEventConfigurations; }
			set
			{
				_dateEventConfigurations = value;
			}
		}

		/// <summary>
		/// The email subject to use, if the event personalize the email. </summary>
		[DataMember(IsRequired = false)]
		public string MessageSubject
		{
			get { return _messageSubject; }
			set
			{
				_messageSubject = value;
			}
		}

		/// <summary>
		/// The email body to use, if the event personalize the email. </summary>
		[DataMember(IsRequired = false)]
		public string MessageBody
		{
			get { return _messageBody; }
			set
			{
				_messageBody = value;
			}
		}

		/// <summary>
		/// Formatting mode of parameters to send </summary>
		[DataMember(IsRequired = false)]
		public Nullable<ParametersEvaluationModeDataContract> ParametersEvaluationMode
		{
			get { return _parametersEvaluationMode; }
			set
			{
				_parametersEvaluationMode = value;
			}
		}

		/// <summary>
		/// The email priority to use, if the event creates an email </summary>
		[DataMember(IsRequired = false)]
		public Nullable<MailPriorityDataContract> MailPriority
		{
			get { return _mailPriority; }
			set
			{
				_mailPriority = value;
			}
		}

		/// <summary>
		/// The task template to use, if the event creates a task </summary>
		[DataMember(IsRequired = false)]
		public UserTaskEventTemplateDataContract TaskTemplate
		{
			get { return _taskTemplate; }
			set
			{
				_taskTemplate = value;
			}
		}

		/// <summary>
		/// The uid of an existing task that will be closed when an event matching starts to occur </summary>
		[DataMember(IsRequired = false)]
		public string CloseTaskUID
		{
			get { return _closeTaskUID; }
			set
			{
				_closeTaskUID = value;
			}
		}

		/// <summary>
		/// Owners </summary>
		[DataMember(IsRequired = true)]
		public EventOwnerCUDListDataContract Owners
		{
			get { return _owners; }
			set
			{
				_owners = value;
			}
		}

		/// <summary>
		/// Parameters that a subscription actively provides </summary>
		[DataMember(IsRequired = false)]
		public EventSubscriptionParameterCUDListDataContract Parameters
		{
			get { return _parameters; }
			set
			{
				_parameters = value;
			}
		}

		/// <summary>
		/// RelatedToObjectKey </summary>
		[DataMember(IsRequired = false)]
		public string RelatedToObjectKey
		{
			get { return _relatedToObjectKey; }
			set
			{
				_relatedToObjectKey = value;
			}
		}

		/// <summary>
		/// Attachments </summary>
		[DataMember(IsRequired = false)]
		public EventSubscriptionAttachmentCUDListDataContract Attachments
		{
			get { return _attachments; }
			set
			{
				_attachments = value;
			}
		}

		/// <summary>
		/// SenderEmailAddress </summary>
		[DataMember(IsRequired = false)]
		public string SenderEmailAddress
		{
			get { return _senderEmailAddress; }
			set
			{
				_senderEmailAddress = value;
			}
		}

		/// <summary>
		/// CertificateThumbprint </summary>
		[DataMember(IsRequired = false)]
		public string CertificateThumbprint
		{
			get { return _certificateThumbprint; }
			set
			{
				_certificateThumbprint = value;
			}
		}

		/// <summary>
		/// Event type </summary>
		[DataMember(IsRequired = false)]
		public Nullable<EmailEventTypeDataContract> EmailEventType
		{
			get { return _emailEventType; }
			set
			{
				_emailEventType = value;
			}
		}

		/// <summary>
		/// Content id </summary>
		[DataMember(IsRequired = false)]
		public Nullable<long> EmailContentId
		{
			get { return _emailContentId; }
			set
			{
				_emailContentId = value;
			}
		}

		/// <summary>
		/// Indicates if subscriber has administration privileges over event
		/// </summary>
		[DataMember(IsRequired = true)]
		public bool IsEventAdmin
		{
			get { return _isEventAdmin; }
			set
			{
				_isEventAdmin = value;
			}
		}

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
		/// Activation state </summary>
		[DataMember(IsRequired = true)]
		public BaseStateDataContract ActivationState
		{
			get { return _activationState; }
			set
			{
				_activationState = value;
			}
		}

		/// <summary>
		/// Unique identifier </summary>
		[DataMember(IsRequired = true)]
		public string UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			set
			{
				_uniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Version number </summary>
		[DataMember(IsRequired = true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set
			{
				_versionNumber = value;
			}
		}

		/// <summary>
		/// Retains unknown members from newer clients so an update does not silently drop them when
		/// the object is written back.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
