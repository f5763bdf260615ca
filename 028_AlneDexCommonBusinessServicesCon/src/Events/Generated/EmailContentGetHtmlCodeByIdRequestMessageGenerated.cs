using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
	/// <summary>
	/// Request message for get html code by id operation of EmailContent entity
	/// </summary>
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]
	[MessageContract]
	public partial class EmailContentGetHtmlCodeByIdRequestMessageGenerated : RequestMessageDataContract,IExtensibleDataObject {
		#region Private fields
		private EmailContentGetHtmlCodeByIdQueryParametersDataContract _queryParameters;

		/// <summary>
		/// Extension data field
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Message body members defined
		/// <summary>
		/// QueryParameters field
		/// </summary>
		[MessageBodyMember]
		public EmailContentGetHtmlCodeByIdQueryParametersDataContract QueryParameters { get { return _queryParameters; } set { _queryParameters = value;}}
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
		protected EmailContentGetHtmlCodeByIdRequestMessageGenerated() : base() { }

		/// <summary>
		/// Creates new instance with external retriever
		/// </summary>
		/// <param name="reqCaller">External IRequestCaller provider for the request header data.</param>
		public EmailContentGetHtmlCodeByIdRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Creates new instance with request information already set
		/// </summary>
		/// <param name="reqInfo">Request information data.</param>
		public EmailContentGetHtmlCodeByIdRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
	}
}
