/*
 * Defines the body of the remove-attachment request: the target line id, a document group
 * identifier, the list of document ids to remove and the attachment side, plus a data sheet
 * identifier and separate buyer and supplier process codes. It derives directly from
 * RequestMessageDataContract, not from a shared line base. Every property stores and returns its
 * field with no checks. ExtensionData, required by IExtensibleDataObject, holds data for members
 * the type does not declare.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// MessageContract makes WCF shape the SOAP message from this type, with the MessageBodyMember
    /// properties as the body parts.
    /// </summary>
    [MessageContractAttribute()]
    public class DataSheetLineRemoveAttachmentOperationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backs ExtensionData. NonSerialized keeps formatter-based serialization from writing it.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// LineId is a value type, so an unset LineId is carried as 0 rather than being left out.
        /// </summary>
        private long _lineId;
        
        private string _documentGroupUniqueIdentifier;
        
        /// <summary>
        /// Null and empty lists are both accepted, and the same reference is kept rather than a
        /// copy.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _documentsIdsToRemove;
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract _attachmentSide;
        
        /// <summary>
        /// String identifiers like this one are not trimmed or checked, so null, empty and
        /// whitespace values stay exactly as set.
        /// </summary>
        private string _dataSheetIdentifier;
        
        /// <summary>
        /// The buyer and supplier codes are independent fields; setting one does not touch the
        /// other.
        /// </summary>
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        /// <summary>
        ///Contructor for serialization. Not to be used by client code
        ///</summary>
        protected DataSheetLineRemoveAttachmentOperationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///Constructor where one must set a request caller.
        ///</summary>
        public DataSheetLineRemoveAttachmentOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards reqInfo unchanged. Like the other constructors, it leaves every body member at
        /// its default.
        /// </summary>
        public DataSheetLineRemoveAttachmentOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMemberAttribute()]
        public long LineId
        {
            get
            {
                return this._lineId;
            }
            set
            {
                this._lineId = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string DocumentGroupUniqueIdentifier
        {
            get
            {
                return this._documentGroupUniqueIdentifier;
            }
            set
            {
                this._documentGroupUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> DocumentsIdsToRemove
        {
            get
            {
                return this._documentsIdsToRemove;
            }
            set
            {
                this._documentsIdsToRemove = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract AttachmentSide
        {
            get
            {
                return this._attachmentSide;
            }
            set
            {
                this._attachmentSide = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string DataSheetIdentifier
        {
            get
            {
                return this._dataSheetIdentifier;
            }
            set
            {
                this._dataSheetIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer
        {
            get
            {
                return this._processCodeBuyer;
            }
            set
            {
                this._processCodeBuyer = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier
        {
            get
            {
                return this._processCodeSupplier;
            }
            set
            {
                this._processCodeSupplier = value;
            }
        }

        /// <summary>
        /// Store for members this type does not declare, exposed for IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
