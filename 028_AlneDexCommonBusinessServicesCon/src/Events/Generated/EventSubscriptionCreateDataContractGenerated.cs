/*
 * Wire shape of a new event subscription. It holds identifying text, optional validity dates, an
 * event catalog and job type, message and mail settings, a task template, and nested CUD lists for
 * recipients, markets, custom recipients, date event configurations, owners, parameters and
 * attachments. Each of the twenty-nine data members is a plain get/set over its own field, so
 * nothing here validates or cross-checks values. Ten members are IsRequired, and
 * DataContractSerializer rejects input missing any of them; the others read back as null when
 * absent. With no Order set, members follow the base-class members alphabetically, ActivationState
 * first and UniqueIdentifier last.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [Serializable()]
    [DataContractAttribute(Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionCreateDataContractGenerated
        : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Keeps incoming members the serializer does not recognise, so they can be written back.
        /// NonSerialized leaves this field out of formatter serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _name;

        private string _code;

        private string _description;

        private System.Nullable<System.DateTime> _beginDate;

        private System.Nullable<System.DateTime> _endDate;

        private string _eventCatalog;

        private EventSubscriptionJobTypeDataContract _jobType;

        private RecipientOwnerCUDListDataContract _recipients;

        private EventSubscriptionMarketItemCUDListDataContract _markets;

        private CustomRecipientOwnerCUDListDataContract _customRecipients;

        private DateEventConfigurationCUDListDataContract _dateEventConfigurations;

        private string _messageSubject;

        private string _messageBody;

        private System.Nullable<ParametersEvaluationModeDataContract> _parametersEvaluationMode;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> _mailPriority;
        
        private UserTaskEventTemplateDataContract _taskTemplate;
        
        private string _closeTaskUID;
        
        private EventOwnerCUDListDataContract _owners;

        private EventSubscriptionParameterCUDListDataContract _parameters;

        private string _relatedToObjectKey;

        private EventSubscriptionAttachmentCUDListDataContract _attachments;

        private string _senderEmailAddress;

        private string _certificateThumbprint;

        private System.Nullable<EmailEventTypeDataContract> _emailEventType;

        private System.Nullable<long> _emailContentId;

        private bool _isEventAdmin;

        private long _id;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;

        private string _uniqueIdentifier;

        /// <summary>
        /// Required string. The element must appear on read, though a null or empty value is
        /// accepted.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Optional. If the element is absent, Code stays null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        
        /// <summary>
        /// Required, unlike Code, even though both are plain strings. A request that omits the
        /// element fails to deserialize, while an empty or null string passes.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Nullable, so an absent element deserializes to null. A supplied value is stored exactly
        /// as given.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> BeginDate
        {
            get
            {
                return this._beginDate;
            }
            set
            {
                this._beginDate = value;
            }
        }
        
        /// <summary>
        /// Stored independently of BeginDate. Nothing in this class compares the two dates.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                this._endDate = value;
            }
        }
        
        /// <summary>
        /// Required string. This class does not check the value against any catalog.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string EventCatalog
        {
            get
            {
                return this._eventCatalog;
            }
            set
            {
                this._eventCatalog = value;
            }
        }
        
        /// <summary>
        /// Required. The element must be present for deserialization to succeed.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public EventSubscriptionJobTypeDataContract JobType
        {
            get
            {
                return this._jobType;
            }
            set
            {
                this._jobType = value;
            }
        }
        
        /// <summary>
        /// Recipients is required while CustomRecipients is optional. An omitted Recipients element
        /// fails deserialization, but a nil list is accepted.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public RecipientOwnerCUDListDataContract Recipients
        {
            get
            {
                return this._recipients;
            }
            set
            {
                this._recipients = value;
            }
        }
        
        /// <summary>
        /// Optional CUD list. It reads back as null when absent.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public EventSubscriptionMarketItemCUDListDataContract Markets
        {
            get
            {
                return this._markets;
            }
            set
            {
                this._markets = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public CustomRecipientOwnerCUDListDataContract CustomRecipients
        {
            get
            {
                return this._customRecipients;
            }
            set
            {
                this._customRecipients = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public DateEventConfigurationCUDListDataContract DateEventConfigurations
        {
            get
            {
                return this._dateEventConfigurations;
            }
            set
            {
                this._dateEventConfigurations = value;
            }
        }
        
        /// <summary>
        /// Subject and body are optional plain strings. They are stored without any formatting or
        /// length check.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string MessageSubject
        {
            get
            {
                return this._messageSubject;
            }
            set
            {
                this._messageSubject = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string MessageBody
        {
            get
            {
                return this._messageBody;
            }
            set
            {
                this._messageBody = value;
            }
        }
        
        /// <summary>
        /// The Nullable wrapper lets an absent element be told apart from the type's default value.
        /// Absent reads as null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<ParametersEvaluationModeDataContract> ParametersEvaluationMode
        {
            get
            {
                return this._parametersEvaluationMode;
            }
            set
            {
                this._parametersEvaluationMode = value;
            }
        }
        
        /// <summary>
        /// Priority type comes from the common library's Communications contracts. It is null when
        /// not supplied.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> MailPriority
        {
            get
            {
                return this._mailPriority;
            }
            set
            {
                this._mailPriority = value;
            }
        }
        
        /// <summary>
        /// Optional. It stays null when the element is absent.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public UserTaskEventTemplateDataContract TaskTemplate
        {
            get
            {
                return this._taskTemplate;
            }
            set
            {
                this._taskTemplate = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string CloseTaskUID
        {
            get
            {
                return this._closeTaskUID;
            }
            set
            {
                this._closeTaskUID = value;
            }
        }
        
        /// <summary>
        /// Required CUD list. The Owners element must be present, though its contents are not
        /// checked here.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public EventOwnerCUDListDataContract Owners
        {
            get
            {
                return this._owners;
            }
            set
            {
                this._owners = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public EventSubscriptionParameterCUDListDataContract Parameters
        {
            get
            {
                return this._parameters;
            }
            set
            {
                this._parameters = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string RelatedToObjectKey
        {
            get
            {
                return this._relatedToObjectKey;
            }
            set
            {
                this._relatedToObjectKey = value;
            }
        }
        
        /// <summary>
        /// CUD list of the attachment create and update contracts in this namespace. Each
        /// attachment carries its own property CUD list, so attachments nest two levels deep inside
        /// a subscription.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public EventSubscriptionAttachmentCUDListDataContract Attachments
        {
            get
            {
                return this._attachments;
            }
            set
            {
                this._attachments = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string SenderEmailAddress
        {
            get
            {
                return this._senderEmailAddress;
            }
            set
            {
                this._senderEmailAddress = value;
            }
        }
        
        /// <summary>
        /// Kept as a plain string. No format check is applied here.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string CertificateThumbprint
        {
            get
            {
                return this._certificateThumbprint;
            }
            set
            {
                this._certificateThumbprint = value;
            }
        }
        
        /// <summary>
        /// Nullable, so an absent element reads as null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<EmailEventTypeDataContract> EmailEventType
        {
            get
            {
                return this._emailEventType;
            }
            set
            {
                this._emailEventType = value;
            }
        }
        
        /// <summary>
        /// Optional nullable long. It is null when absent, never 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EmailContentId
        {
            get
            {
                return this._emailContentId;
            }
            set
            {
                this._emailContentId = value;
            }
        }
        
        /// <summary>
        /// Required bool. A missing element fails deserialization, and a value that was never set
        /// is sent as false.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public bool IsEventAdmin
        {
            get
            {
                return this._isEventAdmin;
            }
            set
            {
                this._isEventAdmin = value;
            }
        }
        
        /// <summary>
        /// Required long, sent as 0 when it was never set.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Required. The element must be present, and a nil value is accepted like any other
        /// required reference member.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
        {
            get
            {
                return this._activationState;
            }
            set
            {
                this._activationState = value;
            }
        }
        
        /// <summary>
        /// Required string. Nothing in this class checks that the value is unique.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Exposes the extension data field for IExtensibleDataObject so the serializer can read
        /// and fill it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
