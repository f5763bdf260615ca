/*
 * Holds the data for one request/response pair: the request carries a list of supplier line IDs, a
 * map of long keys to strings, award and comparative-analysis IDs, three string identifiers and an
 * optional owner line ID, and the response carries only a success flag. Both classes are WCF
 * message contracts, and each [MessageBodyMember] property becomes one part of the message body.
 * Every property reads and writes its private field directly, with no checks.
 * AddBillOfQuantitiesAwardItemsRequestMessage in the Tendering namespace derives from the request
 * class and forwards its three constructors to the ones here.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    #region Messages
    
	[MessageContract]
	public partial class AddBillOfQuantitiesAwardItemsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// Null until assigned, since nothing here creates an empty list, so code reading this
	    /// message must allow for a missing list.
	    /// </summary>
	    private CustomListDataContract<long> _supplierLines;
	    /// <summary>
	    /// The setter keeps the Dictionary reference it is given, so changes the caller makes to
	    /// that dictionary afterwards show up in the message; keys are unique by Dictionary rules.
	    /// </summary>
	    private Dictionary<long, string> _supplierValues;
	    private long _awardId;
	    private long _comparativeAnalysisId;
	    private string _supplierCode;
	    private string _sourceIdentifier;
	    private string _lotIdentifier;
	    /// <summary>
	    /// Nullable, so "not given" (null) stays distinct from an ID of 0, which is what AwardId
	    /// and ComparativeAnalysisId read when never set.
	    /// </summary>
	    private long? _businessItemLineByOwnerId;
        /// <summary>
        /// Formatters that honour [NonSerialized] skip this field.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so an instance without caller details can only be created through a derived
        /// class such as the Tendering-namespace request.
        /// </summary>
        protected AddBillOfQuantitiesAwardItemsRequestMessageGenerated()
        {
        }
        
        public AddBillOfQuantitiesAwardItemsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public AddBillOfQuantitiesAwardItemsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [MessageBodyMember]
        public CustomListDataContract<long> SupplierLines
		{
        	get { return _supplierLines; }
        	set { _supplierLines = value; }
		}
        
        [MessageBodyMember]
        public Dictionary<long, string> SupplierValues
		{
        	get { return _supplierValues; }
        	set { _supplierValues = value; }
		}
        
        [MessageBodyMember]
        public long AwardId
		{
        	get { return _awardId; }
        	set { _awardId = value; }
		}
        
        [MessageBodyMember]
        public long ComparativeAnalysisId
		{
        	get { return _comparativeAnalysisId; }
        	set { _comparativeAnalysisId = value; }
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
        
        [MessageBodyMember]
        public long? BusinessItemLineByOwnerId
		{
        	get { return _businessItemLineByOwnerId; }
        	set { _businessItemLineByOwnerId = value; }
		}
        
        /// <summary>
        /// Not a body member, so it is not sent as a message part; it only fulfils
        /// IExtensibleDataObject.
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
    public partial class AddBillOfQuantitiesAwardItemsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so a response returned without setting it reads as unsuccessful.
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
