/*
 * Gives the contract-documents zip call its response shape as a WCF message contract: one long
 * identifier travels in the message body, and the ResponseMessageDataContract base supplies the
 * fields every response shares. The class is partial and not sealed.
 * GetContractDocumentsZipResponseMessage in the parent namespace derives from it and adds only a
 * constructor, so code builds that subclass while this part keeps the data.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Linq;
    using Fenlalio.CommonLibrary.RefData;
    using Fenlalio.CommonLibrary.Services.Parties;
    using Fenlalio.ReferenceData;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Discussion;
    using AlneDex.Services.Community.Contracts.Discussion.Rating;
    using AlneDex.Services.Community.Contracts.FileLibrary;
    using AlneDex.CommonBusiness.Services.Contracts.Logging;
    using AlneDex.CommonBusiness.Services.Contracts.Content.Xml;
    using AlneDex.Services.Marketplace.Configuration;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetContractDocumentsZipResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing field for ZIPDocumentId. As a long it starts at 0, so a response whose setter is
        /// never called still sends 0 rather than leaving the part out.
        /// </summary>
        private long _zIPDocumentId;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only members with this attribute become body parts, and each part is named after its
        /// property. Renaming ZIPDocumentId therefore changes the element the receiving side looks
        /// for.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ZIPDocumentId
        {
            get
            {
                return this._zIPDocumentId;
            }
            set
            {
                this._zIPDocumentId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the cached extension data.
        /// </summary>
        /// <value>Cached extension data.</value>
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
