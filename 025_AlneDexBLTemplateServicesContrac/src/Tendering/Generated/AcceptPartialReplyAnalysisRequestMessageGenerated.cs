using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request body carrying a partial reply analysis and the workflow step it belongs to. Both
    /// contracts travel whole in the body.
    /// </summary>
    [MessageContract]
    public class AcceptPartialReplyAnalysisRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private ReplyAnalysisDataContract _replyAnalysis;
        /// <summary>
        /// Identifies the step the analysis is submitted from. This type does not check that it
        /// matches the analysis.
        /// </summary>
        private StepMetaDataDataContract _currentStep;
        /// <summary>
        /// The NonSerialized attribute governs only field-based serializers. This field is never
        /// written into the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected AcceptPartialReplyAnalysisRequestMessageGenerated() : base() {}

        /// <summary>
        /// Constructs a new <c>AcceptPartialReplyAnalysisRequestMessageGenerated</c> object
        /// with the given parameters.
        /// </summary>
        public AcceptPartialReplyAnalysisRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a AcceptPartialReplyAnalysisRequestMessageGenerated message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public AcceptPartialReplyAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

        //---------------------------------------------------------------------
        // Public properties
        //---------------------------------------------------------------------		
        [MessageBodyMember]
        public  ReplyAnalysisDataContract ReplyAnalysis
        {
            // Sent as given, including null. This type does not validate it.
            get { return _replyAnalysis; }
            set { _replyAnalysis = value; }
        }

        [MessageBodyMember]
        public  StepMetaDataDataContract CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }

        /// <summary>
        /// Holds elements the serializer did not recognise, so they are kept on a later write. Not
        /// part of the body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
