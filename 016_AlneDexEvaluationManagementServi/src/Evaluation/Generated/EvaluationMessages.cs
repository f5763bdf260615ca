/*
 * Defines request and response message contracts for an evaluation service: setting up a
 * math-function selection, an evaluation-model simulation, weighting-model edit and management
 * views, and removing criteria or rules from an evaluation system. Each message is a pair. A class
 * in the Generated namespace holds private fields behind pass-through properties marked as message
 * body members, and a thin partial subclass in the parent namespace only forwards constructors.
 * Requests derive from RequestMessageDataContract and can only be built publicly with an
 * IRequestCaller or a RequestMessageInfo, while responses derive from ResponseMessageDataContract
 * and have a public parameterless constructor. Every class implements IExtensibleDataObject, and
 * no member validates or computes anything.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectMathFunctionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing store for the only body member this request declares itself. The value is sent
        /// exactly as assigned, and it is null when no caller sets it.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized keeps this bag out of formatter-based field serialization. It is reached
        /// only through ExtensionData, which has no MessageBodyMember attribute, so it never
        /// becomes a separate body part.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the type hierarchy must use an overload that supplies caller
        /// context. The subclass's own protected constructor chains here implicitly.
        /// </summary>
        protected InitSelectMathFunctionModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Hands the caller to the base constructor and touches no body member, so
        /// ControllerInitActionName starts out null until it is assigned.
        /// </summary>
        public InitSelectMathFunctionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Alternative to the caller overload for when request information already exists as a
        /// RequestMessageInfo. The body state is the same: nothing is set.
        /// </summary>
        public InitSelectMathFunctionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// The setter stores the string unchanged, with no trimming, empty check or null check. An
        /// empty string and null are both sent as they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. DataContractSerializer puts any elements it does not
        /// recognise here when reading and writes them back out when writing, so a round trip
        /// through this contract keeps data added by a newer peer.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectMathFunctionModelRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitSelectMathFunctionModelRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor, so the subclass keeps the same rule that
        /// public construction needs a caller or request info.
        /// </summary>
        protected InitSelectMathFunctionModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Forwards the caller unchanged. The subclass adds no state, and because it is partial,
        /// another declaration of the same class can add members without editing the Generated
        /// base.
        /// </summary>
        public InitSelectMathFunctionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards the RequestMessageInfo to the base overload of the same shape. The result is
        /// identical to building the Generated type directly.
        /// </summary>
        public InitSelectMathFunctionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectMathFunctionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The result rows of a math-function search. Null means the service left the list unset,
        /// which differs from an empty CustomListDataContract returned after a search with no hits.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchQueryResultSetDataContract> _foundFunctions;
        
        /// <summary>
        /// Nullable, so "nothing selected" (null) stays distinct from every real id value,
        /// including 0.
        /// </summary>
        private System.Nullable<long> _selectedFunctionId;
        
        /// <summary>
        /// Set independently of SelectedFunctionId. Nothing in this class keeps the id and the name
        /// consistent with each other or with an entry in FoundFunctions.
        /// </summary>
        private string _selectedFunctionName;
        
        /// <summary>
        /// Three-state flag: true, false, or null when the service gives no answer. Readers that
        /// use .Value without checking HasValue throw InvalidOperationException on null.
        /// </summary>
        private System.Nullable<bool> _requiresInputSearchParamValue;
        
        /// <summary>
        /// Nullable int with no range check. Any ordering between StartIndex and EndIndex, such as
        /// start not exceeding end, is up to the code that fills the response.
        /// </summary>
        private System.Nullable<int> _startIndex;
        
        /// <summary>
        /// Paired with StartIndex, and equally unchecked. Either index can be null while the other
        /// holds a value.
        /// </summary>
        private System.Nullable<int> _endIndex;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Returns the same list instance that was assigned, so changes a caller makes to that list
        /// after setting it show up in the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchQueryResultSetDataContract> FoundFunctions
        {
            get
            {
                return _foundFunctions;
            }
            set
            {
                _foundFunctions = value;
            }
        }
        
        /// <summary>
        /// Passes the nullable through as is. A value of 0 is carried like any other id and is not
        /// treated as "none".
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> SelectedFunctionId
        {
            get
            {
                return _selectedFunctionId;
            }
            set
            {
                _selectedFunctionId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedFunctionName
        {
            get
            {
                return _selectedFunctionName;
            }
            set
            {
                _selectedFunctionName = value;
            }
        }
        
        /// <summary>
        /// Carries the flag straight through. The class gives no default, so a response built with
        /// the parameterless constructor leaves it null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> RequiresInputSearchParamValue
        {
            get
            {
                return _requiresInputSearchParamValue;
            }
            set
            {
                _requiresInputSearchParamValue = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex
        {
            get
            {
                return _startIndex;
            }
            set
            {
                _startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex
        {
            get
            {
                return _endIndex;
            }
            set
            {
                _endIndex = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        /// <summary>
        /// Public and parameterless, unlike the request constructors: a response needs no caller
        /// context. Every body member starts null, and the service fills them one by one.
        /// </summary>
        public InitSelectMathFunctionModelResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectMathFunctionModelResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitSelectMathFunctionModelResponseMessageGenerated
    {
        /// <summary>
        /// Forwards to the public base constructor only. The subclass exists so that partial
        /// declarations can extend the message without touching the Generated base.
        /// </summary>
        public InitSelectMathFunctionModelResponseMessage()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSimulateEvaluationModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The only body value this request declares itself. It is shaped like the same-named field
        /// in the math-function request, but the two are independent types with no shared base
        /// field.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// Kept out of field-based serialization for the same reason as in the other messages. It
        /// surfaces only through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, to force public callers through an overload that supplies an IRequestCaller
        /// or a RequestMessageInfo.
        /// </summary>
        protected InitSimulateEvaluationModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes the caller to the base and sets no body member, so ControllerInitActionName
        /// begins as null.
        /// </summary>
        public InitSimulateEvaluationModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Same as the caller overload, but takes existing request information instead.
        /// </summary>
        public InitSimulateEvaluationModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Stored verbatim by the setter. Nothing limits its length or content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Holds unknown elements from deserialization so they survive being written back. It is
        /// not itself a message body member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSimulateEvaluationModelRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitSimulateEvaluationModelRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor, preserving the rule against building a request
        /// without caller context.
        /// </summary>
        protected InitSimulateEvaluationModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Forwards the caller unchanged and adds no state of its own.
        /// </summary>
        public InitSimulateEvaluationModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards the request info unchanged, so this subclass behaves like its Generated base
        /// apart from any partial additions.
        /// </summary>
        public InitSimulateEvaluationModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSimulateEvaluationModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A single EvaluationSystemDataContract object rather than a list. Null when the service
        /// does not provide one.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemDataContract _evalSystem;
        
        /// <summary>
        /// Nullable, so an unselected model (null) is distinct from any numeric id.
        /// </summary>
        private System.Nullable<long> _selectedEvalModelId;
        
        /// <summary>
        /// Assigned separately from SelectedEvalModelId. The class does not check that the name
        /// matches the id or anything inside EvalSystem.
        /// </summary>
        private string _selectedEvalModelName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The getter returns the stored reference itself, so callers share the object instead of
        /// receiving a copy.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemDataContract EvalSystem
        {
            get
            {
                return _evalSystem;
            }
            set
            {
                _evalSystem = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> SelectedEvalModelId
        {
            get
            {
                return _selectedEvalModelId;
            }
            set
            {
                _selectedEvalModelId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedEvalModelName
        {
            get
            {
                return _selectedEvalModelName;
            }
            set
            {
                _selectedEvalModelName = value;
            }
        }
        
        /// <summary>
        /// The round-trip bag for unrecognised elements. It has no MessageBodyMember attribute, so
        /// it is not a separate body part.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        /// <summary>
        /// Public parameterless constructor. EvalSystem and both selection members start null.
        /// </summary>
        public InitSimulateEvaluationModelResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSimulateEvaluationModelResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitSimulateEvaluationModelResponseMessageGenerated
    {
        /// <summary>
        /// Thin forwarder to the base constructor, open to extension through partial declarations.
        /// </summary>
        public InitSimulateEvaluationModelResponseMessage()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitWeightingModelEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A nullable long here, while the response member of the same name is a
        /// WeightingModelDataContract. Code that maps one to the other must not assume they share a
        /// type.
        /// </summary>
        private System.Nullable<long> _weightingModel;
        
        /// <summary>
        /// Sent as assigned, and null when the caller does not set it.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// Excluded from field-based serialization and reached only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so callers must supply an IRequestCaller or a RequestMessageInfo through the
        /// public overloads.
        /// </summary>
        protected InitWeightingModelEditModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Both WeightingModel and ControllerInitActionName start null after this constructor. Only
        /// the caller reaches the base.
        /// </summary>
        public InitWeightingModelEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// The request-info counterpart of the caller overload, with the same empty body state.
        /// </summary>
        public InitWeightingModelEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Null means no value was given. The setter accepts any long, including 0 and negative
        /// numbers, without checking.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> WeightingModel
        {
            get
            {
                return _weightingModel;
            }
            set
            {
                _weightingModel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Keeps elements the contract does not know so they are written back when the message is
        /// serialized again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitWeightingModelEditModelRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitWeightingModelEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor and keeps public construction tied to caller
        /// context.
        /// </summary>
        protected InitWeightingModelEditModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Forwards the caller unchanged. Being partial, the class can gain members in another
        /// declaration.
        /// </summary>
        public InitWeightingModelEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards the request info unchanged to the matching base overload.
        /// </summary>
        public InitWeightingModelEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitWeightingModelEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The full weighting-model object returned to the client. Compare the nullable long of the
        /// same name in the request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelDataContract _weightingModel;
        
        /// <summary>
        /// Three-state display flag. A null value leaves the choice to whoever reads the response,
        /// since no default is set here.
        /// </summary>
        private System.Nullable<bool> _displayEvaluationSystemRow;
        
        /// <summary>
        /// Evaluation-system search results, null when not supplied. Nothing here ties the list to
        /// EvaluationSystemId or SelectedEvalSystemName.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryResultSetDataContract> _foundEvaluationSystems;
        
        /// <summary>
        /// Set independently of EvaluationSystemId. The class keeps no link between the two.
        /// </summary>
        private string _selectedEvalSystemName;
        
        /// <summary>
        /// A list of EvaluationCriteriaDataContract entries, stored and returned as the same
        /// instance.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationCriteriaDataContract> _criteria;
        
        /// <summary>
        /// Nullable long, so an unset id stays distinct from 0.
        /// </summary>
        private System.Nullable<long> _evaluationSystemId;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Carries the reference as is. Changes to the object after assignment are visible through
        /// this property.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelDataContract WeightingModel
        {
            get
            {
                return _weightingModel;
            }
            set
            {
                _weightingModel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayEvaluationSystemRow
        {
            get
            {
                return _displayEvaluationSystemRow;
            }
            set
            {
                _displayEvaluationSystemRow = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryResultSetDataContract> FoundEvaluationSystems
        {
            get
            {
                return _foundEvaluationSystems;
            }
            set
            {
                _foundEvaluationSystems = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedEvalSystemName
        {
            get
            {
                return _selectedEvalSystemName;
            }
            set
            {
                _selectedEvalSystemName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationCriteriaDataContract> Criteria
        {
            get
            {
                return _criteria;
            }
            set
            {
                _criteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> EvaluationSystemId
        {
            get
            {
                return _evaluationSystemId;
            }
            set
            {
                _evaluationSystemId = value;
            }
        }
        
        /// <summary>
        /// The round-trip store for unknown elements. It is not part of the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        /// <summary>
        /// Public parameterless constructor. All six body members start null until the service
        /// assigns them.
        /// </summary>
        public InitWeightingModelEditModelResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitWeightingModelEditModelResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitWeightingModelEditModelResponseMessageGenerated
    {
        /// <summary>
        /// Forwards to the base constructor only.
        /// </summary>
        public InitWeightingModelEditModelResponseMessage()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitWeightingModelManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The search parameters the client starts with. The response type carries a member of the
        /// same type, SearchCriteria, which is filled separately.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The name is used as it stands. It is a plain string with no validation in this class.
        /// </summary>
        private string _perpectiveName;
        
        /// <summary>
        /// Sent exactly as the caller sets it, with no check against the caller data the base
        /// constructor receives.
        /// </summary>
        private string _loggedUserCode;
        
        /// <summary>
        /// Together with ControllerInitActionName, the second of two controller strings. Both are
        /// independent, and both start null.
        /// </summary>
        private string _controllerScreenCode;
        
        /// <summary>
        /// Stored unchanged. Null when the caller leaves it unset.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// Kept out of field-based serialization and exposed only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so building this request from outside the hierarchy requires caller context.
        /// </summary>
        protected InitWeightingModelManagementModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Sets none of the five body members. The caller creating the request must assign each one
        /// after construction.
        /// </summary>
        public InitWeightingModelManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// The same behaviour as the caller overload, built from existing request information.
        /// </summary>
        public InitWeightingModelManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Returns the assigned instance, so the request and the code that built it share one
        /// parameters object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return _initialSearchParameters;
            }
            set
            {
                _initialSearchParameters = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName
        {
            get
            {
                return _perpectiveName;
            }
            set
            {
                _perpectiveName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode
        {
            get
            {
                return _loggedUserCode;
            }
            set
            {
                _loggedUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode
        {
            get
            {
                return _controllerScreenCode;
            }
            set
            {
                _controllerScreenCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised elements so they are written back on the next serialization.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitWeightingModelManagementModelRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitWeightingModelManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor and keeps the construction rule.
        /// </summary>
        protected InitWeightingModelManagementModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Forwards the caller unchanged and adds no fields.
        /// </summary>
        public InitWeightingModelManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards the request info unchanged to the base overload.
        /// </summary>
        public InitWeightingModelManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitWeightingModelManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The result rows for the standard search. CustomQueryResult and CustomQueryColumns form a
        /// separate list pair, and this class does not decide which one a reader should use.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// The criteria echoed back with the results. It has the same type as
        /// InitialSearchParameters in the request, but the two are separate instances unless the
        /// service assigns the same one.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Three-state flag. Null means the service gave no preference.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        /// <summary>
        /// Nullable, so "not reported" (null) differs from an explicit false.
        /// </summary>
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// Nullable int with no bounds check. Whether numbering starts at 0 or 1 is up to the code
        /// that sets it.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        /// <summary>
        /// Set independently of PageNumber and EndIndex. Nothing here keeps the three consistent.
        /// </summary>
        private System.Nullable<int> _startIndex;
        
        /// <summary>
        /// No check against StartIndex is made. Either index can be null on its own.
        /// </summary>
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// Carried as a nullable int with no set of allowed values defined here. Any value passes.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        /// <summary>
        /// Three-state flag, null when unset. It stands next to the CustomQueryResult and
        /// CustomQueryColumns lists, but nothing ties them together.
        /// </summary>
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// A single folder object, independent of the ExtraFolders list. It may or may not also
        /// appear in that list.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// A list of FolderDataContract, null when not supplied.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// The rows of the custom query. This class does not check that each row matches the
        /// entries in CustomQueryColumns.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        /// <summary>
        /// Column descriptions for CustomQueryResult. The two lists are set separately, so a reader
        /// must handle either being null while the other is filled.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// Excluded from field-based serialization and reached only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            set
            {
                _matchingResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryParametersDataContract SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            set
            {
                _searchCriteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            set
            {
                _displayAdvancedParams = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            set
            {
                _searchExecuted = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber
        {
            get
            {
                return _pageNumber;
            }
            set
            {
                _pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex
        {
            get
            {
                return _startIndex;
            }
            set
            {
                _startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex
        {
            get
            {
                return _endIndex;
            }
            set
            {
                _endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            set
            {
                _currentPagingStyle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            set
            {
                _customSearchMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            set
            {
                _selectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            set
            {
                _extraFolders = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            set
            {
                _customQueryResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            set
            {
                _customQueryColumns = value;
            }
        }
        
        /// <summary>
        /// Round-trip store for unknown elements. It is not part of the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        /// <summary>
        /// Public parameterless constructor. All thirteen body members start null.
        /// </summary>
        public InitWeightingModelManagementModelResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitWeightingModelManagementModelResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitWeightingModelManagementModelResponseMessageGenerated
    {
        /// <summary>
        /// Thin forwarder to the base constructor.
        /// </summary>
        public InitWeightingModelManagementModelResponseMessage()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RemoveCriteriaFromEvaluationSystemRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A list of long ids. Duplicates, an empty list or null all pass through unchanged,
        /// because the class does not inspect the contents.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _criteriaIdsToRemove;
        
        /// <summary>
        /// Although the name is singular, the type is a list of WeightingModelDataContract. It
        /// travels with the removal request in the same message.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelDataContract> _dirtyWeightingModel;
        
        /// <summary>
        /// A list of TieBreakingRuleDataContract entries sent alongside the ids to remove. It is
        /// stored by reference and not checked.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract> _dirtyTieBreakingRules;
        
        /// <summary>
        /// A non-nullable long. If it is never assigned it is sent as 0, so a caller cannot mark it
        /// as absent the way the nullable members can.
        /// </summary>
        private long _evalSystemId;
        
        /// <summary>
        /// Kept out of field-based serialization and exposed only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so public construction must go through a caller or request-info overload.
        /// </summary>
        protected RemoveCriteriaFromEvaluationSystemRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Sets no body member. The id lists start null, and EvalSystemId starts at 0.
        /// </summary>
        public RemoveCriteriaFromEvaluationSystemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// The request-info counterpart of the caller overload, with the same initial values.
        /// </summary>
        public RemoveCriteriaFromEvaluationSystemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> CriteriaIdsToRemove
        {
            get
            {
                return _criteriaIdsToRemove;
            }
            set
            {
                _criteriaIdsToRemove = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelDataContract> DirtyWeightingModel
        {
            get
            {
                return _dirtyWeightingModel;
            }
            set
            {
                _dirtyWeightingModel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract> DirtyTieBreakingRules
        {
            get
            {
                return _dirtyTieBreakingRules;
            }
            set
            {
                _dirtyTieBreakingRules = value;
            }
        }
        
        /// <summary>
        /// A value type, so the getter always returns a number. The default 0 cannot be told apart
        /// from an explicit 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long EvalSystemId
        {
            get
            {
                return _evalSystemId;
            }
            set
            {
                _evalSystemId = value;
            }
        }
        
        /// <summary>
        /// Holds elements the contract does not recognise so they survive being written back.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RemoveCriteriaFromEvaluationSystemRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.RemoveCriteriaFromEvaluationSystemRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor and keeps the construction rule.
        /// </summary>
        protected RemoveCriteriaFromEvaluationSystemRequestMessage()
        {
        }
        
        /// <summary>
        /// Forwards the caller unchanged, and the subclass adds no state.
        /// </summary>
        public RemoveCriteriaFromEvaluationSystemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards the request info unchanged.
        /// </summary>
        public RemoveCriteriaFromEvaluationSystemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RemoveCriteriaFromEvaluationSystemResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain bool, so a response built with the parameterless constructor and not filled in
        /// reports false.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Set independently of Success. Nothing here requires it to be present when Success is
        /// false, or absent when it is true.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Returned as a list of WeightingModelDataContract, mirroring DirtyWeightingModel in the
        /// request. Null when the service sets nothing.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelDataContract> _changedWeightingModels;
        
        /// <summary>
        /// The response counterpart of DirtyTieBreakingRules. It is a separate list instance unless
        /// the service assigns the same one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract> _changedTieBreakingRules;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelDataContract> ChangedWeightingModels
        {
            get
            {
                return _changedWeightingModels;
            }
            set
            {
                _changedWeightingModels = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract> ChangedTieBreakingRules
        {
            get
            {
                return _changedTieBreakingRules;
            }
            set
            {
                _changedTieBreakingRules = value;
            }
        }
        
        /// <summary>
        /// Round-trip store for unknown elements. It is not a message body member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        /// <summary>
        /// Public parameterless constructor. Success starts false and the other body members start
        /// null.
        /// </summary>
        public RemoveCriteriaFromEvaluationSystemResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RemoveCriteriaFromEvaluationSystemResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.RemoveCriteriaFromEvaluationSystemResponseMessageGenerated
    {
        /// <summary>
        /// Forwards to the base constructor only.
        /// </summary>
        public RemoveCriteriaFromEvaluationSystemResponseMessage()
        {
        }
    }
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RemoveRuleFromEvaluationSystemRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Non-nullable, so it is sent as 0 when the caller never assigns it.
        /// </summary>
        private long _evalSystemId;
        
        /// <summary>
        /// A list of long ids. The class passes duplicates, an empty list or null through without
        /// inspecting them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _ruleIdsToRemove;
        
        /// <summary>
        /// Excluded from field-based serialization and reached only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so a public caller must supply caller context through one of the overloads.
        /// </summary>
        protected RemoveRuleFromEvaluationSystemRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Sets no body member. RuleIdsToRemove starts null and EvalSystemId starts at 0.
        /// </summary>
        public RemoveRuleFromEvaluationSystemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// The same initial state as the caller overload, built from existing request information.
        /// </summary>
        public RemoveRuleFromEvaluationSystemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long EvalSystemId
        {
            get
            {
                return _evalSystemId;
            }
            set
            {
                _evalSystemId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> RuleIdsToRemove
        {
            get
            {
                return _ruleIdsToRemove;
            }
            set
            {
                _ruleIdsToRemove = value;
            }
        }
        
        /// <summary>
        /// Keeps unrecognised elements so they are written back when this request is serialized
        /// again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
}
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class RemoveRuleFromEvaluationSystemRequestMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.RemoveRuleFromEvaluationSystemRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor and keeps public construction tied to caller
        /// context.
        /// </summary>
        protected RemoveRuleFromEvaluationSystemRequestMessage()
        {
        }
        
        /// <summary>
        /// Forwards the caller unchanged. Being partial, the class can be extended in another
        /// declaration.
        /// </summary>
        public RemoveRuleFromEvaluationSystemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards the request info unchanged, so this subclass behaves like its Generated base.
        /// </summary>
        public RemoveRuleFromEvaluationSystemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
