/*
 * Request body for ApplySelectedFunctionToScale holding two long identifiers and a
 * RelativeEvaluationScaleDataContract, each sent as its own message body element on top of the
 * caller data kept by RequestMessageDataContract. Properties store and return their fields
 * directly, with no validation.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class ApplySelectedFunctionToScaleRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Both id fields are non-nullable longs, so an id that is never set is sent as 0; for
        /// example, a request with only ScaleToApply filled goes out with EvalSystemId 0 and
        /// SelectedFunctionId 0.
        /// </summary>
        private long _evalSystemId;

        private long _selectedFunctionId;

        /// <summary>
        /// Null until assigned; the setter stores the reference as given.
        /// </summary>
        private RelativeEvaluationScaleDataContract _scaleToApply;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	    /// <summary>
	    /// Protected, so a request made outside the hierarchy always goes through one of the base
	    /// constructors that take caller information.
	    /// </summary>
	    protected ApplySelectedFunctionToScaleRequestMessageGenerated()
        {
        }
        
        public ApplySelectedFunctionToScaleRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ApplySelectedFunctionToScaleRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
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
        public RelativeEvaluationScaleDataContract ScaleToApply
        {
            get
            {
                return _scaleToApply;
            }
            set
            {
                _scaleToApply = value;
            }
        }
        
        /// <summary>
        /// No MessageBodyMember attribute, so it is not a body element.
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
