using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
	/// <summary>
	/// EmailContentGetHtmlCodeByIdQueryParameters data contract
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]	
	public partial class EmailContentGetHtmlCodeByIdQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject {
		
		#region Private fields
		private long? _id;
		private string _languageCode;

		/// <summary>
		/// Extension data field
		/// </summary>        
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Data Members Defined
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		[DataMember(IsRequired=false)]
		public long? Id { get { return _id; } set { _id = value; } }
		/// <summary>
		/// Gets or sets the LanguageCode
		/// </summary>
		[DataMember(IsRequired=false)]
		public string LanguageCode { get { return _languageCode; } set { _languageCode = value; } }
		#endregion

		#region IExtensibleDataObject implementation
		/// <summary>
		/// Gets or sets the structure used to store data that is not recognized.
		/// </summary>
		/// <value>An <see cref="ExtensionDataObject"/> instance that contains the data that is not recognized as being part of the data contract.</value>
		public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
		#endregion 
	
	}
	

}
