/*
 * Defines a one-value WCF reply: a non-nullable IsEnabled body part plus extension data storage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    [MessageContract()]
    public class IsActionEnabledForStateByPPIResponseMessageGenerated : ResponseMessageDataContract
                                                                                 , IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain bool, so a reply that never sets it reports false, and unlike the Nullable flags
        /// there is no unset state.
        /// </summary>
        [MessageBodyMember()]
        public bool IsEnabled
        {
            get { return this._isEnabled; }
            set { this._isEnabled = value; }
        }
        
        #region Private members
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        bool _isEnabled;
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// Not marked as a body member, so it is not written into the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
