namespace AlneDex.Community.Tendering.Client
{
	using System.Runtime.Serialization;
	using System;
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="CalvalioObjectUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(CalvalioObjectUpdate))]
	public class CalvalioObjectUpdateDataContractGenerated : Entity
	{
		
		private string ClassificationCALVALIOCodeField;
		
		private string ClassificationCALVALIODefaultCategoryCodeField;
		
		private string ClassificationCALVALIONormField;
		
		private string ClassificationCALVALIOVersionField;
		
		private System.Nullable<long> ContractNoticeCategoriesSelectionIdField;
		
		private long IdField;
		
		private string ObjectClassificationCALVALIODescriptionField;
		
		private int VersionNumber1Field;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ClassificationCALVALIOCode
		{
			get
			{
				return this.ClassificationCALVALIOCodeField;
			}
			set
			{
				this.ClassificationCALVALIOCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ClassificationCALVALIODefaultCategoryCode
		{
			get
			{
				return this.ClassificationCALVALIODefaultCategoryCodeField;
			}
			set
			{
				this.ClassificationCALVALIODefaultCategoryCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ClassificationCALVALIONorm
		{
			get
			{
				return this.ClassificationCALVALIONormField;
			}
			set
			{
				this.ClassificationCALVALIONormField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ClassificationCALVALIOVersion
		{
			get
			{
				return this.ClassificationCALVALIOVersionField;
			}
			set
			{
				this.ClassificationCALVALIOVersionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> ContractNoticeCategoriesSelectionId
		{
			get
			{
				return this.ContractNoticeCategoriesSelectionIdField;
			}
			set
			{
				this.ContractNoticeCategoriesSelectionIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ObjectClassificationCALVALIODescription
		{
			get
			{
				return this.ObjectClassificationCALVALIODescriptionField;
			}
			set
			{
				this.ObjectClassificationCALVALIODescriptionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
		public int VersionNumber1
		{
			get
			{
				return this.VersionNumber1Field;
			}
			set
			{
				this.VersionNumber1Field = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="CalvalioObjectCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(CalvalioObjectCreate))]
	public class CalvalioObjectCreateDataContractGenerated : Entity
	{
		
		private string ClassificationCALVALIOCodeField;
		
		private string ClassificationCALVALIODefaultCategoryCodeField;
		
		private string ClassificationCALVALIONormField;
		
		private string ClassificationCALVALIOVersionField;
		
		private System.Nullable<long> ContractNoticeCategoriesSelectionIdField;
		
		private long IdField;
		
		private string ObjectClassificationCALVALIODescriptionField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ClassificationCALVALIOCode
		{
			get
			{
				return this.ClassificationCALVALIOCodeField;
			}
			set
			{
				this.ClassificationCALVALIOCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ClassificationCALVALIODefaultCategoryCode
		{
			get
			{
				return this.ClassificationCALVALIODefaultCategoryCodeField;
			}
			set
			{
				this.ClassificationCALVALIODefaultCategoryCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ClassificationCALVALIONorm
		{
			get
			{
				return this.ClassificationCALVALIONormField;
			}
			set
			{
				this.ClassificationCALVALIONormField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ClassificationCALVALIOVersion
		{
			get
			{
				return this.ClassificationCALVALIOVersionField;
			}
			set
			{
				this.ClassificationCALVALIOVersionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> ContractNoticeCategoriesSelectionId
		{
			get
			{
				return this.ContractNoticeCategoriesSelectionIdField;
			}
			set
			{
				this.ContractNoticeCategoriesSelectionIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ObjectClassificationCALVALIODescription
		{
			get
			{
				return this.ObjectClassificationCALVALIODescriptionField;
			}
			set
			{
				this.ObjectClassificationCALVALIODescriptionField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeCancelDataDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeCancelData))]
	public class ContractNoticeCancelDataDataContractGenerated : Entity
	{
		
		private string CancelCompanyCodeField;
		
		private System.DateTime CancelDateField;
		
		private long CancelReceiptIdField;
		
		private string CancelUserCodeField;
		
		private System.Nullable<long> ContractNoticeIdField;
		
		private string ExternalCommentsField;
		
		private long IdField;
		
		private string InternalCommentsField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string CancelCompanyCode
		{
			get
			{
				return this.CancelCompanyCodeField;
			}
			set
			{
				this.CancelCompanyCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime CancelDate
		{
			get
			{
				return this.CancelDateField;
			}
			set
			{
				this.CancelDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long CancelReceiptId
		{
			get
			{
				return this.CancelReceiptIdField;
			}
			set
			{
				this.CancelReceiptIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string CancelUserCode
		{
			get
			{
				return this.CancelUserCodeField;
			}
			set
			{
				this.CancelUserCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> ContractNoticeId
		{
			get
			{
				return this.ContractNoticeIdField;
			}
			set
			{
				this.ContractNoticeIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ExternalComments
		{
			get
			{
				return this.ExternalCommentsField;
			}
			set
			{
				this.ExternalCommentsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InternalComments
		{
			get
			{
				return this.InternalCommentsField;
			}
			set
			{
				this.InternalCommentsField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeDocListDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeDocList))]
	public class ContractNoticeDocListDataContractGenerated : Entity
	{
		
		private System.Nullable<long> ContractNoticeContractNoticeDocumentListIdField;
		
		private ContractNoticeDocumentCUDListDataContract ContractNoticeDocumentsField;
		
		private long IdField;
		
		private bool IsPaidField;
		
		private string PaymentInfoField;
		
		private System.Nullable<decimal> PriceField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> ContractNoticeContractNoticeDocumentListId
		{
			get
			{
				return this.ContractNoticeContractNoticeDocumentListIdField;
			}
			set
			{
				this.ContractNoticeContractNoticeDocumentListIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public ContractNoticeDocumentCUDListDataContract ContractNoticeDocuments
		{
			get
			{
				return this.ContractNoticeDocumentsField;
			}
			set
			{
				this.ContractNoticeDocumentsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool IsPaid
		{
			get
			{
				return this.IsPaidField;
			}
			set
			{
				this.IsPaidField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PaymentInfo
		{
			get
			{
				return this.PaymentInfoField;
			}
			set
			{
				this.PaymentInfoField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this.PriceField;
			}
			set
			{
				this.PriceField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeDocumentUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeDocumentUpdate))]
	public class ContractNoticeDocumentUpdateDataContractGenerated : Entity
	{
		
		private string AdditionalInformationField;
		
		private string ContractDocumentUniqueIdentifierField;
		
		private long ContractNoticeDocListContractNoticeDocumentsIdField;
		
		private string DocumentDescriptionField;
		
		private string DocumentFileIdField;
		
		private long DocumentIdField;
		
		private string DocumentKeyLocationField;
		
		private string DocumentNameField;
		
		private long IdField;
		
		private bool IsPaidField;
		
		private bool IsPublicField;
		
		private int OrderField;
		
		private bool ShowAdditionalInformationField;
		
		private bool SubmissionAlsoInPaperField;
		
		private int VersionNumber1Field;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalInformation
		{
			get
			{
				return this.AdditionalInformationField;
			}
			set
			{
				this.AdditionalInformationField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ContractDocumentUniqueIdentifier
		{
			get
			{
				return this.ContractDocumentUniqueIdentifierField;
			}
			set
			{
				this.ContractDocumentUniqueIdentifierField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long ContractNoticeDocListContractNoticeDocumentsId
		{
			get
			{
				return this.ContractNoticeDocListContractNoticeDocumentsIdField;
			}
			set
			{
				this.ContractNoticeDocListContractNoticeDocumentsIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DocumentDescription
		{
			get
			{
				return this.DocumentDescriptionField;
			}
			set
			{
				this.DocumentDescriptionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string DocumentFileId
		{
			get
			{
				return this.DocumentFileIdField;
			}
			set
			{
				this.DocumentFileIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long DocumentId
		{
			get
			{
				return this.DocumentIdField;
			}
			set
			{
				this.DocumentIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string DocumentKeyLocation
		{
			get
			{
				return this.DocumentKeyLocationField;
			}
			set
			{
				this.DocumentKeyLocationField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string DocumentName
		{
			get
			{
				return this.DocumentNameField;
			}
			set
			{
				this.DocumentNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool IsPaid
		{
			get
			{
				return this.IsPaidField;
			}
			set
			{
				this.IsPaidField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool IsPublic
		{
			get
			{
				return this.IsPublicField;
			}
			set
			{
				this.IsPublicField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int Order
		{
			get
			{
				return this.OrderField;
			}
			set
			{
				this.OrderField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool ShowAdditionalInformation
		{
			get
			{
				return this.ShowAdditionalInformationField;
			}
			set
			{
				this.ShowAdditionalInformationField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool SubmissionAlsoInPaper
		{
			get
			{
				return this.SubmissionAlsoInPaperField;
			}
			set
			{
				this.SubmissionAlsoInPaperField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
		public int VersionNumber1
		{
			get
			{
				return this.VersionNumber1Field;
			}
			set
			{
				this.VersionNumber1Field = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeDocumentCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeDocumentCreate))]
	public class ContractNoticeDocumentCreateDataContractGenerated : Entity
	{
		
		private string AdditionalInformationField;
		
		private string ContractDocumentUniqueIdentifierField;
		
		private long ContractNoticeDocListContractNoticeDocumentsIdField;
		
		private string DocumentDescriptionField;
		
		private string DocumentFileIdField;
		
		private long DocumentIdField;
		
		private string DocumentKeyLocationField;
		
		private string DocumentNameField;
		
		private long IdField;
		
		private bool IsPaidField;
		
		private bool IsPublicField;
		
		private int OrderField;
		
		private bool ShowAdditionalInformationField;
		
		private bool SubmissionAlsoInPaperField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string AdditionalInformation
		{
			get
			{
				return this.AdditionalInformationField;
			}
			set
			{
				this.AdditionalInformationField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ContractDocumentUniqueIdentifier
		{
			get
			{
				return this.ContractDocumentUniqueIdentifierField;
			}
			set
			{
				this.ContractDocumentUniqueIdentifierField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long ContractNoticeDocListContractNoticeDocumentsId
		{
			get
			{
				return this.ContractNoticeDocListContractNoticeDocumentsIdField;
			}
			set
			{
				this.ContractNoticeDocListContractNoticeDocumentsIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DocumentDescription
		{
			get
			{
				return this.DocumentDescriptionField;
			}
			set
			{
				this.DocumentDescriptionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string DocumentFileId
		{
			get
			{
				return this.DocumentFileIdField;
			}
			set
			{
				this.DocumentFileIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long DocumentId
		{
			get
			{
				return this.DocumentIdField;
			}
			set
			{
				this.DocumentIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string DocumentKeyLocation
		{
			get
			{
				return this.DocumentKeyLocationField;
			}
			set
			{
				this.DocumentKeyLocationField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string DocumentName
		{
			get
			{
				return this.DocumentNameField;
			}
			set
			{
				this.DocumentNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool IsPaid
		{
			get
			{
				return this.IsPaidField;
			}
			set
			{
				this.IsPaidField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool IsPublic
		{
			get
			{
				return this.IsPublicField;
			}
			set
			{
				this.IsPublicField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int Order
		{
			get
			{
				return this.OrderField;
			}
			set
			{
				this.OrderField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool ShowAdditionalInformation
		{
			get
			{
				return this.ShowAdditionalInformationField;
			}
			set
			{
				this.ShowAdditionalInformationField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool SubmissionAlsoInPaper
		{
			get
			{
				return this.SubmissionAlsoInPaperField;
			}
			set
			{
				this.SubmissionAlsoInPaperField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DocumentConfidentialityStatusChangeUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(DocumentConfidentialityStatusChangeUpdate))]
	public class DocumentConfidentialityStatusChangeUpdateDataContractGenerated : Entity
	{
		
		private string AssessmentUniqueIdentifierField;
		
		private System.Nullable<long> ContractNoticeDocumentConfidentialityChangesIdField;
		
		private long IdField;
		
		private DocumentConfidentialityStatusDataContract NewConfidentialityStatusField;
		
		private string ProcedureReplyUniqueIdentifierField;
		
		private int VersionNumber1Field;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string AssessmentUniqueIdentifier
		{
			get
			{
				return this.AssessmentUniqueIdentifierField;
			}
			set
			{
				this.AssessmentUniqueIdentifierField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> ContractNoticeDocumentConfidentialityChangesId
		{
			get
			{
				return this.ContractNoticeDocumentConfidentialityChangesIdField;
			}
			set
			{
				this.ContractNoticeDocumentConfidentialityChangesIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public DocumentConfidentialityStatusDataContract NewConfidentialityStatus
		{
			get
			{
				return this.NewConfidentialityStatusField;
			}
			set
			{
				this.NewConfidentialityStatusField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ProcedureReplyUniqueIdentifier
		{
			get
			{
				return this.ProcedureReplyUniqueIdentifierField;
			}
			set
			{
				this.ProcedureReplyUniqueIdentifierField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
		public int VersionNumber1
		{
			get
			{
				return this.VersionNumber1Field;
			}
			set
			{
				this.VersionNumber1Field = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DocumentConfidentialityStatusChangeCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(DocumentConfidentialityStatusChangeCreate))]
	public class DocumentConfidentialityStatusChangeCreateDataContractGenerated : Entity
	{
		
		private string AssessmentUniqueIdentifierField;
		
		private System.Nullable<long> ContractNoticeDocumentConfidentialityChangesIdField;
		
		private long IdField;
		
		private DocumentConfidentialityStatusDataContract NewConfidentialityStatusField;
		
		private string ProcedureReplyUniqueIdentifierField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string AssessmentUniqueIdentifier
		{
			get
			{
				return this.AssessmentUniqueIdentifierField;
			}
			set
			{
				this.AssessmentUniqueIdentifierField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> ContractNoticeDocumentConfidentialityChangesId
		{
			get
			{
				return this.ContractNoticeDocumentConfidentialityChangesIdField;
			}
			set
			{
				this.ContractNoticeDocumentConfidentialityChangesIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public DocumentConfidentialityStatusDataContract NewConfidentialityStatus
		{
			get
			{
				return this.NewConfidentialityStatusField;
			}
			set
			{
				this.NewConfidentialityStatusField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ProcedureReplyUniqueIdentifier
		{
			get
			{
				return this.ProcedureReplyUniqueIdentifierField;
			}
			set
			{
				this.ProcedureReplyUniqueIdentifierField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ProcedureLanguageUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ProcedureLanguageUpdate))]
	public class ProcedureLanguageUpdateDataContractGenerated : Entity
	{
		
		private System.Nullable<long> ContractNoticeLanguagesIdField;
		
		private long IdField;
		
		private string LocalizationCodeField;
		
		private string LocalizationNormField;
		
		private string LocalizationVersionField;
		
		private System.Nullable<long> NegotiationRoundNoticeLanguagesIdField;
		
		private int VersionNumber1Field;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> ContractNoticeLanguagesId
		{
			get
			{
				return this.ContractNoticeLanguagesIdField;
			}
			set
			{
				this.ContractNoticeLanguagesIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string LocalizationCode
		{
			get
			{
				return this.LocalizationCodeField;
			}
			set
			{
				this.LocalizationCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string LocalizationNorm
		{
			get
			{
				return this.LocalizationNormField;
			}
			set
			{
				this.LocalizationNormField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string LocalizationVersion
		{
			get
			{
				return this.LocalizationVersionField;
			}
			set
			{
				this.LocalizationVersionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> NegotiationRoundNoticeLanguagesId
		{
			get
			{
				return this.NegotiationRoundNoticeLanguagesIdField;
			}
			set
			{
				this.NegotiationRoundNoticeLanguagesIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
		public int VersionNumber1
		{
			get
			{
				return this.VersionNumber1Field;
			}
			set
			{
				this.VersionNumber1Field = value;
			}
		}
	}
}
