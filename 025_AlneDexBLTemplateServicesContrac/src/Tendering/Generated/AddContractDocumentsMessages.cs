/*
 * Holds the data for one request/response pair: the request identifies a procedure request and a
 * request amendment by strings, states an optional amendment flag and carries a list of
 * ContractDocumentDataContract items, and the response returns a success flag and a list of the
 * same type. Each [MessageBodyMember] property is a plain get/set over its private field, so
 * nothing here checks that the identifiers match the flag. AddContractDocumentsRequestMessage
 * derives from the request class and forwards its constructors here.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

    #region Messages
    
	[MessageContract]
	public partial class AddContractDocumentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// A plain string with no format check; it is null when not supplied.
	    /// </summary>
	    private string _procedureRequestUniqueIdentifer;
	    private string _requestAmendmentUniqueIdentifier;
	    /// <summary>
	    /// Three-state: null means the amendment question was not answered, which is distinct from
	    /// false.
	    /// </summary>
	    private bool? _isRequestAmendment;
	    /// <summary>
	    /// Null unless set; an empty list and a missing list are different values here.
	    /// </summary>
	    private CustomListDataContract<ContractDocumentDataContract> _contractDocumentsToAdd;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so an instance without caller details can only be created through a derived
        /// class such as the Tendering-namespace request.
        /// </summary>
        protected AddContractDocumentsRequestMessageGenerated()
        {
        }
        
        public AddContractDocumentsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public AddContractDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [MessageBodyMember]
        public string ProcedureRequestUniqueIdentifer
		{
        	get { return _procedureRequestUniqueIdentifer; }
        	set { _procedureRequestUniqueIdentifer = value; }
		}
        
        [MessageBodyMember]
        public string RequestAmendmentUniqueIdentifier
		{
        	get { return _requestAmendmentUniqueIdentifier; }
        	set { _requestAmendmentUniqueIdentifier = value; }
		}
        
        [MessageBodyMember]
        public bool? IsRequestAmendment
		{
        	get { return _isRequestAmendment; }
        	set { _isRequestAmendment = value; }
		}
        
        [MessageBodyMember]
        public CustomListDataContract<ContractDocumentDataContract> ContractDocumentsToAdd
		{
        	get { return _contractDocumentsToAdd; }
        	set { _contractDocumentsToAdd = value; }
		}
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    [MessageContract ]
    public partial class AddContractDocumentsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// False unless the service sets it.
	    /// </summary>
	    private bool _success;
	    /// <summary>
	    /// Null unless the service assigns a list, so code reading it without a check can meet
	    /// null.
	    /// </summary>
	    private CustomListDataContract<ContractDocumentDataContract> _addedContractDocuments;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember] 
        public bool Success
		{
        	get {  return _success; }
        	set {  _success = value; }
		}
        
        [MessageBodyMember] 
        public CustomListDataContract<ContractDocumentDataContract> AddedContractDocuments
		{
        	get {  return _addedContractDocuments; }
        	set {  _addedContractDocuments = value; }
		}
        
        /// <summary>
        /// Only satisfies IExtensibleDataObject; it is not sent as a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    #endregion
    
}
