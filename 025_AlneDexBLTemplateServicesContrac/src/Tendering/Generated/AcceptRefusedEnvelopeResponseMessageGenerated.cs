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
    /// Defines a reply with no body members of its own. The only member it declares is the
    /// ExtensionData storage that IExtensibleDataObject requires.
    /// </summary>
    [MessageContract]
    public class AcceptRefusedEnvelopeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// It is not tagged MessageBodyMember, so it is never written to the body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
