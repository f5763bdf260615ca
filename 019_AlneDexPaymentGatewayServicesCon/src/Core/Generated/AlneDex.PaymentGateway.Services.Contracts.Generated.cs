/*
 * Declares the wire shapes for the gateway's channel and payment-note operations: three data
 * contracts, five response messages and four request messages. A channel search goes out as
 * ChannelSearchRequestMessageGenerated holding a ChannelSearchQueryParametersDataContract. It
 * comes back as ChannelSearchResponseMessageGenerated holding a CustomListDataContract of
 * ChannelSearchQueryResultSetDataContract rows. The other messages carry a reference string or a
 * PaymentNoteDataContract in, and a channel, flag, status or note out. Every class is partial,
 * keeps each value in a private field behind a plain get/set property, and implements
 * IExtensibleDataObject so members it does not declare survive a read-and-write round trip.
 */
using System;
using System.ServiceModel;
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    #region Data Contracts
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.payments.example/paymentgateway/Core")]
    public partial class ChannelSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Typed as Nullable&lt;PaymentChannelsDataContract&gt;, so that type must be a value type.
        /// Null records that the sender gave no channel, which stays distinct from the type's
        /// default value.
        /// </summary>
        private global::System.Nullable<PaymentChannelsDataContract> _paymentChannel;
        /// <summary>
        /// Same nullable pattern for the state filter: null when omitted, otherwise the sender's
        /// BaseStateDataContract value.
        /// </summary>
        private global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _state;
        /// <summary>
        /// Lower bound of the requested window, kept as a long. Nothing here checks it against
        /// _endIdx or against negative numbers.
        /// </summary>
        private global::System.Nullable<long> _startIdx;
        /// <summary>
        /// Upper bound paired with _startIdx. For example, StartIdx 0 and EndIdx 19 are stored
        /// exactly as sent, and nothing in this class interprets the pair.
        /// </summary>
        private global::System.Nullable<long> _endIdx;
        /// <summary>
        /// Optional ordering choice, null when the sender specifies none.
        /// </summary>
        private global::System.Nullable<ChannelSearchOrderParamDataContract> _orderParam;
        /// <summary>
        /// Holds members found in an incoming message that this contract does not declare.
        /// NonSerialized keeps the field out of [Serializable] formatter output, while the data
        /// contract serializer fills and replays it through ExtensionData.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// IsRequired = false lets a message omit this member. The field then keeps its default of
        /// null instead of deserialization failing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<PaymentChannelsDataContract> PaymentChannel
        {
            get
            {
                return _paymentChannel;
            }
            set
            {
                // Setters throughout this file assign directly, with no validation or change
                // notification, so any value, null included, is accepted.
                _paymentChannel = value;
            }
        }
        /// <summary>
        /// Optional like PaymentChannel, so an omitted State reads back with HasValue false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        /// <summary>
        /// A message carrying StartIdx 0 yields HasValue true and Value 0, while one omitting it
        /// yields HasValue false. This keeps zero and absent distinguishable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<long> StartIdx
        {
            get
            {
                return _startIdx;
            }
            set
            {
                _startIdx = value;
            }
        }
        /// <summary>
        /// Optional and independent of StartIdx at this layer; the setter stores any long value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<long> EndIdx
        {
            get
            {
                return _endIdx;
            }
            set
            {
                _endIdx = value;
            }
        }
        /// <summary>
        /// Optional ordering member. Its type must be a value type, as Nullable requires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<ChannelSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return _orderParam;
            }
            set
            {
                _orderParam = value;
            }
        }
        /// <summary>
        /// Backs IExtensibleDataObject. The serializer stores unknown incoming members here and
        /// writes them back when this object is serialized again, so fields this contract does not
        /// know are not dropped on re-send.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.payments.example/paymentgateway/Core")]
    public partial class ChannelSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Channel identifier. Because the member is required, a row lacking Id fails to
        /// deserialize instead of reading as 0.
        /// </summary>
        private long _id;
        /// <summary>
        /// Required as a member, though the property itself still accepts null.
        /// </summary>
        private string _name;
        /// <summary>
        /// Unlike the search filter, this is not nullable, so every result row carries a concrete
        /// channel value.
        /// </summary>
        private PaymentChannelsDataContract _paymentChannel;
        /// <summary>
        /// State of the channel in this row, a plain value rather than nullable.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _state;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// All four members of this row are IsRequired = true, so a missing one makes
        /// deserialization of the whole row throw.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Id is a long, so values beyond the int range, such as 3000000000, fit without
                // overflow.
                _id = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public PaymentChannelsDataContract PaymentChannel
        {
            get
            {
                return _paymentChannel;
            }
            set
            {
                _paymentChannel = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        /// <summary>
        /// Same round-trip store for unknown members as in the search parameters.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.payments.example/paymentgateway/Core")]
    public partial class ChannelUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The only member of the update marked IsRequired = false, so a sender may leave it out.
        /// </summary>
        private string _channelName;
        /// <summary>
        /// Channel kind, required and non-nullable, so it always deserializes to a concrete value.
        /// </summary>
        private PaymentChannelsDataContract _paymentChannel;
        /// <summary>
        /// Identifier of the channel being updated; a message without it is rejected at
        /// deserialization.
        /// </summary>
        private long _id;
        /// <summary>
        /// Activation state carried by the update; a required value type.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
        /// <summary>
        /// Required, so an omitted member fails deserialization rather than silently becoming 0,
        /// though a sender can still send 0 explicitly.
        /// </summary>
        private int _versionNumber;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Because IsRequired is false here, a message without ChannelName deserializes with the
        /// property null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ChannelName
        {
            get
            {
                return _channelName;
            }
            set
            {
                _channelName = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public PaymentChannelsDataContract PaymentChannel
        {
            get
            {
                return _paymentChannel;
            }
            set
            {
                _paymentChannel = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
        {
            get
            {
                return _activationState;
            }
            set
            {
                _activationState = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                // Stored as given; nothing in this class compares or increments the version.
                _versionNumber = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    #endregion
    #region Response Messages
    /// <summary>
    /// The response message type for Service operation ChannelGetById
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class ChannelGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Single channel returned by the get-by-id operation. It is null until the service or the
        /// deserializer sets it.
        /// </summary>
        private ChannelDataContract _queryResult;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        ///<summary>
        /// Message Body members.
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public ChannelDataContract QueryResult
        {
            get
            {
                return _queryResult;
            }
            set
            {
                _queryResult = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// The response message type for Service operation ChannelSearch
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class ChannelSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Typed with the derived ChannelSearchQueryResultSetDataContract rather than its base in
        /// this file, so list elements serialize under that subclass's ChannelSearchQueryResultSet
        /// contract.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ChannelSearchQueryResultSetDataContract> _queryResult;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        ///<summary>
        /// Message Body members.
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ChannelSearchQueryResultSetDataContract> QueryResult
        {
            get
            {
                return _queryResult;
            }
            set
            {
                // Assigning null leaves the response with no list rather than an empty one, so
                // readers of QueryResult can see either.
                _queryResult = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// The response message type for Service operation CheckMBStatus
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class CheckMBStatusResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so a response built without setting it reads as false. The property
        /// keeps the lowercase name isPayed, which is the body member name on the wire, so renaming
        /// it changes the contract that callers see.
        /// </summary>
        private bool _isPayed;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        ///<summary>
        /// Message Body members.
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool isPayed
        {
            get
            {
                return _isPayed;
            }
            set
            {
                _isPayed = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// The response message type for Service operation CheckPaymentNote
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class CheckPaymentNoteResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Status object for the checked payment note, null unless the service sets it.
        /// </summary>
        private PaymentNoteStatusDataContract _status;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        ///<summary>
        /// Message Body members.
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public PaymentNoteStatusDataContract Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// The response message type for Service operation ConfirmShoppingCartPayment
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class ConfirmShoppingCartPaymentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Payment note returned after confirmation, null until assigned.
        /// </summary>
        private PaymentNoteDataContract _confirmedPaymentNote;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        ///<summary>
        /// Message Body members.
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public PaymentNoteDataContract ConfirmedPaymentNote
        {
            get
            {
                return _confirmedPaymentNote;
            }
            set
            {
                _confirmedPaymentNote = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    #endregion
    #region Request Messages
    /// <summary>
    /// The request message type for Service operation ChannelSearch
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class ChannelSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Typed as the derived ChannelSearchQueryParametersDataContract, so callers send that
        /// subclass, whose contract name is ChannelSearchQueryParameters.
        /// </summary>
        private ChannelSearchQueryParametersDataContract _queryParameters;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected parameterless constructor. Code outside the hierarchy must pass an
        /// IRequestCaller or a RequestMessageInfo, which are handed to RequestMessageDataContract.
        /// </summary>
        protected ChannelSearchRequestMessageGenerated()
        {
        }
        /// <param name="reqCaller"> reqCaller </param>
        public ChannelSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }
        /// <param name="reqInfo"> Request info about the user, authentication and application that sends the request </param>
        public ChannelSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
        ///<summary>
        /// Message Body members.
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public ChannelSearchQueryParametersDataContract QueryParameters
        {
            get
            {
                return _queryParameters;
            }
            // Stored without validation, so a null QueryParameters is accepted here.
            set
            {
                _queryParameters = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// The request message type for Service operation CheckMBStatus
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class CheckMBStatusRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Reference of the payment note to check, sent as a plain string. Null or empty values are
        /// not rejected here.
        /// </summary>
        private string _payNoteReference;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Same constructor pattern as the channel search request: the public overloads forward
        /// caller details to the base.
        /// </summary>
        protected CheckMBStatusRequestMessageGenerated()
        {
        }
        /// <param name="reqCaller"> reqCaller </param>
        public CheckMBStatusRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }
        /// <param name="reqInfo"> Request info about the user, authentication and application that sends the request </param>
        public CheckMBStatusRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
        ///<summary>
        /// Message Body members.
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PayNoteReference
        {
            get
            {
                return _payNoteReference;
            }
            set
            {
                _payNoteReference = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// The request message type for Service operation CheckPaymentNote
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class CheckPaymentNoteRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Reference string for CheckPaymentNote. As with PayNoteReference, any string including
        /// null is stored.
        /// </summary>
        private string _reference;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected for the same reason as the other request messages.
        /// </summary>
        protected CheckPaymentNoteRequestMessageGenerated()
        {
        }
        /// <param name="reqCaller"> reqCaller </param>
        public CheckPaymentNoteRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }
        /// <param name="reqInfo"> Request info about the user, authentication and application that sends the request </param>
        public CheckPaymentNoteRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
        ///<summary>
        /// Message Body members.
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Reference
        {
            get
            {
                return _reference;
            }
            set
            {
                _reference = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// The request message type for Service operation ConfirmShoppingCartPayment
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class ConfirmShoppingCartPaymentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Payment note submitted for confirmation. The paired response returns a
        /// PaymentNoteDataContract in ConfirmedPaymentNote.
        /// </summary>
        private PaymentNoteDataContract _paymentNote;
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so building one requires caller details through a public overload.
        /// </summary>
        protected ConfirmShoppingCartPaymentRequestMessageGenerated()
        {
        }
        /// <param name="reqCaller"> reqCaller </param>
        public ConfirmShoppingCartPaymentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }
        /// <param name="reqInfo"> Request info about the user, authentication and application that sends the request </param>
        public ConfirmShoppingCartPaymentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
        ///<summary>
        /// Message Body members.
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public PaymentNoteDataContract PaymentNote
        {
            get
            {
                return _paymentNote;
            }
            set
            {
                _paymentNote = value;
            }
        }
        /// <summary>
        /// Each of the twelve classes here keeps its own ExtensionData store, and this is the last
        /// of them.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    #endregion
}
