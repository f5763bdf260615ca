namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Request message for the evaluation settings edit screen. All three ids are non-nullable
	/// longs, so a missing id arrives as zero and cannot be told apart from an explicit zero.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitEvaluationConfigEditModelRequestMessageGenerated: RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
  
		private long _requestId;
		private long _catalogId;
		private long _amendmentId;
		/// <summary>
		/// The only nullable member. It is plain text passed through to the receiver without
		/// checks.
		/// </summary>
		private string _controllerInitActionName;
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		/// <summary>
		/// Constructor for serialization
		/// </summary>
		protected InitEvaluationConfigEditModelRequestMessageGenerated() : base() {}
		
		/// <summary>
		/// Constructor that takes the Request information from the Request Caller
		/// </summary>
		/// <param name = "reqCaller">The Request Caller instance that holds the Request Information</param>
		public InitEvaluationConfigEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		
		/// <summary>
		/// Constructor that takes a Request Messager Info instance
		/// </summary>
		/// <param name = "reqInfo">The Request Message Info</param>
		public InitEvaluationConfigEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo) {}
		
		/// <summary>
		/// Each id becomes its own body member, so renaming a property changes the wire element and
		/// breaks callers built against the old name.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public long RequestId {
			get { return _requestId;  }
			set { _requestId = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public long CatalogId {
			get { return _catalogId;  }
			set { _catalogId = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public long AmendmentId {
			get { return _amendmentId;  }
			set { _amendmentId = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string ControllerInitActionName {
			get { return _controllerInitActionName;  }
			set { _controllerInitActionName = value; } }
		
		/// <summary>Provides the Serialization Extension data object for this object.</summary>
		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
