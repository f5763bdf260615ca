/*
 * Defines the wire shapes for an event-subscription service: a full subscription entity, request
 * and response messages for deactivating subscriptions and for fetching them by a related object
 * key, and an indexed "community" search with its query parameters, result rows and messages,
 * followed by the query parameters of a second indexed search. Most shapes come in two layers: a
 * class in the Generated namespace holds the private fields and pass-through properties, and a
 * thin subclass in the outer Events namespace adds no members but fixes the public contract name
 * or message type. The messages point at those outer subclasses, so the search request carries the
 * outer query-parameters type and the responses carry lists of the outer entity or row types. No
 * property checks or changes its value; the only rules enforced are those the serializer derives
 * from the attributes, such as IsRequired on data members.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ServiceModel;

#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    /// <summary>
    /// Full subscription entity as seen on the wire. Because no data member sets Order, the data
    /// contract serializer writes them in ordinal alphabetical order after any members of the base
    /// entity contract: ActivationState, Attachments, BeginDate, CertificateThumbprint,
    /// CloseTaskUID, Code, CustomRecipients and so on. Declaration order here has no effect.
    /// Renaming a property changes both its element name and its position, which breaks peers built
    /// against the current schema. The contract name of this class defaults to the class name. The
    /// outer subclass overrides that name, so callers should use the subclass.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    public class EventSubscriptionDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        private string _name;
        
        private string _code;
        
        private string _description;
        
        private System.Nullable<System.DateTime> _beginDate;
        
        private System.Nullable<System.DateTime> _endDate;
        
        private string _eventCatalog;
        
        /// <summary>
        /// In the query-parameter classes this type is wrapped in Nullable, so it is a value type.
        /// If it is never set here, it keeps its default value, and that value is still written
        /// because it is a required, non-nullable member.
        /// </summary>
        private EventSubscriptionJobTypeDataContract _jobType;
        
        private RecipientOwnerCUDListDataContract _recipients;
        
        private EventSubscriptionMarketItemCUDListDataContract _markets;
        
        private CustomRecipientOwnerCUDListDataContract _customRecipients;
        
        private DateEventConfigurationCUDListDataContract _dateEventConfigurations;
        
        private string _messageSubject;
        
        private string _messageBody;
        
        /// <summary>
        /// Null means the caller left the evaluation mode out. The element is optional, so a
        /// message without it deserializes with null here.
        /// </summary>
        private System.Nullable<ParametersEvaluationModeDataContract> _parametersEvaluationMode;
        
        /// <summary>
        /// The mail priority type comes from the shared communications contracts and is nullable
        /// here, so omitting it on the wire yields null rather than a default priority.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> _mailPriority;
        
        private UserTaskEventTemplateDataContract _taskTemplate;
        
        private string _closeTaskUID;
        
        private EventOwnerCUDListDataContract _owners;
        
        private EventSubscriptionParameterCUDListDataContract _parameters;
        
        private string _relatedToObjectKey;
        
        private EventSubscriptionAttachmentCUDListDataContract _attachments;
        
        private string _senderEmailAddress;
        
        private string _certificateThumbprint;
        
        /// <summary>
        /// Nullable like the other optional enum-like members, so "no email event type" is distinct
        /// from any real value of the type.
        /// </summary>
        private System.Nullable<EmailEventTypeDataContract> _emailEventType;
        
        /// <summary>
        /// Optional numeric link to email content. Null when absent, as opposed to 0, which would
        /// be sent as a real value.
        /// </summary>
        private System.Nullable<long> _emailContentId;
        
        /// <summary>
        /// Defaults to false on a new instance. Because the member is required, a received message
        /// must carry it explicitly.
        /// </summary>
        private bool _isEventAdmin;
        
        /// <summary>
        /// Defaults to 0 on a new instance. Nothing in this class treats 0 specially; any meaning
        /// of 0 is up to the service.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// BaseStateDataContract is wrapped in Nullable in the query parameters, so it is a value
        /// type. Here it is not nullable, so an unset instance sends the type's default value.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
        
        private string _uniqueIdentifier;

        /// <summary>
        /// Excluded only from formatter-based serialization driven by [Serializable]. The data
        /// contract serializer still fills and writes extension data through the ExtensionData
        /// property, but a formatter round trip drops any unknown elements held here.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
		/// <summary>
		/// IsRequired=true makes deserialization fail with a SerializationException if the Name
		/// element is absent. An element present but marked nil is still accepted and yields null,
		/// so required does not mean non-empty.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// Optional: when the element is missing on read, the property stays null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		/// Required in the same sense as Name: the element must be present, but it may be nil.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// BeginDate and EndDate are stored independently. This class does not compare them, and
		/// either may be null when its element is omitted.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		/// Required string member; the element must appear in every received entity.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// Required and non-nullable, unlike the JobType filter in the search parameters, so an
		/// entity always carries a concrete job type.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// Required collection member; the element must be present on read, although a nil value
		/// still deserializes to null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// Optional collection members such as Markets, CustomRecipients and
		/// DateEventConfigurations are left null when their elements are missing, so readers must
		/// check for null before iterating.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		/// MessageSubject and MessageBody are plain optional strings. Nothing here limits their
		/// length or content.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		/// Optional nested template contract; null when not sent.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		/// <summary>
		/// Optional string. It is independent of TaskTemplate, and this class does not require one
		/// when the other is set.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		/// Required like Recipients: the element must be present on read, but nil is accepted.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		
		/// <summary>
		/// Optional parameter list; compare ParametersEvaluationMode, which is also optional, so
		/// either can arrive without the other.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		/// <summary>
		/// Same key that the get-by-object-key request filters on, carried here as an optional
		/// string on the entity.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		/// <summary>
		/// SenderEmailAddress and CertificateThumbprint are stored as given. No format check is
		/// made on either string.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		/// Required bool: a missing element fails deserialization instead of silently defaulting to
		/// false.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// Required long identifier. Missing on read is an error, and on write it is always
		/// emitted, even when 0.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// Required and non-nullable, so every entity sent carries an activation state. An instance
		/// that was never set sends the type's default value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// Required string; must be present on read, nil allowed.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// Implements IExtensibleDataObject. On read, the data contract serializer stores elements
		/// it does not recognize here, and on write it emits them again, so a newer peer's extra
		/// members survive a round trip through this type.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    /// Public face of the entity. Name="EventSubscription" replaces the default contract name taken
    /// from the class name, in the same namespace as the base. It adds no members, so its wire
    /// content is exactly the inherited members.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EventSubscription", Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [global::System.SerializableAttribute()]
    public class EventSubscriptionDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionDataContractGenerated {
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	/// <summary>
	/// Message contract for deactivating subscriptions. The single body member carries the ids,
	/// while caller and request information flow through the base request message class via the
	/// constructors below.
	/// </summary>
	[MessageContract()]
    public class EventSubscriptionDeactivateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// List of entity ids to deactivate. This class does not check it for null or duplicates
        /// before it is sent.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _eventSubscriptionsToDeactivate;

        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor, so only subclasses can create an instance without a
        /// caller or request info. Public code must use one of the two overloads below.
        /// </summary>
        protected EventSubscriptionDeactivateRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Hands the caller object straight to the base request message; nothing is stored in this
        /// class.
        /// </summary>
        public EventSubscriptionDeactivateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
            base(reqCaller)
        {
        }

        /// <summary>
        /// Alternative to the caller overload: hands prebuilt request information to the base.
        /// </summary>
        public EventSubscriptionDeactivateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo)
        {
        }

		/// <summary>
		/// The body part name defaults to the property name, so renaming the property changes the
		/// message on the wire.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord EventSubscriptionsToDeactivate
        {
            get
            {
                return this._eventSubscriptionsToDeactivate;
            }
            set
            {
                this._eventSubscriptionsToDeactivate = value;
            }
        }


        /// <summary>
        /// Carries no MessageBodyMember attribute, so it is not written as a body part of this
        /// message.
        /// </summary>
        public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    /// Outer request type used by callers. C# does not inherit constructors, so each of the three
    /// base constructors is redeclared here and forwards unchanged.
    /// </summary>
    [MessageContract()]
    public class EventSubscriptionDeactivateRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionDeactivateRequestMessageGenerated {

        protected EventSubscriptionDeactivateRequestMessage()
        {
        }

        public EventSubscriptionDeactivateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
            base(reqCaller)
        {
        }

        public EventSubscriptionDeactivateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo)
        {
        }
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	/// <summary>
	/// Deactivate response: declares no body members of its own, so its content is whatever the
	/// base response message class defines. It declares no constructors, so C# gives it a public
	/// parameterless one.
	/// </summary>
	[MessageContract()]
    public class EventSubscriptionDeactivateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    /// Outer response type; adds nothing to the generated class.
    /// </summary>
    [MessageContract()]
    public class EventSubscriptionDeactivateResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionDeactivateResponseMessageGenerated {
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	/// <summary>
	/// Request to fetch subscriptions by a related object key, with an optional switch for audit
	/// fields. Both are sent as separate body parts.
	/// </summary>
	[MessageContract()]
    public class EventSubscriptionGetByObjectKeyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _relatedToObjectKey;

        /// <summary>
        /// Three-state flag: true, false, or null for not specified. How null is treated is up to
        /// the service.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;

        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, as in the deactivate request: public construction must go through a caller or
        /// request info.
        /// </summary>
        protected EventSubscriptionGetByObjectKeyRequestMessageGenerated()
        {
        }

        public EventSubscriptionGetByObjectKeyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
            base(reqCaller)
        {
        }

        public EventSubscriptionGetByObjectKeyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo)
        {
        }

		/// <summary>
		/// Key matched against the RelatedToObjectKey member of the entity. The class sends it as
		/// given, including null.
		/// </summary>
		[MessageBodyMember()]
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
		/// Body part named GetAuditFields. It may be sent as nil when left null.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
            }
        }


        public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    /// Outer request type; redeclares the three constructors because constructors are not
    /// inherited.
    /// </summary>
    [MessageContract()]
    public class EventSubscriptionGetByObjectKeyRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionGetByObjectKeyRequestMessageGenerated {

        protected EventSubscriptionGetByObjectKeyRequestMessage()
        {
        }

        public EventSubscriptionGetByObjectKeyRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
            base(reqCaller)
        {
        }

        public EventSubscriptionGetByObjectKeyRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo)
        {
        }
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	/// <summary>
	/// Response to the object-key lookup. The list holds the outer entity type, so each item is
	/// serialized under the "EventSubscription" contract name, not under the name of the generated
	/// base.
	/// </summary>
	[MessageContract()]
    public class EventSubscriptionGetByObjectKeyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until the service assigns a result list. Readers should not assume an empty list in
        /// place of null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionDataContract> _queryResult;

        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }


        public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    /// Outer response type with no members of its own.
    /// </summary>
    [MessageContract()]
    public class EventSubscriptionGetByObjectKeyResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionGetByObjectKeyResponseMessageGenerated {
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Filters for the community indexed search. Every member is optional, so any subset can be
    /// sent; absent filters deserialize as null. Paging and other common fields may come from the
    /// search-parameters base class, and those members are written before the members of this
    /// class.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    public class EventSubscriptionIndexedSearchCommunityQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
    {
        private string _name;
        
        private string _description;
        
        private string _eventName;
        
        private System.Nullable<System.DateTime> _beginDate;
        
        private System.Nullable<System.DateTime> _endDate;
        
        /// <summary>
        /// Wrapped in Nullable so "no job-type filter" can be told apart from filtering on the
        /// type's default value.
        /// </summary>
        private System.Nullable<EventSubscriptionJobTypeDataContract> _jobType;
        
        /// <summary>
        /// Nullable for the same reason as JobType: null means "do not filter by state".
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _state;
        
        private string _userCode;
        
        /// <summary>
        /// StartIdx and EndIdx are independent nullable longs. This class does not check that one
        /// is below the other or that either is non-negative.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// Ordering choice specific to the community search; a value type wrapped in Nullable so it
        /// can be omitted.
        /// </summary>
        private System.Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> _orderParam;

        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		/// Separate from Name: this filter targets the event name, as the result rows carry
		/// EventName apart from Name.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string EventName
        {
            get
            {
                return this._eventName;
            }
            set
            {
                this._eventName = value;
            }
        }
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<EventSubscriptionJobTypeDataContract> JobType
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
		
		/// <summary>
		/// Optional user code filter, sent as given.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
            }
        }
		
		/// <summary>
		/// Extension data for the query parameters. Unknown elements from a newer client are kept
		/// and written back if this object is serialized again.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    /// Public contract name "EventSubscriptionIndexedSearchCommunityQueryParameters". The search
    /// request message carries this type, so this name is what appears on the wire.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EventSubscriptionIndexedSearchCommunityQueryParameters", Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [global::System.SerializableAttribute()]
    public class EventSubscriptionIndexedSearchCommunityQueryParametersDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersDataContractGenerated {
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// One row of community search results, a reduced view of a subscription. All members are
    /// required except the two dates, so a row without Id, Name, Description, Event, State, JobType
    /// or EventName fails to deserialize.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    public class EventSubscriptionIndexedSearchCommunityQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Required and non-nullable; a row built without setting it sends 0.
        /// </summary>
        private long _id;
        
        private string _name;
        
        private string _description;
        
        /// <summary>
        /// Both Event and EventName are required strings held separately. This class does not
        /// derive one from the other.
        /// </summary>
        private string _event;
        
        private System.Nullable<System.DateTime> _beginDate;
        
        private System.Nullable<System.DateTime> _endDate;
        
        /// <summary>
        /// Non-nullable here, unlike the State filter in the query parameters, so every row reports
        /// a concrete state value.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _state;
        
        /// <summary>
        /// Non-nullable, matching the entity's JobType rather than the nullable filter.
        /// </summary>
        private EventSubscriptionJobTypeDataContract _jobType;
        
        private string _eventName;

        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
		/// <summary>
		/// Row id, required on read and always written.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string Event
        {
            get
            {
                return this._event;
            }
            set
            {
                this._event = value;
            }
        }
		
		/// <summary>
		/// BeginDate and EndDate are the only optional members of the row; missing elements give
		/// null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		/// Required value-type member: a missing element is a deserialization error, and an unset
		/// instance sends the type's default.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string EventName
        {
            get
            {
                return this._eventName;
            }
            set
            {
                this._eventName = value;
            }
        }
		
		/// <summary>
		/// Keeps unrecognized row elements across a serializer round trip, as in the other
		/// contracts here.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    /// Public contract name "EventSubscriptionIndexedSearchCommunityQueryResultSet". It is the item
    /// type of the community search response list.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EventSubscriptionIndexedSearchCommunityQueryResultSet", Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [global::System.SerializableAttribute()]
    public class EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContractGenerated {
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	/// <summary>
	/// Community search request: a single body part holding the query-parameters contract, plus
	/// caller or request info passed to the base.
	/// </summary>
	[MessageContract()]
    public class EventSubscriptionIndexedSearchCommunityRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Typed as the outer query-parameters class, so the wire uses its explicit contract name.
        /// </summary>
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryParametersDataContract _queryParameters;

        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, as in the other request messages; callers must supply a caller or request
        /// info.
        /// </summary>
        protected EventSubscriptionIndexedSearchCommunityRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards the caller to the base request message.
        /// </summary>
        public EventSubscriptionIndexedSearchCommunityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
            base(reqCaller)
        {
        }

        public EventSubscriptionIndexedSearchCommunityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo)
        {
        }

		/// <summary>
		/// When left null, the body part is sent empty. This class does not check it before
		/// sending.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
            }
        }


        /// <summary>
        /// Not a message body member, so it is not written as a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    /// Outer community search request; forwards all three constructors unchanged.
    /// </summary>
    [MessageContract()]
    public class EventSubscriptionIndexedSearchCommunityRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionIndexedSearchCommunityRequestMessageGenerated {

        protected EventSubscriptionIndexedSearchCommunityRequestMessage()
        {
        }

        public EventSubscriptionIndexedSearchCommunityRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
            base(reqCaller)
        {
        }

        public EventSubscriptionIndexedSearchCommunityRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo)
        {
        }
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	/// <summary>
	/// Community search response: one body part with the list of result rows.
	/// </summary>
	[MessageContract()]
    public class EventSubscriptionIndexedSearchCommunityResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// List of the outer row type. It stays null unless the service sets it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> _queryResult;

        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Body part name is QueryResult, the same as in the object-key response, but it holds a
		/// different item type.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }


        /// <summary>
        /// Not a message body member, so it is not written as a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    /// Outer community search response; adds no members.
    /// </summary>
    [MessageContract()]
    public class EventSubscriptionIndexedSearchCommunityResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionIndexedSearchCommunityResponseMessageGenerated {
    }
}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Query parameters for the non-community indexed search. They mirror the community version but
    /// add an event-name list and use a different order-parameter type. Unlike the community
    /// version, one member here is required.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    public class EventSubscriptionIndexedSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
    {
        private string _name;
        
        private string _description;
        
        private string _eventName;
        
        /// <summary>
        /// List of event names, sent in addition to the single EventName filter. This class does
        /// not merge or reconcile the two.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _eventNameList;
        
        private System.Nullable<System.DateTime> _beginDate;
        
        private System.Nullable<System.DateTime> _endDate;
        
        private System.Nullable<EventSubscriptionJobTypeDataContract> _jobType;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _state;
        
        private string _userCode;
        
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        private System.Nullable<EventSubscriptionIndexedSearchOrderParamDataContract> _orderParam;

        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
		/// <summary>
		/// Optional like most filters in this class: a missing element leaves null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string EventName
        {
            get
            {
                return this._eventName;
            }
            set
            {
                this._eventName = value;
            }
        }
		
		/// <summary>
		/// The only required member of this class: a request lacking the EventNameList element
		/// fails deserialization, although a nil list is accepted and yields null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public Fenlalio.CommonLibrary.Collections.StringListDataRecord EventNameList
        {
            get
            {
                return this._eventNameList;
            }
            set
            {
                this._eventNameList = value;
            }
        }
		
		/// <summary>
		/// BeginDate and EndDate filters are independent and unchecked, as in the community
		/// parameters.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
		/// Nullable filter on a value type; null means "any job type".
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<EventSubscriptionJobTypeDataContract> JobType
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
		/// Nullable state filter; null means no state restriction.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
		
		/// <summary>
		/// StartIdx and EndIdx are sent as given. Nothing here checks that they are ordered or
		/// non-negative.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
		
		/// <summary>
		/// Uses the non-community order-parameter type, so its values are not interchangeable with
		/// the community search's OrderParam.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<EventSubscriptionIndexedSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
            }
        }
		
		/// <summary>
		/// Keeps unknown elements of the parameters across a data contract round trip; formatter
		/// serialization drops them because the field is marked NonSerialized.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
    }
}
