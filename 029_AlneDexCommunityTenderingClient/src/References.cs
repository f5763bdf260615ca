using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
namespace AlneDex.Community.Tendering.Client
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.CollectionDataContractAttribute(Name="IntegrationTestResultDataContractCollection", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA", ItemName="IntegrationTestResultDataContract")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class IntegrationTestResultDataContractCollection : System.Collections.Generic.List<AlneDex.Community.Tendering.Client.IntegrationTestResultDataContract> {
		
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="IntegrationTestResultDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public partial class IntegrationTestResultDataContract : object, System.Runtime.Serialization.IExtensibleDataObject {
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ErrorField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool ResultField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ServiceNameField;
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this.extensionDataField;
			}
			set {
				this.extensionDataField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Error {
			get {
				return this.ErrorField;
			}
			set {
				this.ErrorField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool Result {
			get {
				return this.ResultField;
			}
			set {
				this.ResultField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ServiceName {
			get {
				return this.ServiceNameField;
			}
			set {
				this.ServiceNameField = value;
			}
		}
	}

	[System.Runtime.Serialization.DataContractAttribute(Name="EntityDataContractAuditFields", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public partial class EntityDataContractAuditFields : object, System.Runtime.Serialization.IExtensibleDataObject {
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool AuditIsVisibleField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CreateAppNameField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CreateAuthorField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CreateCompanyCodeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.DateTime CreateDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CreateSubstituteField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<short> CreateSubstituteRoleField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Guid CreateTransactionIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string VersionAppNameField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string VersionAuthorField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string VersionCompanyCodeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.DateTime VersionDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string VersionSubstituteField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<short> VersionSubstituteRoleField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Guid VersionTransactionIdField;
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this.extensionDataField;
			}
			set {
				this.extensionDataField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool AuditIsVisible {
			get {
				return this.AuditIsVisibleField;
			}
			set {
				this.AuditIsVisibleField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CreateAppName {
			get {
				return this.CreateAppNameField;
			}
			set {
				this.CreateAppNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CreateAuthor {
			get {
				return this.CreateAuthorField;
			}
			set {
				this.CreateAuthorField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CreateCompanyCode {
			get {
				return this.CreateCompanyCodeField;
			}
			set {
				this.CreateCompanyCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.DateTime CreateDate {
			get {
				return this.CreateDateField;
			}
			set {
				this.CreateDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CreateSubstitute {
			get {
				return this.CreateSubstituteField;
			}
			set {
				this.CreateSubstituteField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<short> CreateSubstituteRole {
			get {
				return this.CreateSubstituteRoleField;
			}
			set {
				this.CreateSubstituteRoleField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid CreateTransactionId {
			get {
				return this.CreateTransactionIdField;
			}
			set {
				this.CreateTransactionIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string VersionAppName {
			get {
				return this.VersionAppNameField;
			}
			set {
				this.VersionAppNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string VersionAuthor {
			get {
				return this.VersionAuthorField;
			}
			set {
				this.VersionAuthorField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string VersionCompanyCode {
			get {
				return this.VersionCompanyCodeField;
			}
			set {
				this.VersionCompanyCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.DateTime VersionDate {
			get {
				return this.VersionDateField;
			}
			set {
				this.VersionDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string VersionSubstitute {
			get {
				return this.VersionSubstituteField;
			}
			set {
				this.VersionSubstituteField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<short> VersionSubstituteRole {
			get {
				return this.VersionSubstituteRoleField;
			}
			set {
				this.VersionSubstituteRoleField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid VersionTransactionId {
			get {
				return this.VersionTransactionIdField;
			}
			set {
				this.VersionTransactionIdField = value;
			}
		}
	}

	[System.Runtime.Serialization.DataContractAttribute(Name="ContactDataContractGenerated", Namespace="http://www.alnedex.pt/community/Common")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.Contact))]
	public partial class ContactDataContractGenerated : AlneDex.Community.Tendering.Client.Entity {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CityField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> CompanyAdditionalContactsIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> CompanyContactIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> ContractNoticeContactIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CountryCodeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CountryNormField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CountryVersionField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DescriptionField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string EmailAddressField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string FaxNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private long IdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> MarketOperationalSupportContactIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> MarketTechnicalSupportContactIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string MobilePhoneField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string NUTSCodeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string NUTSNormField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string NUTSVersionField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string PhoneNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ProvinceField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string SecuritySMSNumberField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string StateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string StreetAddressField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> UserAccessContactIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> UserContactIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ZipCodeField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string City {
			get {
				return this.CityField;
			}
			set {
				this.CityField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> CompanyAdditionalContactsId {
			get {
				return this.CompanyAdditionalContactsIdField;
			}
			set {
				this.CompanyAdditionalContactsIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> CompanyContactId {
			get {
				return this.CompanyContactIdField;
			}
			set {
				this.CompanyContactIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> ContractNoticeContactId {
			get {
				return this.ContractNoticeContactIdField;
			}
			set {
				this.ContractNoticeContactIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CountryCode {
			get {
				return this.CountryCodeField;
			}
			set {
				this.CountryCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CountryNorm {
			get {
				return this.CountryNormField;
			}
			set {
				this.CountryNormField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CountryVersion {
			get {
				return this.CountryVersionField;
			}
			set {
				this.CountryVersionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Description {
			get {
				return this.DescriptionField;
			}
			set {
				this.DescriptionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EmailAddress {
			get {
				return this.EmailAddressField;
			}
			set {
				this.EmailAddressField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string FaxNumber {
			get {
				return this.FaxNumberField;
			}
			set {
				this.FaxNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id {
			get {
				return this.IdField;
			}
			set {
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> MarketOperationalSupportContactId {
			get {
				return this.MarketOperationalSupportContactIdField;
			}
			set {
				this.MarketOperationalSupportContactIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> MarketTechnicalSupportContactId {
			get {
				return this.MarketTechnicalSupportContactIdField;
			}
			set {
				this.MarketTechnicalSupportContactIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string MobilePhone {
			get {
				return this.MobilePhoneField;
			}
			set {
				this.MobilePhoneField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NUTSCode {
			get {
				return this.NUTSCodeField;
			}
			set {
				this.NUTSCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NUTSNorm {
			get {
				return this.NUTSNormField;
			}
			set {
				this.NUTSNormField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NUTSVersion {
			get {
				return this.NUTSVersionField;
			}
			set {
				this.NUTSVersionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PhoneNumber {
			get {
				return this.PhoneNumberField;
			}
			set {
				this.PhoneNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Province {
			get {
				return this.ProvinceField;
			}
			set {
				this.ProvinceField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string SecuritySMSNumber {
			get {
				return this.SecuritySMSNumberField;
			}
			set {
				this.SecuritySMSNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string State {
			get {
				return this.StateField;
			}
			set {
				this.StateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string StreetAddress {
			get {
				return this.StreetAddressField;
			}
			set {
				this.StreetAddressField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> UserAccessContactId {
			get {
				return this.UserAccessContactIdField;
			}
			set {
				this.UserAccessContactIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> UserContactId {
			get {
				return this.UserContactIdField;
			}
			set {
				this.UserContactIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ZipCode {
			get {
				return this.ZipCodeField;
			}
			set {
				this.ZipCodeField = value;
			}
		}
	}

	[System.Runtime.Serialization.DataContractAttribute(Name="Contact", Namespace="http://www.alnedex.pt/community/Common")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public partial class Contact : AlneDex.Community.Tendering.Client.ContactDataContractGenerated {
		
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="FenlalioReceiptDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Vortalreceiver")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.FenlalioReceipt))]
	public partial class FenlalioReceiptDataContractGenerated : AlneDex.Community.Tendering.Client.Entity {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private AlneDex.Community.Tendering.Client.FenlalioReceiptAttachmentCUDListDataContract AttachmentsField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string BuyerCompanyField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string BuyerCompanyThatExecuteField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string BuyerCountryField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CompanyThatExecuteField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.DateTime CreatedDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DocumentDescriptionField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DocumentReferenceField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<AlneDex.Community.Tendering.Client.DocumentTypeDataContract> DocumentTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private AlneDex.Community.Tendering.Client.DocumentCUDListDataContract DocumentsField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.DateTime GeneratedTimeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string HashDataField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool HiddenField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private long IdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<AlneDex.Community.Tendering.Client.IsSignedDataContract> IsSignedField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string LotsRepliedToField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<AlneDex.Community.Tendering.Client.MessageTypeDataContract> MessageTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int NumberOfAttachementsField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string PPIField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ProcedureReferenceField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ProcedureUniqueIdentifierField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ProviderNameField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private AlneDex.Community.Tendering.Client.ReceiptEventDataContract ReceiptEventField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private AlneDex.Community.Tendering.Client.OwnerCUDListDataContract ReceiptOwnersField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<AlneDex.Community.Tendering.Client.ScopeDataContract> ScopeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<AlneDex.Community.Tendering.Client.SubmissionTypeDataContract> SubmissionTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TimeStampTokenField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string UniqueIdentifierField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string UserThatExecuteField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string UserThatExecuteNameField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> FenlalioPackageReceiptIdField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AlneDex.Community.Tendering.Client.FenlalioReceiptAttachmentCUDListDataContract Attachments {
			get {
				return this.AttachmentsField;
			}
			set {
				this.AttachmentsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BuyerCompany {
			get {
				return this.BuyerCompanyField;
			}
			set {
				this.BuyerCompanyField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BuyerCompanyThatExecute {
			get {
				return this.BuyerCompanyThatExecuteField;
			}
			set {
				this.BuyerCompanyThatExecuteField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BuyerCountry {
			get {
				return this.BuyerCountryField;
			}
			set {
				this.BuyerCountryField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string CompanyThatExecute {
			get {
				return this.CompanyThatExecuteField;
			}
			set {
				this.CompanyThatExecuteField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime CreatedDate {
			get {
				return this.CreatedDateField;
			}
			set {
				this.CreatedDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DocumentDescription {
			get {
				return this.DocumentDescriptionField;
			}
			set {
				this.DocumentDescriptionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DocumentReference {
			get {
				return this.DocumentReferenceField;
			}
			set {
				this.DocumentReferenceField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<AlneDex.Community.Tendering.Client.DocumentTypeDataContract> DocumentType {
			get {
				return this.DocumentTypeField;
			}
			set {
				this.DocumentTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AlneDex.Community.Tendering.Client.DocumentCUDListDataContract Documents {
			get {
				return this.DocumentsField;
			}
			set {
				this.DocumentsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime GeneratedTime {
			get {
				return this.GeneratedTimeField;
			}
			set {
				this.GeneratedTimeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string HashData {
			get {
				return this.HashDataField;
			}
			set {
				this.HashDataField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool Hidden {
			get {
				return this.HiddenField;
			}
			set {
				this.HiddenField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id {
			get {
				return this.IdField;
			}
			set {
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<AlneDex.Community.Tendering.Client.IsSignedDataContract> IsSigned {
			get {
				return this.IsSignedField;
			}
			set {
				this.IsSignedField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string LotsRepliedTo {
			get {
				return this.LotsRepliedToField;
			}
			set {
				this.LotsRepliedToField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<AlneDex.Community.Tendering.Client.MessageTypeDataContract> MessageType {
			get {
				return this.MessageTypeField;
			}
			set {
				this.MessageTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int NumberOfAttachements {
			get {
				return this.NumberOfAttachementsField;
			}
			set {
				this.NumberOfAttachementsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PPI {
			get {
				return this.PPIField;
			}
			set {
				this.PPIField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ProcedureReference {
			get {
				return this.ProcedureReferenceField;
			}
			set {
				this.ProcedureReferenceField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ProcedureUniqueIdentifier {
			get {
				return this.ProcedureUniqueIdentifierField;
			}
			set {
				this.ProcedureUniqueIdentifierField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ProviderName {
			get {
				return this.ProviderNameField;
			}
			set {
				this.ProviderNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public AlneDex.Community.Tendering.Client.ReceiptEventDataContract ReceiptEvent {
			get {
				return this.ReceiptEventField;
			}
			set {
				this.ReceiptEventField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AlneDex.Community.Tendering.Client.OwnerCUDListDataContract ReceiptOwners {
			get {
				return this.ReceiptOwnersField;
			}
			set {
				this.ReceiptOwnersField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<AlneDex.Community.Tendering.Client.ScopeDataContract> Scope {
			get {
				return this.ScopeField;
			}
			set {
				this.ScopeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<AlneDex.Community.Tendering.Client.SubmissionTypeDataContract> SubmissionType {
			get {
				return this.SubmissionTypeField;
			}
			set {
				this.SubmissionTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string TimeStampToken {
			get {
				return this.TimeStampTokenField;
			}
			set {
				this.TimeStampTokenField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string UniqueIdentifier {
			get {
				return this.UniqueIdentifierField;
			}
			set {
				this.UniqueIdentifierField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string UserThatExecute {
			get {
				return this.UserThatExecuteField;
			}
			set {
				this.UserThatExecuteField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string UserThatExecuteName {
			get {
				return this.UserThatExecuteNameField;
			}
			set {
				this.UserThatExecuteNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> FenlalioPackageReceiptId {
			get {
				return this.FenlalioPackageReceiptIdField;
			}
			set {
				this.FenlalioPackageReceiptIdField = value;
			}
		}
	}

	[System.Runtime.Serialization.DataContractAttribute(Name="FenlalioReceiptAttachmentUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Vortalreceiver")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.FenlalioReceiptAttachmentUpdate))]
	public partial class FenlalioReceiptAttachmentUpdateDataContractGenerated : AlneDex.Community.Tendering.Client.Entity {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<AlneDex.Community.Tendering.Client.AttachmentTypeDataContract> AttachmentTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DescriptionField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private long IdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool IsEncryptedField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool IsSignedField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> ItemDateField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> ItemIdField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ItemReferenceField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ItemUniqueIdentifierField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string NameField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private AlneDex.Community.Tendering.Client.SignatureCUDListDataContract SignaturesField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<AlneDex.Community.Tendering.Client.SubmissionTypeDataContract> SubmissionTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int VersionNumber1Field;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> FenlalioReceiptAttachmentsIdField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<AlneDex.Community.Tendering.Client.AttachmentTypeDataContract> AttachmentType {
			get {
				return this.AttachmentTypeField;
			}
			set {
				this.AttachmentTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Description {
			get {
				return this.DescriptionField;
			}
			set {
				this.DescriptionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id {
			get {
				return this.IdField;
			}
			set {
				this.IdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool IsEncrypted {
			get {
				return this.IsEncryptedField;
			}
			set {
				this.IsEncryptedField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool IsSigned {
			get {
				return this.IsSignedField;
			}
			set {
				this.IsSignedField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> ItemDate {
			get {
				return this.ItemDateField;
			}
			set {
				this.ItemDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> ItemId {
			get {
				return this.ItemIdField;
			}
			set {
				this.ItemIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ItemReference {
			get {
				return this.ItemReferenceField;
			}
			set {
				this.ItemReferenceField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ItemUniqueIdentifier {
			get {
				return this.ItemUniqueIdentifierField;
			}
			set {
				this.ItemUniqueIdentifierField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name {
			get {
				return this.NameField;
			}
			set {
				this.NameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AlneDex.Community.Tendering.Client.SignatureCUDListDataContract Signatures {
			get {
				return this.SignaturesField;
			}
			set {
				this.SignaturesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<AlneDex.Community.Tendering.Client.SubmissionTypeDataContract> SubmissionType {
			get {
				return this.SubmissionTypeField;
			}
			set {
				this.SubmissionTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
		public int VersionNumber1 {
			get {
				return this.VersionNumber1Field;
			}
			set {
				this.VersionNumber1Field = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> FenlalioReceiptAttachmentsId {
			get {
				return this.FenlalioReceiptAttachmentsIdField;
			}
			set {
				this.FenlalioReceiptAttachmentsIdField = value;
			}
		}
	}
}
