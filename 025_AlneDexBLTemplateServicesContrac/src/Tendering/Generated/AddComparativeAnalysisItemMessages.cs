/*
 * Holds the data for one request/response pair: the request carries an optional line ID, a
 * comparative-analysis ID, a flag and three string identifiers, and the response carries a success
 * flag. Each [MessageBodyMember] property is a plain get/set over its private field with no
 * validation. The request's constructors pass caller details on to RequestMessageDataContract.
 * AddComparativeAnalysisItemRequestMessage derives from the request class and reaches these
 * constructors through its own.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    #region Messages
    
	[MessageContract]
	public partial class AddComparativeAnalysisItemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// Nullable, so null means no line was given; ComparativeAnalysisId, a plain long, cannot
	    /// express that and reads 0 when unset.
	    /// </summary>
	    private long? _lineId;
	    private long _comparativeAnalysisId;
	    /// <summary>
	    /// Defaults to false, so a request built without setting it leaves this option off.
	    /// </summary>
	    private bool _removeItemsFromOtherSuppliers;
	    /// <summary>
	    /// These three strings stay null until set, and their setters accept null or empty strings
	    /// unchecked.
	    /// </summary>
	    private string _supplierCode;
	    private string _sourceIdentifier;
	    private string _lotIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        protected AddComparativeAnalysisItemRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Hands the caller to RequestMessageDataContract; the Tendering-namespace request's
        /// IRequestCaller constructor lands here.
        /// </summary>
        public AddComparativeAnalysisItemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public AddComparativeAnalysisItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [MessageBodyMember]
        public long? LineId
		{
        	get { return _lineId; }
        	set { _lineId = value; }
		}
        
        [MessageBodyMember]
        public long ComparativeAnalysisId
		{
        	get { return _comparativeAnalysisId; }
        	set { _comparativeAnalysisId = value; }
		}
        
        [MessageBodyMember]
        public bool RemoveItemsFromOtherSuppliers
		{
        	get { return _removeItemsFromOtherSuppliers; }
        	set { _removeItemsFromOtherSuppliers = value; }
		}
        
        [MessageBodyMember]
        public string SupplierCode
		{
        	get { return _supplierCode; }
        	set { _supplierCode = value; }
		}
        
        [MessageBodyMember]
        public string SourceIdentifier
		{
        	get { return _sourceIdentifier; }
        	set { _sourceIdentifier = value; }
		}
        
        [MessageBodyMember]
        public string LotIdentifier
		{
        	get { return _lotIdentifier; }
        	set { _lotIdentifier = value; }
		}
        
        /// <summary>
        /// Not a body member; it exists only to satisfy IExtensibleDataObject.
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
    
    [MessageContract ]
    public partial class AddComparativeAnalysisItemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stays false unless the service sets it to true.
        /// </summary>
        private bool _success;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember] 
        public bool Success {
            get { return _success; }
            set { _success = value; }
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
    #endregion
    
}
