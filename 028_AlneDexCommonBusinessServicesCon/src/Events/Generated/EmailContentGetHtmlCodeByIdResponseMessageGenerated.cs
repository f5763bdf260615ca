using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
	/// <summary>
	/// Response message for get html code by id operation of EmailContent entity
	/// </summary>
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]
	[MessageContract]
	public partial class EmailContentGetHtmlCodeByIdResponseMessageGenerated : ResponseMessageDataContract,IExtensibleDataObject {
		#region Private fields
		private EmailContentGetHtmlCodeByIdQueryResultSetDataContract _queryResult;

		/// <summary>
		/// Extension data field
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Message body members defined
		/// <summary>
		/// Query result field
		/// </summary>
		[MessageBodyMember]
		public EmailContentGetHtmlCodeByIdQueryResultSetDataContract QueryResult { get { return _queryResult; } set { _queryResult = value;}}
		#endregion

		#region IExtensibleDataObject implementation
		/// <summary>
		/// Gets or sets the structure used to store data that is not recognized
		/// </summary>
		public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
		#endregion
	}
}
