using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
	/// <summary>
	/// Request message for get all operation of EmailContent entity
	/// </summary>
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]
	[MessageContract]
	public partial class EmailContentGetAllRequestMessageGenerated : RequestMessageDataContract,IExtensibleDataObject {
		#region Private fields
		private bool? _getAuditFields;

		/// <summary>
		/// Extension data field
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Message body members defined
		/// <summary>
		/// GetAuditFields field
		/// </summary>
		[MessageBodyMember]
		public bool? GetAuditFields { get { return _getAuditFields; } set { _getAuditFields = value;}}
		#endregion

		#region IExtensibleDataObject implementation
		/// <summary>
		/// Gets or sets the structure used to store data that is not recognized
		/// </summary>
		public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
		#endregion

		#region Constructors
		/// <summary>
		/// Creates new instance
		/// </summary>
		protected EmailContentGetAllRequestMessageGenerated() : base() { }

		/// <summary>
		/// Creates new instance with external retriever
		/// </summary>
		/// <param name="reqCaller">External IRequestCaller provider for the request header data.</param>
		public EmailContentGetAllRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Creates new instance with request information already set
		/// </summary>
		/// <param name="reqInfo">Request information data.</param>
		public EmailContentGetAllRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
	}
}
