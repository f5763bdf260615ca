/*
 * Carries an access check request for an action as a WCF message contract with six body parts:
 * step metadata plus five strings naming the instance, the document, the request document, the
 * action and the user code. The header side comes from RequestMessageDataContract through the
 * constructors. One constructor takes an IRequestCaller for callers, and the other takes a
 * RequestMessageInfo so the server can rebuild the message. Every property is a plain pass-through
 * accessor, so null or empty values are sent unchanged.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public class VerifyAccessForActionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private StepMetaDataDataContract _stepMetaData;
        /// <summary>
        /// This is a plain string, not an object, and it is sent exactly as given.
        /// </summary>
        private string _procedureProfileInstance;
        private string _documentUniqueName;
        private string _requestDocumentUniqueName;
        private string _actionName;
        private string _userCode;
        /// <summary>
        /// NonSerialized makes formatter-based serialization of this object skip the extension
        /// data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected VerifyAccessForActionRequestMessageGenerated() : base() {}

        /// <summary>
        /// Constructs a new <c>VerifyAccessForActionRequestMessageGenerated</c> object
        /// with the given parameters.
        /// </summary>
        public VerifyAccessForActionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a VerifyAccessForActionRequestMessageGenerated message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public VerifyAccessForActionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

        //---------------------------------------------------------------------
        // Public properties
        //---------------------------------------------------------------------		
        [MessageBodyMember]
        public  StepMetaDataDataContract StepMetaData
        {
            get { return _stepMetaData; }
            set { _stepMetaData = value; }
        }

        /// <summary>
        /// No format is enforced here, so any string, including null, is accepted and placed in the
        /// body.
        /// </summary>
        [MessageBodyMember]
        public  string ProcedureProfileInstance
        {
            get { return _procedureProfileInstance; }
            set { _procedureProfileInstance = value; }
        }

        [MessageBodyMember]
        public  string DocumentUniqueName
        {
            get { return _documentUniqueName; }
            set { _documentUniqueName = value; }
        }

        [MessageBodyMember]
        public  string RequestDocumentUniqueName
        {
            get { return _requestDocumentUniqueName; }
            set { _requestDocumentUniqueName = value; }
        }

        [MessageBodyMember]
        public  string ActionName
        {
            get { return _actionName; }
            set { _actionName = value; }
        }

        /// <summary>
        /// The property name starts with a lowercase letter. MessageBodyMember defaults to the
        /// member name, so renaming this property changes the body part name that the receiving
        /// side expects.
        /// </summary>
        [MessageBodyMember]
        public  string userCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        /// <summary>
        /// It lacks MessageBodyMember, so it is not among the six body parts.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
