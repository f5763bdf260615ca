/*
 * Holds the data for one request/response pair: the request names a catalog by a long ID and
 * carries two lists of long IDs, and the response returns a list of
 * QualifiedCntAuthSimpleDataContract entries. Every [MessageBodyMember] property reads and writes
 * its private field with no validation. AddBuyersToBuyerCatalogRequestMessage derives from the
 * request class and forwards its constructors to the ones here.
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
	public partial class AddBuyersToBuyerCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// Both ID lists start as null, so an unset list is carried as null rather than as an empty
	    /// list.
	    /// </summary>
	    private CustomListDataContract<long> _companyIdsList;
	    private CustomListDataContract<long> _lotsIdsList;
	    /// <summary>
	    /// Reads 0 when unset, since long defaults to 0; nothing here rejects 0 or negative IDs.
	    /// </summary>
	    private long _buyerCatalogId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected and parameterless, so it is reached only through a derived class, such as the
        /// Tendering-namespace request whose protected constructor calls base().
        /// </summary>
        protected AddBuyersToBuyerCatalogRequestMessageGenerated()
        {
        }
        
        public AddBuyersToBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public AddBuyersToBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [MessageBodyMember]
        public CustomListDataContract<long> CompanyIdsList
		{
        	get { return _companyIdsList; }
        	set { _companyIdsList = value; }
		}
        
        [MessageBodyMember]
        public CustomListDataContract<long> LotsIdsList
		{
        	get { return _lotsIdsList; }
        	set { _lotsIdsList = value; }
		}
        
        [MessageBodyMember]
        public long BuyerCatalogId
		{
        	get { return _buyerCatalogId; }
        	set { _buyerCatalogId = value; }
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
    public partial class AddBuyersToBuyerCatalogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// The getter returns exactly what the service assigned, with no copying or replacement of
	    /// null.
	    /// </summary>
	    private CustomListDataContract<QualifiedCntAuthSimpleDataContract> _addedData;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember] 
        public CustomListDataContract<QualifiedCntAuthSimpleDataContract> AddedData
		{
        	get {  return _addedData; }
        	set {  _addedData = value; }
		}
        
        /// <summary>
        /// Not marked [MessageBodyMember], so it carries no part of the message body.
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
