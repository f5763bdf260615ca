/*
 * Defines the reply to a channel activation with no body parts of its own, so everything it
 * carries comes from ResponseMessageDataContract apart from the ExtensionData slot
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
    public class ChannelActivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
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
