/*
 * Defines a WCF reply with a Success flag and two error strings as body parts. The fields are
 * independent, so nothing here forces an error text when Success is false or clears it when
 * Success is true.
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
    public class MarkComparativeAnalysisAsEditedResponseMessageGenerated : ResponseMessageDataContract
                                                                                       , IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a reply left unset reads as failure.
        /// </summary>
        [MessageBodyMember()]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }
        
        [MessageBodyMember()]
        public string ErrMessage
        {
            get { return this._errMessage; }
            set { this._errMessage = value; }
        }

        /// <summary>
        /// A second message beside ErrMessage; this class does not decide which one a client shows.
        /// </summary>
        [MessageBodyMember()]
        public string DefaultErrMessage
        {
            get { return this._defaultErrMessage; }
            set { this._defaultErrMessage = value; }
        }

        #region Private members
        /// <summary>
        /// NonSerialized excludes it from runtime field serialization.
        /// </summary>
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        bool _success;
        string _errMessage;
        string _defaultErrMessage;
        #endregion

        #region IExtensibleDataObject implementation
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
