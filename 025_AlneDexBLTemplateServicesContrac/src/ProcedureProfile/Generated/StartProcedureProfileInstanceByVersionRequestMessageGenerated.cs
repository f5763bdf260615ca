/*
 * Carries the request body for a versioned start: a name string, an integer version and a type
 * name string, as a WCF message contract. The header side comes from RequestMessageDataContract
 * through the constructors. Callers build it with an IRequestCaller, and server code can rebuild
 * it from a RequestMessageInfo; the three properties are then filled one by one. Only the members
 * tagged MessageBodyMember become body parts of the message, and none of the setters checks its
 * value.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public class StartProcedureProfileInstanceByVersionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private string _uniqueName;
        /// <summary>
        /// An int cannot be absent from the body, so if SpecificVersion is never assigned the
        /// message goes out with version 0.
        /// </summary>
        private int _specificVersion;
        private string _docTypeFullName;
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based field serialization, so the
        /// extension data is reached only through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected StartProcedureProfileInstanceByVersionRequestMessageGenerated() : base() {}

        /// <summary>
        /// Constructs a new <c>StartProcedureProfileInstanceByVersionRequestMessageGenerated</c> object
        /// with the given parameters.
        /// </summary>
        public StartProcedureProfileInstanceByVersionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a StartProcedureProfileInstanceByVersionRequestMessageGenerated message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public StartProcedureProfileInstanceByVersionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

        //---------------------------------------------------------------------
        // Public properties
        //---------------------------------------------------------------------		
        [MessageBodyMember]
        public  string UniqueName
        {
            get { return _uniqueName; }
            set { _uniqueName = value; }
        }

        [MessageBodyMember]
        public  int SpecificVersion
        {
            get { return _specificVersion; }
            set { _specificVersion = value; }
        }

        [MessageBodyMember]
        public  string DocTypeFullName
        {
            get { return _docTypeFullName; }
            set { _docTypeFullName = value; }
        }

        /// <summary>
        /// It has no MessageBodyMember tag, so the message contract does not write it into the
        /// body; it is here to satisfy IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
