/*
 * Defines the reply to a channel deactivation with no body parts of its own, relying on
 * ResponseMessageDataContract for content and adding only the ExtensionData slot
 * IExtensibleDataObject requires.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class ChannelDeactivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Left out of field-based runtime serialization; it holds only unrecognised data.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
