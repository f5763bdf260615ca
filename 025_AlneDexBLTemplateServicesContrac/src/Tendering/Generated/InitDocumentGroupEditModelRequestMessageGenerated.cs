/*
 * Request for initialising a document group edit model, sent as a WCF message contract. It carries
 * a page range, the group identifier, owner codes and types, buyer and supplier process codes, two
 * flags, two ids and the name of a controller init action. Instances are built through the base
 * request type, either from a request caller or from request message info, and the protected
 * parameterless constructor is left for serializers. Every property is a plain get/set over its
 * own field, so values pass through without checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDocumentGroupEditModelRequestMessageGenerated: RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
  
		/// <summary>
		/// StartIndex and EndIndex are non-nullable longs, so an unset range arrives as 0 and 0 and
		/// looks the same as an explicit zero range. The response message uses nullable ints for
		/// its page indexes, so copying one across needs an explicit cast, and in an unchecked
		/// context that cast drops the high bits of any value above int.MaxValue.
		/// </summary>
		private long _startIndex;
		private long _endIndex;
		private string _documentGroupUniqueIdentifier;
		/// <summary>
		/// A null SaveToCompanyDocs means the flag was not supplied, which differs from false;
		/// IsChangeDocument works the same way.
		/// </summary>
		private Nullable<bool> _saveToCompanyDocs;
		private string _customOwnerCodes;
		private string _customOwnerTypes;
		private string _processCodeBuyer;
		private string _processCodeSupplier;
		private Nullable<bool> _isChangeDocument;
		/// <summary>
		/// LineId and DocumentIdToRemove are nullable, so null rather than 0 marks an absent id.
		/// </summary>
		private Nullable<int> _lineId;
		private Nullable<int> _documentIdToRemove;
		private string _controllerInitActionName;
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		/// <summary>
		/// Constructor for serialization
		/// </summary>
		protected InitDocumentGroupEditModelRequestMessageGenerated() : base() {}
		
		/// <summary>
		/// Constructor that takes the Request information from the Request Caller
		/// </summary>
		/// <param name = "reqCaller">The Request Caller instance that holds the Request Information</param>
		public InitDocumentGroupEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		
		/// <summary>
		/// Constructor that takes a Request Messager Info instance
		/// </summary>
		/// <param name = "reqInfo">The Request Message Info</param>
		public InitDocumentGroupEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo) {}
		
		/// <summary>
		/// Unordered body members are written alphabetically by name, so renaming one moves its
		/// part as well as renaming it.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public long StartIndex {
			get { return _startIndex;  }
			set { _startIndex = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public long EndIndex {
			get { return _endIndex;  }
			set { _endIndex = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string DocumentGroupUniqueIdentifier {
			get { return _documentGroupUniqueIdentifier;  }
			set { _documentGroupUniqueIdentifier = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<bool> SaveToCompanyDocs {
			get { return _saveToCompanyDocs;  }
			set { _saveToCompanyDocs = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string CustomOwnerCodes {
			get { return _customOwnerCodes;  }
			set { _customOwnerCodes = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string CustomOwnerTypes {
			get { return _customOwnerTypes;  }
			set { _customOwnerTypes = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string ProcessCodeBuyer {
			get { return _processCodeBuyer;  }
			set { _processCodeBuyer = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string ProcessCodeSupplier {
			get { return _processCodeSupplier;  }
			set { _processCodeSupplier = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<bool> IsChangeDocument {
			get { return _isChangeDocument;  }
			set { _isChangeDocument = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> LineId {
			get { return _lineId;  }
			set { _lineId = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> DocumentIdToRemove {
			get { return _documentIdToRemove;  }
			set { _documentIdToRemove = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string ControllerInitActionName {
			get { return _controllerInitActionName;  }
			set { _controllerInitActionName = value; } }
		
		/// <summary>Provides the Serialization Extension data object for this object.</summary>
		public ExtensionDataObject ExtensionData
		{
			// ExtensionData has no MessageBodyMember attribute, so it is not sent as a body part.
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
