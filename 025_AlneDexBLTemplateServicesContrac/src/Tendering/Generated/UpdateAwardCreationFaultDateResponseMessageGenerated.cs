/*
 * Defines a WCF response message for the award-creation-fault-date update that adds no
 * MessageBodyMember properties to the shared response base. Its only member is an ExtensionData
 * property, and the service creates it through the public parameterless constructor.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Response message<br />
    /// <br />
    /// <br />
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAwardCreationFaultDateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Public properties
        /// <summary>
        /// Not a body member, so it adds nothing to the message body.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
        #region Constructors
        /// <summary>
        /// Response constructor
        /// </summary>
        public UpdateAwardCreationFaultDateResponseMessageGenerated() { }
        #endregion
    }
}
