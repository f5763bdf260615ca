/*
 * Defines the body of the attach-document response as a single list of key/value pairs named
 * CurrentAttachmentsList. It builds on ResponseMessageDataContract, and IExtensibleDataObject adds
 * an ExtensionData store for undeclared members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineAttachDocumentOperationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Stays null unless assigned. The property hands the same list reference back and forth
        /// without copying it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _currentAttachmentsList;
        
        /// <summary>
        /// This constructor is public and parameterless, so the serializer and callers can build an
        /// empty response.
        /// </summary>
        public DataSheetLineAttachDocumentOperationResponseMessageGenerated()
        {
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> CurrentAttachmentsList
        {
            get
            {
                return this._currentAttachmentsList;
            }
            set
            {
                this._currentAttachmentsList = value;
            }
        }

        /// <summary>
        /// Store for undeclared members, as IExtensibleDataObject requires.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
