using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    /// <summary>
    /// Request body asking whether the caller may access a document instance. The instance is named
    /// only by UniqueIdentifier.
    /// </summary>
    [MessageContract]
    public class VerifyAccessForDocumentInstanceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private string _uniqueIdentifier;
        /// <summary>
        /// The NonSerialized attribute governs only field-based serializers. This field is never
        /// written into the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected VerifyAccessForDocumentInstanceRequestMessageGenerated() : base() {}

        /// <summary>
        /// Constructs a new <c>VerifyAccessForDocumentInstanceRequestMessageGenerated</c> object
        /// with the given parameters.
        /// </summary>
        public VerifyAccessForDocumentInstanceRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a VerifyAccessForDocumentInstanceRequestMessageGenerated message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public VerifyAccessForDocumentInstanceRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

        //---------------------------------------------------------------------
        // Public properties
        //---------------------------------------------------------------------		
        [MessageBodyMember]
        public  string UniqueIdentifier
        {
            // A null or empty identifier is sent as is. This type does not check it.
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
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
