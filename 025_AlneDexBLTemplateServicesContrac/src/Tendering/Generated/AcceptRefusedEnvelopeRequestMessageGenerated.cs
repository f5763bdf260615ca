using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request body to accept an envelope that was refused earlier, with a justification text.
    /// </summary>
    [MessageContract]
    public class AcceptRefusedEnvelopeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private Nullable<long> _inboxEnvelopeId;
        /// <summary>
        /// Nullable, so an id left unset travels as null, not as 0. For example, an unset PhaseId
        /// arrives null while a phase numbered 0 arrives as 0.
        /// </summary>
        private Nullable<long> _phaseId;
        private string _justification;
        /// <summary>
        /// The NonSerialized attribute governs only field-based serializers. This field is never
        /// written into the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected AcceptRefusedEnvelopeRequestMessageGenerated() : base() {}

        /// <summary>
        /// Constructs a new <c>AcceptRefusedEnvelopeRequestMessageGenerated</c> object
        /// with the given parameters.
        /// </summary>
        public AcceptRefusedEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a AcceptRefusedEnvelopeRequestMessageGenerated message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public AcceptRefusedEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

        //---------------------------------------------------------------------
        // Public properties
        //---------------------------------------------------------------------		
        [MessageBodyMember]
        public  Nullable<long> InboxEnvelopeId
        {
            get { return _inboxEnvelopeId; }
            set { _inboxEnvelopeId = value; }
        }

        [MessageBodyMember]
        public  Nullable<long> PhaseId
        {
            get { return _phaseId; }
            set { _phaseId = value; }
        }

        /// <summary>
        /// Free text, sent as given. It may be null or empty.
        /// </summary>
        [MessageBodyMember]
        public  string Justification
        {
            get { return _justification; }
            set { _justification = value; }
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
