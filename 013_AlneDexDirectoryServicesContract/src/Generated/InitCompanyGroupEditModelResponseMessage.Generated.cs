using Fenlalio.CommonLibrary.Querybuilder.Generated;
using System;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Remote.Advanced.Helpers.Contracts.SOA.Planner.DataContracts.Generated;
using Fenlalio.CommonLibrary.Remote.Advanced.Properties.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Companies;
using System.ServiceModel;
using AlneDex.CommonBusiness.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ControllerExtension;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Shared;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Remote.Advanced.Tasks.Contracts.SOA.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    /// <summary>
    /// Cód.: LASN20230308094524.7
    /// 
    /// InitCompanyGroupEditModel method response data contract.
    /// </summary>
    [MessageContract()]
    public class InitCompanyGroupEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Cód.: LASN20230308094524.8
        /// 
        /// Company data group field.
        /// </summary>
        private CompanyDataContract _companyGroup;
        
        /// <summary>
        /// Cód.: LASN20230308094524.9
        /// 
        /// Field with the list of the group types.
        /// </summary>
        private CustomListDataContract<CompanyTypeDataContract> _companyTypeList;
        
        /// <summary>
        /// Cód.: LASN20230308094524.10
        /// 
        /// Field with the group members.
        /// </summary>
        private CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> _members;
        
        /// <summary>
        /// Cód.: LASN20230308094524.11
        /// 
        /// Field with the selected members.
        /// </summary>
        private CustomListDataContract<string> _selectedMembers;
        
        /// <summary>
        /// Cód.: LASN20230308094524.12
        /// 
        /// Field with information of the selected member.
        /// </summary>
        private string _selectedMember;
        
        /// <summary>
        /// Cód.: LASN20230308094524.13
        /// 
        /// Code of the company of the member that is currently being edited.
        /// </summary>
        private string _editingMemberCompanyCode;
        
        /// <summary>
        /// Cód.: LASN20230308094524.14
        /// 
        /// Quota of the member that is currently being edited.   
        /// </summary>
        private Nullable<decimal> _editingMemberGroupQuota;
        
        /// <summary>
        /// Cód.: LASN20230308094524.15
        /// 
        /// 
        /// </summary>
        private Nullable<bool> _editingMemberIsLeader;
        
        /// <summary>
        /// Cód.: LASN20230308094524.16
        /// 
        /// 
        /// </summary>
        private CustomListDataContract<string> _allowedLanguages;
        
        /// <summary>
        /// Cód.: LASN20230308094524.17
        /// 
        /// 
        /// </summary>
        private string _selectedLocationName;
        
        /// <summary>
        /// Cód.: LASN20230308094524.18
        /// 
        /// 
        /// </summary>
        private CustomListDataContract<LocationRefDataDataContract> _foundLocations;
        
        /// <summary>
        /// Cód.: LASN20230308094524.19
        /// 
        /// Related documents.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _relatedDocuments;
        
        /// <summary>
        /// Cód.: LASN20230308094524.20
        /// 
        /// Selected document to add.
        /// </summary>
        private CustomListDataContract<long> _selectedDocs;
        
        /// <summary>
        /// Cód.: LASN20230308094524.21
        /// 
        /// 
        /// </summary>
        private Nullable<short> _memberGroupQuotaDecimalDigits;
        
        /// <summary>
        /// Cód.: LASN20230308094524.22
        /// 
        /// 
        /// </summary>
        private CustomListDataContract<TypeOfDocumentItemDataContract> _typeOfDocumentsList;
        
        /// <summary>
        /// Cód.: LASN20230308094524.23
        /// 
        /// 
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _justificationsOfDeletedCompanies;
        
        /// <summary>
        /// Cód.: LASN20230308094524.24
        /// 
        /// 
        /// </summary>
        private CustomListDataContract<CompanyGroupMemberApprovalInfoDataContract> _groupMemberApprovalLogs;
        
        /// <summary>
        /// Cód.: LASN20230308094524.25
        /// 
        /// The id of the member whose quota is being edited   
        /// </summary>
        private Nullable<long> _editingMemberId;
        
        /// <summary>
        /// Cód.: LASN20230308094524.26
        /// 
        /// 
        /// </summary>
        private string _timeZoneCode;
        
        /// <summary>
        /// Keeps unknown elements from newer senders so they are not lost when the message is sent
        /// on again. This field is left out of binary serialization.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Cód.: LASN20230308094524.27
        /// 
        /// Company data group field.
        /// </summary>
        [MessageBodyMember()]
        public CompanyDataContract CompanyGroup
        {
            get
            {
                return this._companyGroup;
            }
            set
            {
                this._companyGroup = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.28
        /// 
        /// Field with the list of the group types.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<CompanyTypeDataContract> CompanyTypeList
        {
            get
            {
                return this._companyTypeList;
            }
            set
            {
                this._companyTypeList = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.29
        /// 
        /// Field with the group members.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> Members
        {
            // Each row is one member of the group. SelectedMembers holds strings, so rows must be
            // matched to it by value, not by object reference.
            get
            {
                return this._members;
            }
            set
            {
                this._members = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.30
        /// 
        /// Field with the selected members.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedMembers
        {
            // The selected members are a list of string keys, and the list may contain duplicates
            // or be null. No uniqueness is enforced here.
            get
            {
                return this._selectedMembers;
            }
            set
            {
                this._selectedMembers = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.31
        /// 
        /// Field with information of the selected member.
        /// </summary>
        [MessageBodyMember()]
        public string SelectedMember
        {
            get
            {
                return this._selectedMember;
            }
            set
            {
                this._selectedMember = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.32
        /// 
        /// Code of the company of the member that is currently being edited.
        /// </summary>
        [MessageBodyMember()]
        public string EditingMemberCompanyCode
        {
            // EditingMemberCompanyCode, EditingMemberId, EditingMemberGroupQuota and
            // EditingMemberIsLeader together describe the one member being edited. All of them
            // should be cleared when no member is being edited.
            get
            {
                return this._editingMemberCompanyCode;
            }
            set
            {
                this._editingMemberCompanyCode = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.33
        /// 
        /// Quota of the member that is currently being edited.   
        /// </summary>
        [MessageBodyMember()]
        public Nullable<decimal> EditingMemberGroupQuota
        {
            // A null quota means no value was given, which is different from a quota of zero. Its
            // precision is governed by MemberGroupQuotaDecimalDigits.
            get
            {
                return this._editingMemberGroupQuota;
            }
            set
            {
                this._editingMemberGroupQuota = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.34
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> EditingMemberIsLeader
        {
            get
            {
                return this._editingMemberIsLeader;
            }
            set
            {
                this._editingMemberIsLeader = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.35
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> AllowedLanguages
        {
            get
            {
                return this._allowedLanguages;
            }
            set
            {
                this._allowedLanguages = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.36
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public string SelectedLocationName
        {
            get
            {
                return this._selectedLocationName;
            }
            set
            {
                this._selectedLocationName = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.37
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<LocationRefDataDataContract> FoundLocations
        {
            get
            {
                return this._foundLocations;
            }
            set
            {
                this._foundLocations = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.38
        /// 
        /// Related documents.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<DocumentDataContract> RelatedDocuments
        {
            get
            {
                return this._relatedDocuments;
            }
            set
            {
                this._relatedDocuments = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.39
        /// 
        /// Selected document to add.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedDocs
        {
            // These are the ids of documents waiting to be added, held as longs. They are separate
            // from the RelatedDocuments that are already attached.
            get
            {
                return this._selectedDocs;
            }
            set
            {
                this._selectedDocs = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.40
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public Nullable<short> MemberGroupQuotaDecimalDigits
        {
            // This is the number of decimal places used to show or round quotas. For example, a
            // value of 2 turns 33.3333 into 33.33. A null value leaves the precision to the
            // consumer.
            get
            {
                return this._memberGroupQuotaDecimalDigits;
            }
            set
            {
                this._memberGroupQuotaDecimalDigits = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.41
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<TypeOfDocumentItemDataContract> TypeOfDocumentsList
        {
            get
            {
                return this._typeOfDocumentsList;
            }
            set
            {
                this._typeOfDocumentsList = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.42
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> JustificationsOfDeletedCompanies
        {
            // Each entry pairs a key with a value for one deleted company's justification. Their
            // meaning depends on the code that builds them.
            get
            {
                return this._justificationsOfDeletedCompanies;
            }
            set
            {
                this._justificationsOfDeletedCompanies = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.43
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<CompanyGroupMemberApprovalInfoDataContract> GroupMemberApprovalLogs
        {
            get
            {
                return this._groupMemberApprovalLogs;
            }
            set
            {
                this._groupMemberApprovalLogs = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.44
        /// 
        /// The id of the member whose quota is being edited   
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> EditingMemberId
        {
            // A null id together with a company code can mean a member that has not yet been
            // saved. Do not treat null as zero.
            get
            {
                return this._editingMemberId;
            }
            set
            {
                this._editingMemberId = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.45
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public string TimeZoneCode
        {
            get
            {
                return this._timeZoneCode;
            }
            set
            {
                this._timeZoneCode = value;
            }
        }
        
        /// <summary>
        /// Preserves unknown elements so that a round trip through this version does not remove
        /// them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        /// <summary>
        /// The public parameterless constructor is needed so that WCF can create the response
        /// during deserialization.
        /// </summary>
        public InitCompanyGroupEditModelResponseMessageGenerated()
        {
        }
    }
}
