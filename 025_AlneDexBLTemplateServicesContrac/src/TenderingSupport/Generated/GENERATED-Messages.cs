/*
 * Defines the WCF message contracts for a set of tendering-support operations: single
 * time-duration and URL question models for buyers and suppliers, the request-lots import steps
 * (mark failed, setup, start), and a monthly digest notification worker. Each message comes as a
 * pair. The class in the Generated namespace holds the private fields, the MessageBodyMember
 * properties and ExtensionData. An empty partial subclass in the parent namespace carries the
 * public message name. Request classes take an IRequestCaller or a RequestMessageInfo and hand it
 * straight to their base constructor, while response classes keep the implicit public
 * parameterless constructor. No class does more than plain get and set on its own fields.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.DataType;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Service;
using Fenlalio.CommonLibrary.Services.Contracts.Vso.DataType;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class InitSingleTimeDurationQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Holds the question sent back in the response. It stays null unless the handler assigns
        /// it, because nothing here creates a default instance.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract _singleTimeDurationQuestionInEdition;
        /// <summary>
        /// Holds the time-unit choices that travel with the question, wrapped in
        /// CustomListDataContract. Like the question, it is null until set, so readers should not
        /// assume an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> _timeUnits;
        /// <summary>
        /// Nullable, so the response can carry three states: null when the handler never set it,
        /// true, or false. Code reading it has to handle null on its own rather than treat it as
        /// false.
        /// </summary>
        private bool? _saveToViewModel;
        /// <summary>
        /// NonSerialized only makes formatter-based field serialization skip this field. It does
        /// not turn it into a message body member, so it never becomes part of the message body.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// No Name or Order is given, so the body element is named exactly after the property and
        /// WCF orders unordered body members alphabetically. Renaming a property therefore changes
        /// both the element name and its position on the wire.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract SingleTimeDurationQuestionInEdition
        {
            get { return this._singleTimeDurationQuestionInEdition; }
            set { this._singleTimeDurationQuestionInEdition = value; }
        }

        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> TimeUnits
        {
            get { return this._timeUnits; }
            set { this._timeUnits = value; }
        }

        [MessageBodyMember()]
        public bool? SaveToViewModel
        {
            get { return this._saveToViewModel; }
            set { this._saveToViewModel = value; }
        }

        /// <summary>
        /// Backing property for IExtensibleDataObject. Through this interface the
        /// DataContractSerializer can keep members it does not recognize, so they can be written
        /// back out. No code in these classes reads or writes it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class InitSingleTimeDurationQuestionSupplierModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleTimeDurationQuestionSupplierModelResponseMessageGenerated
    {
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class InitSingleUrlQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Plain string with no validation or trimming here. A null value is stored and returned
        /// unchanged.
        /// </summary>
        private string _pimId;
        /// <summary>
        /// Carried as a plain string in the body. No check in this class limits what value it may
        /// hold.
        /// </summary>
        private string _controllerInitActionName;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only subclasses can chain to it. Outside code must supply a caller or a
        /// RequestMessageInfo to build a request.
        /// </summary>
        protected InitSingleUrlQuestionBuyerModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base constructor unchanged. This class adds no null check of
        /// its own, so any handling of a null caller belongs to the base.
        /// </summary>
        public InitSingleUrlQuestionBuyerModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the caller overload but with a RequestMessageInfo. Both paths leave every body
        /// member at its default (null strings).
        /// </summary>
        public InitSingleUrlQuestionBuyerModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// The body element is named PimId. The supplier request spells its property PIMId, so the
        /// two messages use different element names on the wire.
        /// </summary>
        [MessageBodyMember()]
        public string PimId
        {
            get { return this._pimId; }
            set { this._pimId = value; }
        }

        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }

        /// <summary>
        /// Same ExtensionData pattern as the other messages, backed by a NonSerialized field.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class InitSingleUrlQuestionBuyerModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleUrlQuestionBuyerModelRequestMessageGenerated
    {
        /// <summary>
        /// C# does not inherit constructors, so the public subclass repeats all three and forwards
        /// each to the matching Generated constructor. A constructor added to the Generated class
        /// is not reachable through this name until it is mirrored here.
        /// </summary>
        protected InitSingleUrlQuestionBuyerModelRequestMessage()
        {
        }

        /// <summary>
        /// Forwards the caller to the Generated base, which in turn forwards it to
        /// RequestMessageDataContract.
        /// </summary>
        public InitSingleUrlQuestionBuyerModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the info object along the same chain as the caller overload.
        /// </summary>
        public InitSingleUrlQuestionBuyerModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class InitSingleUrlQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The only body member of this response, apart from what ResponseMessageDataContract may
        /// contribute. It is null unless the handler assigns it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract _singleUrlQuestionInEdition;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Element name SingleUrlQuestionInEdition, matching the supplier response's property of
        /// the same name and type.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract SingleUrlQuestionInEdition
        {
            get { return this._singleUrlQuestionInEdition; }
            set { this._singleUrlQuestionInEdition = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class InitSingleUrlQuestionBuyerModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleUrlQuestionBuyerModelResponseMessageGenerated
    {
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class InitSingleUrlQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The casing differs from the buyer request's _pimId and follows the PIMId property.
        /// </summary>
        private string _pIMId;
        /// <summary>
        /// Unlike the buyer request, the supplier request also carries a business item. It is a
        /// reference and stays null unless the caller sets it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemDataContract _businessItem;
        /// <summary>
        /// Same name and type as in the buyer request, but declared separately. Changing one does
        /// not change the other.
        /// </summary>
        private string _controllerInitActionName;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected for the same reason as the other requests: construction from outside goes
        /// through the caller or info overloads.
        /// </summary>
        protected InitSingleUrlQuestionSupplierModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Leaves PIMId, BusinessItem and ControllerInitActionName null. The caller fills them
        /// through the setters afterwards.
        /// </summary>
        public InitSingleUrlQuestionSupplierModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitSingleUrlQuestionSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Element name PIMId on the wire, taken directly from the property name.
        /// </summary>
        [MessageBodyMember()]
        public string PIMId
        {
            get { return this._pIMId; }
            set { this._pIMId = value; }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemDataContract BusinessItem
        {
            get { return this._businessItem; }
            set { this._businessItem = value; }
        }

        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }

        /// <summary>
        /// Unknown members kept by the serializer go here, separate from the three body members.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class InitSingleUrlQuestionSupplierModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleUrlQuestionSupplierModelRequestMessageGenerated
    {
        /// <summary>
        /// Mirrors the protected constructor of
        /// InitSingleUrlQuestionSupplierModelRequestMessageGenerated so that subclasses can still
        /// chain to it.
        /// </summary>
        protected InitSingleUrlQuestionSupplierModelRequestMessage()
        {
        }

        /// <summary>
        /// Forwards the caller unchanged.
        /// </summary>
        public InitSingleUrlQuestionSupplierModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the info unchanged.
        /// </summary>
        public InitSingleUrlQuestionSupplierModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class InitSingleUrlQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Same type as the buyer response's question, so both models exchange one question shape.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract _singleUrlQuestionInEdition;
        /// <summary>
        /// Nullable like its counterpart in the time-duration supplier response. Null, true and
        /// false all have to be handled.
        /// </summary>
        private bool? _saveToViewModel;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract SingleUrlQuestionInEdition
        {
            get { return this._singleUrlQuestionInEdition; }
            set { this._singleUrlQuestionInEdition = value; }
        }

        /// <summary>
        /// Element name SaveToViewModel, identical in both supplier responses, so a shared reader
        /// can use one element name for both.
        /// </summary>
        [MessageBodyMember()]
        public bool? SaveToViewModel
        {
            get { return this._saveToViewModel; }
            set { this._saveToViewModel = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class InitSingleUrlQuestionSupplierModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleUrlQuestionSupplierModelResponseMessageGenerated
    {
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class MarkRequestLotsImportFailedRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The only body member of this request. It is a string with no format check here, and it
        /// defaults to null.
        /// </summary>
        private string _requestUniqueIdentifier;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor, consistent with every other request in this set.
        /// </summary>
        protected MarkRequestLotsImportFailedRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Does not set RequestUniqueIdentifier, so the caller must assign it after construction.
        /// </summary>
        public MarkRequestLotsImportFailedRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Info-based overload. Like the caller overload, it sets no body member.
        /// </summary>
        public MarkRequestLotsImportFailedRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Element name RequestUniqueIdentifier, the same name the setup and start requests use.
        /// </summary>
        [MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get { return this._requestUniqueIdentifier; }
            set { this._requestUniqueIdentifier = value; }
        }

        /// <summary>
        /// ExtensionData for IExtensibleDataObject, unrelated to RequestUniqueIdentifier.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class MarkRequestLotsImportFailedRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.MarkRequestLotsImportFailedRequestMessageGenerated
    {
        /// <summary>
        /// Repeated here because constructors are not inherited from
        /// MarkRequestLotsImportFailedRequestMessageGenerated.
        /// </summary>
        protected MarkRequestLotsImportFailedRequestMessage()
        {
        }

        /// <summary>
        /// Forwards the caller to the Generated base.
        /// </summary>
        public MarkRequestLotsImportFailedRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the info to the Generated base.
        /// </summary>
        public MarkRequestLotsImportFailedRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class MarkRequestLotsImportFailedResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Non-nullable, so a response whose handler never sets it reports false. The default
        /// cannot be told apart from an explicit failure.
        /// </summary>
        private bool _success;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// There is no error text alongside it, unlike the setup and start responses.
        /// </summary>
        [MessageBodyMember()]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class MarkRequestLotsImportFailedResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.MarkRequestLotsImportFailedResponseMessageGenerated
    {
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class MonthlyDigestNotificationWorkerRequestMessageGenerated : BaseDigestNotificationWorkerRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The class declares no body members of its own. Whatever it carries comes from
        /// BaseDigestNotificationWorkerRequestMessage, and this field only backs ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, matching the pattern of the other requests while deriving from the digest
        /// base instead of RequestMessageDataContract.
        /// </summary>
        protected MonthlyDigestNotificationWorkerRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to BaseDigestNotificationWorkerRequestMessage, which must therefore
        /// offer a matching constructor.
        /// </summary>
        public MonthlyDigestNotificationWorkerRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Passes the info to the same base. This only compiles if the digest base offers an
        /// overload taking RequestMessageInfo.
        /// </summary>
        public MonthlyDigestNotificationWorkerRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// The only member this class adds to its digest base.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class MonthlyDigestNotificationWorkerRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.MonthlyDigestNotificationWorkerRequestMessageGenerated
    {
        /// <summary>
        /// Mirrored so that subclasses of the public name can still chain to a parameterless
        /// constructor.
        /// </summary>
        protected MonthlyDigestNotificationWorkerRequestMessage()
        {
        }

        /// <summary>
        /// Forwards the caller through the Generated class to the digest base.
        /// </summary>
        public MonthlyDigestNotificationWorkerRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the info through the Generated class to the digest base.
        /// </summary>
        public MonthlyDigestNotificationWorkerRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class MonthlyDigestNotificationWorkerResponseMessageGenerated : BaseDigestNotificationWorkerResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Again the only added state. Response content comes from
        /// BaseDigestNotificationWorkerResponseMessage.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Getting and setting touch only the NonSerialized backing field.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class MonthlyDigestNotificationWorkerResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.MonthlyDigestNotificationWorkerResponseMessageGenerated
    {
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class SetupRequestLotsImportRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Same identifier element as in the mark-failed request.
        /// </summary>
        private string _requestUniqueIdentifier;
        /// <summary>
        /// Plain string. Nothing here checks that it is non-empty.
        /// </summary>
        private string _fileId;
        /// <summary>
        /// Non-nullable bool, so it is false unless set. A caller who forgets it sends false rather
        /// than an absent value.
        /// </summary>
        private bool _cumulativeImport;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor, the same as the other requests.
        /// </summary>
        protected SetupRequestLotsImportRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Leaves RequestUniqueIdentifier and FileId null and CumulativeImport false.
        /// </summary>
        public SetupRequestLotsImportRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Same defaults as the caller overload.
        /// </summary>
        public SetupRequestLotsImportRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Element name RequestUniqueIdentifier, the same as the start request.
        /// </summary>
        [MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get { return this._requestUniqueIdentifier; }
            set { this._requestUniqueIdentifier = value; }
        }

        /// <summary>
        /// Element name FileId.
        /// </summary>
        [MessageBodyMember()]
        public string FileId
        {
            get { return this._fileId; }
            set { this._fileId = value; }
        }

        /// <summary>
        /// Because no Order is set, the elements sort alphabetically: CumulativeImport, FileId,
        /// RequestUniqueIdentifier.
        /// </summary>
        [MessageBodyMember()]
        public bool CumulativeImport
        {
            get { return this._cumulativeImport; }
            set { this._cumulativeImport = value; }
        }

        /// <summary>
        /// ExtensionData is not a body member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class SetupRequestLotsImportRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.SetupRequestLotsImportRequestMessageGenerated
    {
        /// <summary>
        /// Mirrors the protected constructor of the Generated class.
        /// </summary>
        protected SetupRequestLotsImportRequestMessage()
        {
        }

        /// <summary>
        /// Forwards the caller.
        /// </summary>
        public SetupRequestLotsImportRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the info.
        /// </summary>
        public SetupRequestLotsImportRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class SetupRequestLotsImportResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so an unset response reads as unsuccessful.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Null unless set. No code here ties it to Success, so a response can carry true together
        /// with a message, or false with none.
        /// </summary>
        private string _errorMessage;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Body element Success.
        /// </summary>
        [MessageBodyMember()]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }

        /// <summary>
        /// Body element ErrorMessage, sorted before Success under alphabetical ordering.
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage
        {
            get { return this._errorMessage; }
            set { this._errorMessage = value; }
        }

        /// <summary>
        /// Unrelated to Success and ErrorMessage.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class SetupRequestLotsImportResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.SetupRequestLotsImportResponseMessageGenerated
    {
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class StartRequestLotsImportRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Same three fields as the setup request, but declared independently. Editing one message
        /// does not update the other.
        /// </summary>
        private string _requestUniqueIdentifier;
        /// <summary>
        /// Null unless set, as in the setup request.
        /// </summary>
        private string _fileId;
        /// <summary>
        /// Defaults to false, as in the setup request.
        /// </summary>
        private bool _cumulativeImport;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, matching every other request.
        /// </summary>
        protected StartRequestLotsImportRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Sets no body member.
        /// </summary>
        public StartRequestLotsImportRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Sets no body member.
        /// </summary>
        public StartRequestLotsImportRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Same element name as the setup request.
        /// </summary>
        [MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get { return this._requestUniqueIdentifier; }
            set { this._requestUniqueIdentifier = value; }
        }

        /// <summary>
        /// Same element name as the setup request.
        /// </summary>
        [MessageBodyMember()]
        public string FileId
        {
            get { return this._fileId; }
            set { this._fileId = value; }
        }

        /// <summary>
        /// Same element name as the setup request.
        /// </summary>
        [MessageBodyMember()]
        public bool CumulativeImport
        {
            get { return this._cumulativeImport; }
            set { this._cumulativeImport = value; }
        }

        /// <summary>
        /// ExtensionData, as in every message here.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class StartRequestLotsImportRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.StartRequestLotsImportRequestMessageGenerated
    {
        /// <summary>
        /// Mirrors the protected Generated constructor.
        /// </summary>
        protected StartRequestLotsImportRequestMessage()
        {
        }

        /// <summary>
        /// Forwards the caller.
        /// </summary>
        public StartRequestLotsImportRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the info.
        /// </summary>
        public StartRequestLotsImportRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class StartRequestLotsImportResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// False unless set, so a missing assignment looks the same as a failure.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Null unless set. Nothing enforces that it is filled when Success is false.
        /// </summary>
        private string _errorMessage;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Body element Success.
        /// </summary>
        [MessageBodyMember()]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }

        /// <summary>
        /// Body element ErrorMessage.
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage
        {
            get { return this._errorMessage; }
            set { this._errorMessage = value; }
        }

        /// <summary>
        /// Backing property for IExtensibleDataObject, closing out the last message pair.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{

    [System.ServiceModel.MessageContract()]
    public partial class StartRequestLotsImportResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.StartRequestLotsImportResponseMessageGenerated
    {
    }
}
