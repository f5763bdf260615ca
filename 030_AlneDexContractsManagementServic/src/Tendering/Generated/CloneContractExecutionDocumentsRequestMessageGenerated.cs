/*
 * WCF message contract for the CloneContractExecutionDocuments request. It has three
 * CustomListDataContract<long> body parts, RemoveDocuments, AddDocuments and UpdateDocuments, and
 * the ProcurementContractUniqueIdentifier as a string. The setters store each list reference as
 * given, so the message neither merges nor filters the lists. Caller context comes from the
 * RequestMessageDataContract base.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Request message for CloneContractExecutionDocuments.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CloneContractExecutionDocumentsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set; a list left unset is null, not empty, so code reading it must check for
        /// null before iterating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _removeDocuments;
        
        /// <summary>
        /// Nothing here stops a value from appearing both here and in RemoveDocuments or
        /// UpdateDocuments, or twice in one list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _addDocuments;
        
        /// <summary>
        /// Same shape as the other two lists; null by default.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _updateDocuments;
        
        /// <summary>
        /// Plain string with no format check; null unless set.
        /// </summary>
        private string _procurementContractUniqueIdentifier;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, runs the base parameterless constructor implicitly and leaves all four
        /// members null.
        /// </summary>
        protected CloneContractExecutionDocumentsRequestMessageGenerated()
        {
        }
        
        public CloneContractExecutionDocumentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CloneContractExecutionDocumentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Body part named RemoveDocuments, as no Name is given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> RemoveDocuments
        {
            get
            {
                return this._removeDocuments;
            }
            set
            {
                this._removeDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AddDocuments
        {
            get
            {
                return this._addDocuments;
            }
            set
            {
                this._addDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> UpdateDocuments
        {
            get
            {
                return this._updateDocuments;
            }
            set
            {
                this._updateDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcurementContractUniqueIdentifier
        {
            get
            {
                return this._procurementContractUniqueIdentifier;
            }
            set
            {
                this._procurementContractUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Required by IExtensibleDataObject and not a body part.
        /// </summary>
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
