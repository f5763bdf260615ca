using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
	/// <summary>
	/// EmailContentIndexedSearchQueryParameters data contract
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]	
	public partial class EmailContentIndexedSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject {
		
		#region Private fields
		private string _name;
		private string _description;
		private string _titleHTMLCode;
		private string _bodyHTMLCode;
		private DateTime? _createDate;
		private DateTime? _versionDate;
		private string _language;
		private string _templateName;
		private long? _startIdx;
		private long? _endIdx;
		private EmailContentIndexedSearchOrderParamDataContract? _orderParam;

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
		[DataMember(IsRequired=false)]
		public string Name { get { return _name; } set { _name = value; } }
		/// <summary>
		/// Gets or sets the Description
		/// </summary>
		[DataMember(IsRequired=false)]
		public string Description { get { return _description; } set { _description = value; } }
		/// <summary>
		/// Gets or sets the TitleHTMLCode
		/// </summary>
		[DataMember(IsRequired=false)]
		public string TitleHTMLCode { get { return _titleHTMLCode; } set { _titleHTMLCode = value; } }
		/// <summary>
		/// Gets or sets the BodyHTMLCode
		/// </summary>
		[DataMember(IsRequired=false)]
		public string BodyHTMLCode { get { return _bodyHTMLCode; } set { _bodyHTMLCode = value; } }
		/// <summary>
		/// Gets or sets the CreateDate
		/// </summary>
		[DataMember(IsRequired=false)]
		public DateTime? CreateDate { get { return _createDate; } set { _createDate = value; } }
		/// <summary>
		/// Gets or sets the VersionDate
		/// </summary>
		[DataMember(IsRequired=false)]
		public DateTime? VersionDate { get { return _versionDate; } set { _versionDate = value; } }
		/// <summary>
		/// Gets or sets the Language
		/// </summary>
		[DataMember(IsRequired=false)]
		public string Language { get { return _language; } set { _language = value; } }
		/// <summary>
		/// Gets or sets the TemplateName
		/// </summary>
		[DataMember(IsRequired=false)]
		public string TemplateName { get { return _templateName; } set { _templateName = value; } }
		/// <summary>
		/// Gets or sets the StartIdx
		/// </summary>
		[DataMember(IsRequired=false)]
		public long? StartIdx { get { return _startIdx; } set { _startIdx = value; } }
		/// <summary>
		/// Gets or sets the EndIdx
		/// </summary>
		[DataMember(IsRequired=false)]
		public long? EndIdx { get { return _endIdx; } set { _endIdx = value; } }
		/// <summary>
		/// Gets or sets the OrderParam
		/// </summary>
		[DataMember(IsRequired=false)]
		public EmailContentIndexedSearchOrderParamDataContract? OrderParam { get { return _orderParam; } set { _orderParam = value; } }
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
