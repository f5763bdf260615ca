/*
 * Defines a WCF reply that holds a single Success flag as its body part, plus extension data
 * storage.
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
    public class MoveCipheredFilesInProcedureInboxResponseMessageGenerated : ResponseMessageDataContract
                                                                                        , IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain bool that defaults to false, so an unset reply reads as failure; there is no
        /// separate error text.
        /// </summary>
        [MessageBodyMember()]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }
        
        #region Private members
        /// <summary>
        /// Excluded from runtime field serialization.
        /// </summary>
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        bool _success;
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// Kept out of the body, since it has no MessageBodyMember.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
