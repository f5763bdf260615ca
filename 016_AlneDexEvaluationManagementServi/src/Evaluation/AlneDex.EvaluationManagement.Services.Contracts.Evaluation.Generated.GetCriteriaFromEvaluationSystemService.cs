/*
 * Defines the message shapes and client type for an evaluation service. The requests read the
 * criteria or variables of an evaluation system, read the variables of a math function, or prepare
 * edit and management models for evaluation matrices and systems. Each message is split in two: a
 * *Generated base in the Generated namespace holds the fields, the MessageBodyMember properties
 * and an ExtensionData slot, and a thin subclass in the parent namespace only forwards
 * constructors, so callers create and exchange the subclass. Request messages must be built from
 * an IRequestCaller or a RequestMessageInfo, which goes to the shared request base; response
 * messages are built with no arguments and filled through setters. No property validates or
 * transforms anything: each getter returns exactly what its setter last stored.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Client for the evaluation service that adds no members of its own. Every constructor passes
    /// its arguments unchanged to EvaluationServiceClientGenerated, so whatever that base does with
    /// endpoints, addresses and bindings applies as is.
    /// </summary>
    public class EvaluationServiceClient : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.EvaluationServiceClientGenerated {
        /// <summary>
        /// Passes no endpoint name or address, so endpoint choice is left entirely to the base
        /// constructor.
        /// </summary>
        public EvaluationServiceClient() {
        }
        /// <summary>
        /// Takes an endpoint configuration name; nothing here checks the name, so a wrong or
        /// missing entry can only fail inside the base.
        /// </summary>
        public EvaluationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        /// <summary>
        /// Takes an explicit EndpointAddress and no configuration name.
        /// </summary>
        public EvaluationServiceClient(System.ServiceModel.EndpointAddress address) : 
                base(address) {
        }
        /// <summary>
        /// Passes both an endpoint name and an address; how the base combines the two is not
        /// decided here.
        /// </summary>
        public EvaluationServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address) {
        }
        /// <summary>
        /// The one overload that passes a Binding object along with the address instead of naming
        /// any configuration entry.
        /// </summary>
        public EvaluationServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding) {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Request for the criteria of one evaluation system. MessageContract makes WCF map the class
    /// to a SOAP message whose body parts are the members marked MessageBodyMember. The class also
    /// derives from RequestMessageDataContract for the shared request handling.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetCriteriaFromEvaluationSystemRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing field for EvalSystemId. Because it is a plain long, a request whose id was never
        /// assigned carries 0 rather than an absent value.
        /// </summary>
        private long _evalSystemId;
        
        /// <summary>
        /// NonSerialized keeps the extension holder out of field-based serializers that honor the
        /// attribute; the holder is reached only through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot create a request without caller information, while
        /// subclasses can still chain to it.
        /// </summary>
        protected GetCriteriaFromEvaluationSystemRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Main way to build the request: the caller goes straight to RequestMessageDataContract,
        /// and this class keeps no copy of its own.
        /// </summary>
        public GetCriteriaFromEvaluationSystemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Second way to build the request, from a ready-made RequestMessageInfo, which is also
        /// forwarded unchanged to the base.
        /// </summary>
        public GetCriteriaFromEvaluationSystemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Id of the system whose criteria are wanted. For example, EvalSystemId = 42 stores 42 in
        /// _evalSystemId, and that value is sent as one body part. There is no range check, so 0 or
        /// negative ids go out as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long EvalSystemId {
            get {
                return this._evalSystemId;
            }
            set {
                this._evalSystemId = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. A data contract serializer can keep members it did not
        /// recognize here and write them back when the object is serialized again, which lets data
        /// from a newer contract survive a round trip through this type.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// The type callers actually create for the criteria request. It declares no members, so every
    /// field and property comes from the Generated base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetCriteriaFromEvaluationSystemRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.GetCriteriaFromEvaluationSystemRequestMessageGenerated {
        /// <summary>
        /// Kept protected to match the base, so a caller or request info is still needed to make an
        /// instance.
        /// </summary>
        protected GetCriteriaFromEvaluationSystemRequestMessage() {
        }
        
        /// <summary>
        /// Forwards the caller to the Generated base and adds nothing.
        /// </summary>
        public GetCriteriaFromEvaluationSystemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Forwards the request info to the Generated base and adds nothing.
        /// </summary>
        public GetCriteriaFromEvaluationSystemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Response carrying the criteria list. It declares no constructor, so it gets the implicit
    /// public parameterless one, which chains to the parameterless constructor of
    /// ResponseMessageDataContract; the service then fills it through the Criteria setter.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetCriteriaFromEvaluationSystemResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned. A response whose list was never set therefore sends no list at all,
        /// which is not the same as an empty CustomListDataContract.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationCriteriaDataContract> _criteria;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Criteria for the requested system. Because this is a single MessageBodyMember, the whole
        /// CustomListDataContract travels as one body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationCriteriaDataContract> Criteria {
            get {
                return this._criteria;
            }
            set {
                this._criteria = value;
            }
        }
        
        /// <summary>
        /// Same extension-data slot as on the request classes, kept so unknown members can
        /// round-trip through the response.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Empty subclass that services return and callers read; all state lives in the Generated base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetCriteriaFromEvaluationSystemResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.GetCriteriaFromEvaluationSystemResponseMessageGenerated {
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Request for the variables defined by an evaluation system. It has the same shape as the
    /// criteria request (an EvalSystemId plus extension data) but is a distinct type, so one cannot
    /// be passed where the other is expected.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetVariablesFromEvaluationSystemRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to 0 when never assigned, just like the id in the criteria request.
        /// </summary>
        private long _evalSystemId;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected for the same reason as the other requests: an instance needs a caller or
        /// request info.
        /// </summary>
        protected GetVariablesFromEvaluationSystemRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Hands the caller to the request base unchanged.
        /// </summary>
        public GetVariablesFromEvaluationSystemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Hands the request info to the request base unchanged.
        /// </summary>
        public GetVariablesFromEvaluationSystemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Id of the evaluation system whose variables are wanted; it is stored and returned
        /// without any lookup or check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long EvalSystemId {
            get {
                return this._evalSystemId;
            }
            set {
                this._evalSystemId = value;
            }
        }
        
        /// <summary>
        /// Extension-data slot that keeps unrecognized members of this request during serialization
        /// round trips.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Public request type for evaluation-system variables; its constructors only forward to the
    /// Generated base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetVariablesFromEvaluationSystemRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.GetVariablesFromEvaluationSystemRequestMessageGenerated {
        protected GetVariablesFromEvaluationSystemRequestMessage() {
        }
        
        public GetVariablesFromEvaluationSystemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetVariablesFromEvaluationSystemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Response listing MathFunctionVariableDataContract items for an evaluation system. The
    /// math-function variables response below uses the same item type, but the two responses remain
    /// separate classes.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetVariablesFromEvaluationSystemResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until the service assigns a list, so readers must allow for a missing list as well
        /// as an empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract> _variables;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Variables found for the requested system, sent as a single body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract> Variables {
            get {
                return this._variables;
            }
            set {
                this._variables = value;
            }
        }
        
        /// <summary>
        /// Extension-data slot for this response, with the same round-trip role as on the other
        /// messages.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Empty subclass returned to callers; all members come from the Generated base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetVariablesFromEvaluationSystemResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.GetVariablesFromEvaluationSystemResponseMessageGenerated {
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Request for the variables of one math function. It is keyed by MathFunctionId instead of an
    /// evaluation system id.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetVariablesFromMathFunctionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A long, so a request built without setting MathFunctionId sends 0.
        /// </summary>
        private long _mathFunctionId;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the hierarchy must supply a caller or request info.
        /// </summary>
        protected GetVariablesFromMathFunctionRequestMessageGenerated() {
        }
        
        public GetVariablesFromMathFunctionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetVariablesFromMathFunctionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Id of the math function. For example, MathFunctionId = 7 is sent as 7, with no existence
        /// or range check in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long MathFunctionId {
            get {
                return this._mathFunctionId;
            }
            set {
                this._mathFunctionId = value;
            }
        }
        
        /// <summary>
        /// Extension-data slot for this request.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Public request type for math-function variables; its three constructors mirror those of the
    /// Generated base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetVariablesFromMathFunctionRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.GetVariablesFromMathFunctionRequestMessageGenerated {
        protected GetVariablesFromMathFunctionRequestMessage() {
        }
        
        public GetVariablesFromMathFunctionRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetVariablesFromMathFunctionRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Response to the math-function variables request. Field for field it matches the
    /// evaluation-system variables response, but it is a separate type bound to its own request.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetVariablesFromMathFunctionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned by the service.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract> _variables;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Variables of the requested math function, carried as one body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract> Variables {
            get {
                return this._variables;
            }
            set {
                this._variables = value;
            }
        }
        
        /// <summary>
        /// Extension-data slot for this response.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Empty subclass that callers receive; all state is in the Generated base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetVariablesFromMathFunctionResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.GetVariablesFromMathFunctionResponseMessageGenerated {
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Request to prepare the edit model for an evaluation matrix. Both of its body members are
    /// optional at the contract level, since one is nullable and the other a reference type.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationMatrixEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable long: null leaves the matrix unspecified, which is distinct from any numeric
        /// id, 0 included.
        /// </summary>
        private System.Nullable<long> _evaluationMatrix;
        
        /// <summary>
        /// Name of a controller init action, passed through as text with no check.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected InitEvaluationMatrixEditModelRequestMessageGenerated() {
        }
        
        public InitEvaluationMatrixEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitEvaluationMatrixEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Despite its name, this carries only a numeric identifier or null, while the
        /// EvaluationMatrix property on the response is a full EvaluationMatrixDataContract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> EvaluationMatrix {
            get {
                return this._evaluationMatrix;
            }
            set {
                this._evaluationMatrix = value;
            }
        }
        
        /// <summary>
        /// Controller init action name, stored and sent exactly as given; null and empty strings
        /// are not rejected.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Extension-data slot for this request.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Public request type for the matrix edit model; it only forwards constructors.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationMatrixEditModelRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationMatrixEditModelRequestMessageGenerated {
        protected InitEvaluationMatrixEditModelRequestMessage() {
        }
        
        public InitEvaluationMatrixEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitEvaluationMatrixEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Response holding the prepared matrix edit model: the matrix, a row-display flag, the
    /// evaluation systems found and the selected system's name. Each member is set on its own, and
    /// nothing here keeps them consistent with one another.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationMatrixEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Full matrix contract, which is null when the service did not fill it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixDataContract _evaluationMatrix;
        
        /// <summary>
        /// Three-valued: true, false, or null when left unset. Code that converts it to bool has to
        /// decide how to treat null.
        /// </summary>
        private System.Nullable<bool> _displayEvaluationSystemRow;
        
        /// <summary>
        /// Evaluation systems found for the model; null when the service returned no list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryResultSetDataContract> _foundEvaluationSystems;
        
        /// <summary>
        /// Name of the selected evaluation system, sent as a separate string. No check ties it to
        /// an entry in FoundEvaluationSystems.
        /// </summary>
        private string _selectedEvalSystemName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The matrix being edited, as one body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixDataContract EvaluationMatrix {
            get {
                return this._evaluationMatrix;
            }
            set {
                this._evaluationMatrix = value;
            }
        }
        
        /// <summary>
        /// Whether to show the evaluation system row; see the field above for how null behaves.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayEvaluationSystemRow {
            get {
                return this._displayEvaluationSystemRow;
            }
            set {
                this._displayEvaluationSystemRow = value;
            }
        }
        
        /// <summary>
        /// Search results of evaluation systems attached to the edit model.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryResultSetDataContract> FoundEvaluationSystems {
            get {
                return this._foundEvaluationSystems;
            }
            set {
                this._foundEvaluationSystems = value;
            }
        }
        
        /// <summary>
        /// Selected system name, returned exactly as stored.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedEvalSystemName {
            get {
                return this._selectedEvalSystemName;
            }
            set {
                this._selectedEvalSystemName = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Empty subclass that callers receive for the matrix edit model.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationMatrixEditModelResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationMatrixEditModelResponseMessageGenerated {
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Request for the matrix management model. It carries initial search parameters together with
    /// context strings for the user, the perspective, the controller screen and the init action.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationMatrixManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Initial search parameters; null when the caller supplies none.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// Backing field for PerpectiveName. Keep the property spelling: MessageBodyMember is given
        /// no Name here, so the property name becomes the body part name, and renaming it changes
        /// the message.
        /// </summary>
        private string _perpectiveName;
        
        /// <summary>
        /// Code of the logged-in user, sent as plain text and not verified by this class.
        /// </summary>
        private string _loggedUserCode;
        
        /// <summary>
        /// Controller screen code, passed through as text.
        /// </summary>
        private string _controllerScreenCode;
        
        /// <summary>
        /// Controller init action name, passed through as text.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so management requests are always created with a caller or request info.
        /// </summary>
        protected InitEvaluationMatrixManagementModelRequestMessageGenerated() {
        }
        
        public InitEvaluationMatrixManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitEvaluationMatrixManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Starting search parameters for the management model, sent as one body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }
        
        /// <summary>
        /// Perspective name. Any string, including null, is accepted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }
        
        /// <summary>
        /// User code exposed as a body member; whatever the caller stores here is what the service
        /// receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }
        
        /// <summary>
        /// Screen code exposed as a body member, with no format check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
        }
        
        /// <summary>
        /// Init action name exposed as a body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Extension-data slot for this request.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Public management-model request; all data lives in the Generated base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationMatrixManagementModelRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationMatrixManagementModelRequestMessageGenerated {
        protected InitEvaluationMatrixManagementModelRequestMessage() {
        }
        
        public InitEvaluationMatrixManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitEvaluationMatrixManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Response with the management model state: search results, the criteria used, UI flags,
    /// paging values, folder selection, and custom query rows and columns. All of these are
    /// independent fields.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationMatrixManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Matrix search result rows; null when not assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Search criteria sent back with the results, stored as given.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Flag for showing advanced parameters; nullable, so it can be true, false or unset.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        /// <summary>
        /// Whether a search was run. It is set independently of MatchingResult, so it may be true
        /// while the list is null.
        /// </summary>
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// Page number, stored as given. Nothing here ties it to StartIndex or EndIndex.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        /// <summary>
        /// Start index of the page, nullable; no check keeps it at or below EndIndex.
        /// </summary>
        private System.Nullable<int> _startIndex;
        
        /// <summary>
        /// End index of the page, nullable, with no check against the result count.
        /// </summary>
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// Paging style held as a nullable int. This class gives the numbers no meaning.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        /// <summary>
        /// Whether custom search mode is active; nullable, like the other flags.
        /// </summary>
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// Folder currently selected in the model, or null.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// Extra folders offered with the model, or null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Rows from a custom query, kept apart from MatchingResult.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        /// <summary>
        /// Columns that describe the custom query rows.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Matrix search results for the management view.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// Search criteria echoed back to the caller, as one body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        /// <summary>
        /// Advanced-parameters flag, returned exactly as stored.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        /// <summary>
        /// Search-executed flag, returned exactly as stored.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }
        
        /// <summary>
        /// Page number body member. For example, a caller can set PageNumber = 2, StartIndex = 10
        /// and EndIndex = 19, and the three values are sent unchanged, whether or not they agree
        /// with each other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        
        /// <summary>
        /// Start index body member, with no validation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        
        /// <summary>
        /// End index body member, with no validation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }
        
        /// <summary>
        /// Paging style body member, stored as a nullable int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        
        /// <summary>
        /// Custom-search flag body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }
        
        /// <summary>
        /// Selected folder body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        /// <summary>
        /// Extra folders body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }
        
        /// <summary>
        /// Custom query rows body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }
        
        /// <summary>
        /// Custom query columns body member. Readers pair these columns with CustomQueryResult
        /// themselves, since this class does not link the two.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }
        
        /// <summary>
        /// Extension-data slot for this response.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Empty subclass that callers receive for the management model.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationMatrixManagementModelResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationMatrixManagementModelResponseMessageGenerated {
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated {
    /// <summary>
    /// Request to prepare the edit model for an evaluation system. It carries the system reference
    /// and the name of a controller init action.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationSystemEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Identifies the evaluation system as a string, unlike the numeric EvalSystemId used by
        /// the criteria and variables requests.
        /// </summary>
        private string _evaluationSystem;
        
        /// <summary>
        /// Controller init action name, passed through unchanged.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so an instance needs a caller or request info.
        /// </summary>
        protected InitEvaluationSystemEditModelRequestMessageGenerated() {
        }
        
        public InitEvaluationSystemEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitEvaluationSystemEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Evaluation system reference as text; null and empty strings are sent as they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EvaluationSystem {
            get {
                return this._evaluationSystem;
            }
            set {
                this._evaluationSystem = value;
            }
        }
        
        /// <summary>
        /// Init action name body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Extension-data slot for this request.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation {
    /// <summary>
    /// Public request type for the evaluation system edit model; it only forwards constructors to
    /// the Generated base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitEvaluationSystemEditModelRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemEditModelRequestMessageGenerated {
        /// <summary>
        /// Kept protected to match the base, so every instance starts from a caller or request
        /// info.
        /// </summary>
        protected InitEvaluationSystemEditModelRequestMessage() {
        }
        
        public InitEvaluationSystemEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitEvaluationSystemEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
