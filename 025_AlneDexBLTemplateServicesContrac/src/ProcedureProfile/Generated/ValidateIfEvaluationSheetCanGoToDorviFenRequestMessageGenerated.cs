using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    /// <summary>
    /// Request body asking whether an evaluation sheet may move to its next step. The whole sheet
    /// contract travels in the body.
    /// </summary>
    [MessageContract]
    public class ValidateIfEvaluationSheetCanGoToDorviFenRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private EvaluationSheetDataContract _evaluationSheet;
        /// <summary>
        /// The NonSerialized attribute governs only field-based serializers. This field is never
        /// written into the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected ValidateIfEvaluationSheetCanGoToDorviFenRequestMessageGenerated() : base() {}

        /// <summary>
        /// Constructs a new <c>ValidateIfEvaluationSheetCanGoToDorviFenRequestMessageGenerated</c> object
        /// with the given parameters.
        /// </summary>
        public ValidateIfEvaluationSheetCanGoToDorviFenRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a ValidateIfEvaluationSheetCanGoToDorviFenRequestMessageGenerated message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public ValidateIfEvaluationSheetCanGoToDorviFenRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

        //---------------------------------------------------------------------
        // Public properties
        //---------------------------------------------------------------------		
        [MessageBodyMember]
        public  EvaluationSheetDataContract EvaluationSheet
        {
            // A null sheet is sent as null. This type does not validate it.
            get { return _evaluationSheet; }
            set { _evaluationSheet = value; }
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
