/*
 * Holds the data for one request/response pair: the request names a document group detail by a
 * long ID and carries one DocumentGroupPlaceDataContract, and the response returns a success flag
 * and a created place ID. Properties are plain get/set pairs over private fields, with no checks.
 * AddDocumentPlaceToDocumentGroupRequestMessage derives from the request class and forwards its
 * constructors here.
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
	public partial class AddDocumentPlaceToDocumentGroupRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// Reads 0 when unset; nothing here rejects 0.
	    /// </summary>
	    private long _documentGroupDetailId;
	    /// <summary>
	    /// Stored exactly as assigned, including null.
	    /// </summary>
	    private DocumentGroupPlaceDataContract _documentPlace;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so it is reached only through derived classes, such as the
        /// Tendering-namespace request whose protected constructor calls base().
        /// </summary>
        protected AddDocumentPlaceToDocumentGroupRequestMessageGenerated()
        {
        }
        
        public AddDocumentPlaceToDocumentGroupRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public AddDocumentPlaceToDocumentGroupRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [MessageBodyMember]
        public long DocumentGroupDetailId
		{
        	get { return _documentGroupDetailId; }
        	set { _documentGroupDetailId = value; }
		}
        
        [MessageBodyMember]
        public DocumentGroupPlaceDataContract DocumentPlace
		{
        	get { return _documentPlace; }
        	set { _documentPlace = value; }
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
    public partial class AddDocumentPlaceToDocumentGroupResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
	    private bool _success;
	    /// <summary>
	    /// Reads 0 unless the service sets it, so this field alone cannot tell an unset ID from an
	    /// ID of 0; Success is the separate flag to check.
	    /// </summary>
	    private long _createdPlaceId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember] 
        public bool Success
		{
        	get {  return _success; }
        	set {  _success = value; }
		}
        
        [MessageBodyMember] 
        public long CreatedPlaceId
		{
        	get {  return _createdPlaceId; }
        	set {  _createdPlaceId = value; }
		}
        
        /// <summary>
        /// Not marked [MessageBodyMember], so it carries no part of the response body.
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
