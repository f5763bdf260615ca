/*
 * Defines the body of the remove-attachment response as one list of key/value pairs named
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
    public class DataSheetLineRemoveAttachmentOperationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Not written by formatter-based serialization.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null until assigned. Get and set pass the same list reference without copying it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _currentAttachmentsList;
        
        /// <summary>
        /// This constructor is public and parameterless, so the serializer and callers can create
        /// an empty response.
        /// </summary>
        public DataSheetLineRemoveAttachmentOperationResponseMessageGenerated()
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
