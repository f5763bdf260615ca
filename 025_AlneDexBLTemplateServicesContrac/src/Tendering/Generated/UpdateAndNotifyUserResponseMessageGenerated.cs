/*
 * Defines a WCF response message for the update-and-notify operation that adds no
 * MessageBodyMember properties to the shared response base. Its only member is an ExtensionData
 * property, so whatever it reports comes from the base class.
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
    public class UpdateAndNotifyUserResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Public properties
        /// <summary>
        /// Not a body member; it only holds extension data set on the instance.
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
        public UpdateAndNotifyUserResponseMessageGenerated() { }
        #endregion
    }
}
