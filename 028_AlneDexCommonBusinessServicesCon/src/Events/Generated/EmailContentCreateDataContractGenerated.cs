using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
	/// <summary>
	/// EmailContentCreate data contract
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]	
	public partial class EmailContentCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
		
		#region Private fields
		private string _name;
		private string _code;
		private string _description;
		private long _templateId;
		private MultiLanguageDataContractValueCollection<string> _bodyHTMLCode;
		private MultiLanguageDataContractValueCollection<string> _titleHTMLCode;
		private MultiLanguageDataContractValueCollection<string> _subject;
		private long _id;
		private string _defaultLanguage;

		/// <summary>
		/// Extension data field
		/// </summary>        
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Data Members Defined
		/// <summary>
		/// Gets or sets the Name
		/// </summary>
		[DataMember(IsRequired=true)]
		public string Name { get { return _name; } set { _name = value; } }
		/// <summary>
		/// Gets or sets the Code
		/// </summary>
		[DataMember(IsRequired=false)]
		public string Code { get { return _code; } set { _code = value; } }
		/// <summary>
		/// Gets or sets the Description
		/// </summary>
		[DataMember(IsRequired=false)]
		public string Description { get { return _description; } set { _description = value; } }
		/// <summary>
		/// Gets or sets the TemplateId
		/// </summary>
		[DataMember(IsRequired=true)]
		public long TemplateId { get { return _templateId; } set { _templateId = value; } }
		/// <summary>
		/// Gets or sets the BodyHTMLCode
		/// </summary>
		[DataMember(IsRequired=true)]
		public MultiLanguageDataContractValueCollection<string> BodyHTMLCode { get { return _bodyHTMLCode; } set { _bodyHTMLCode = value; } }
		/// <summary>
		/// Gets or sets the TitleHTMLCode
		/// </summary>
		[DataMember(IsRequired=true)]
		public MultiLanguageDataContractValueCollection<string> TitleHTMLCode { get { return _titleHTMLCode; } set { _titleHTMLCode = value; } }
		/// <summary>
		/// Gets or sets the Subject
		/// </summary>
		[DataMember(IsRequired=true)]
		public MultiLanguageDataContractValueCollection<string> Subject { get { return _subject; } set { _subject = value; } }
		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		[DataMember(IsRequired=true)]
		public long Id { get { return _id; } set { _id = value; } }
		/// <summary>
		/// Gets or sets the DefaultLanguage
		/// </summary>
		[DataMember(IsRequired=true)]
		public string DefaultLanguage { get { return _defaultLanguage; } set { _defaultLanguage = value; } }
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
