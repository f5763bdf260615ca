/*
 * Defines a WCF reply with a Success flag and an error message, both body parts, plus extension
 * data storage.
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
    public class NotifyOfPaymentDeadlineExpirationResponseMessageGenerated : ResponseMessageDataContract
                                                                                        , IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so an unset reply reads as failure.
        /// </summary>
        [MessageBodyMember()]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }
        
        /// <summary>
        /// Independent of Success; the class neither requires text on failure nor clears it on
        /// success.
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage
        {
            get { return this._errorMessage; }
            set { this._errorMessage = value; }
        }
        
        #region Private members
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        bool _success;
        string _errorMessage;
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// Not a body member, so it is not written into the body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
