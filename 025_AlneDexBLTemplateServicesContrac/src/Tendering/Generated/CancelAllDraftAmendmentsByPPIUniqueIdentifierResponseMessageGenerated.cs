/*
 * Response message for the cancel-by-PPI call. It reports its outcome as a Success flag plus an
 * ErrorMessage string, both body members. The two are set independently, so a consumer should read
 * both.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CancelAllDraftAmendmentsByPPIUniqueIdentifierResponseMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CancelAllDraftAmendmentsByPPIUniqueIdentifierResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a response whose flag is never set reads as not successful.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Nothing here ties a non-null message to a false Success, or a null one to true.
        /// </summary>
        private string _errorMessage;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  bool Success
        {
            get { return _success; }
            set { _success = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
