/*
 * Request body for ApplySelectedFunctionToVariable with the same two long identifiers as the scale
 * request, but a MathFunctionVariableDataContract in place of the scale, each sent as its own body
 * element. Properties store and return their fields directly, without checks.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class ApplySelectedFunctionToVariableRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Non-nullable, so an unset id goes out as 0; a request built with only VariableToApply
        /// set carries EvalSystemId 0 and SelectedFunctionId 0, which cannot be told apart from
        /// real ids of 0.
        /// </summary>
        private long _evalSystemId;

        private long _selectedFunctionId;

        /// <summary>
        /// Null until assigned; the setter keeps the reference it is given.
        /// </summary>
        private MathFunctionVariableDataContract _variableToApply;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	    /// <summary>
	    /// Protected, so requests created outside the hierarchy go through a base constructor that
	    /// takes an IRequestCaller or RequestMessageInfo.
	    /// </summary>
	    protected ApplySelectedFunctionToVariableRequestMessageGenerated()
        {
        }
        
        public ApplySelectedFunctionToVariableRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ApplySelectedFunctionToVariableRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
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
        public long SelectedFunctionId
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
        public MathFunctionVariableDataContract VariableToApply
        {
            get
            {
                return _variableToApply;
            }
            set
            {
                _variableToApply = value;
            }
        }
        
        /// <summary>
        /// Not marked MessageBodyMember, so it is not part of the message body.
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
