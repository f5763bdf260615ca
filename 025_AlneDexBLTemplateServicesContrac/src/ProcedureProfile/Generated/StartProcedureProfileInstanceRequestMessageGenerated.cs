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
    /// Request body for starting a procedure profile instance without naming a version. Its members
    /// match the by-version request except for SpecificVersion.
    /// </summary>
    [MessageContract]
    public class StartProcedureProfileInstanceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private string _uniqueName;
        /// <summary>
        /// Travels together with UniqueName in the same body.
        /// </summary>
        private string _docTypeFullName;
        /// <summary>
        /// The NonSerialized attribute governs only field-based serializers. This field is never
        /// written into the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected StartProcedureProfileInstanceRequestMessageGenerated() : base() {}

        /// <summary>
        /// Constructs a new <c>StartProcedureProfileInstanceRequestMessageGenerated</c> object
        /// with the given parameters.
        /// </summary>
        public StartProcedureProfileInstanceRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a StartProcedureProfileInstanceRequestMessageGenerated message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public StartProcedureProfileInstanceRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

        //---------------------------------------------------------------------
        // Public properties
        //---------------------------------------------------------------------		
        [MessageBodyMember]
        public  string UniqueName
        {
            // The property name is the wire element name, so renaming it breaks existing callers.
            get { return _uniqueName; }
            set { _uniqueName = value; }
        }

        [MessageBodyMember]
        public  string DocTypeFullName
        {
            get { return _docTypeFullName; }
            set { _docTypeFullName = value; }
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
