/*
 * Defines the body of the attach-document request: the target line id, a document group
 * identifier, the list of document ids to attach and the attachment side. It derives directly from
 * RequestMessageDataContract. Each body value is a property backed by a private field, with no
 * checks in either accessor. IExtensibleDataObject adds ExtensionData, a store for data whose
 * members this type does not declare.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineAttachDocumentOperationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backs ExtensionData. NonSerialized excludes it from formatter-based serialization.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// LineId is a value type, so a request that never sets it still carries 0.
        /// </summary>
        private long _lineId;
        
        private string _documentGroupUniqueIdentifier;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _documentsIdsToAttach;
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract _attachmentSide;
        
        /// <summary>
        ///Contructor for serialization. Not to be used by client code
        ///</summary>
        protected DataSheetLineAttachDocumentOperationRequestMessageGenerated()
        {
        }

        
        /// <summary>
        ///Constructor where one must set a request caller.
        ///</summary>
        public DataSheetLineAttachDocumentOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards reqInfo to the base. No constructor sets a body member, so all of them stay at
        /// their defaults until assigned.
        /// </summary>
        public DataSheetLineAttachDocumentOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        
        /// <summary>
        /// The setter keeps the reference as given. Null and an empty list are both accepted.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> DocumentsIdsToAttach
        {
            get
            {
                return this._documentsIdsToAttach;
            }
            set
            {
                this._documentsIdsToAttach = value;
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

        /// <summary>
        /// A plain get and set over the private field, exposed for IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
