using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;


namespace AlneDex.CertificateValidator.Client {
    [MessageContractAttribute(WrapperName="InitRecognizedCertificateEditModelResponseMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitRecognizedCertificateEditModelResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public CustomListDataContractOflong CertificateIssuersId;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=1)]
        public CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypeList;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=2)]
        public RecognizedCertificate CurrentRecognizedCertificate;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=3)]
        public System.Nullable<int> CurrentView;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=4)]
        public CertificateDrivers Driver;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=5)]
        public string DriverLocation;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=6)]
        public System.Nullable<bool> DriverManualPassword;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=7)]
        public string DriverName;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=8)]
        public System.Nullable<OperatingSystemDataContract> DriverOS;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=9)]
        public CustomListDataContractOflong DriversId;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=10)]
        public System.Nullable<ExpressionRuleDataContract> ExpressionRule;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=11)]
        public CustomListDataContractOfExpressionRuleDataContractjW4ROUp_S ExpressionRuleList;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=12)]
        public string ExpressionRuleToGet;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=13)]
        public string ExpressionRuleToValidate;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=14)]
        public CertificateValidationRules Field;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=15)]
        public string FieldName;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=16)]
        public CustomListDataContractOflong FieldsId;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=17)]
        public string ImportData;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=18)]
        public RecognizedCertificateIssuers Issuer;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=19)]
        public CustomListDataContractOfMarketUiDqPFlu MarketsList;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=20)]
        public CustomListDataContractOfOperatingSystemDataContractjW4ROUp_S OSList;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=21)]
        public CustomListDataContractOfPortalUiDqPFlu PortalsList;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=22)]
        public CertificateValidationRules Thumbprints;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=23)]
        public string UploadFileId;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=24)]
        public System.Nullable<bool> UsePkcsEleven;
        
        public InitRecognizedCertificateEditModelResponseMessage() {
        }
        
        public InitRecognizedCertificateEditModelResponseMessage(CustomListDataContractOflong CertificateIssuersId, CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypeList, RecognizedCertificate CurrentRecognizedCertificate, System.Nullable<int> CurrentView, CertificateDrivers Driver, string DriverLocation, System.Nullable<bool> DriverManualPassword, string DriverName, System.Nullable<OperatingSystemDataContract> DriverOS, CustomListDataContractOflong DriversId, System.Nullable<ExpressionRuleDataContract> ExpressionRule, CustomListDataContractOfExpressionRuleDataContractjW4ROUp_S ExpressionRuleList, string ExpressionRuleToGet, string ExpressionRuleToValidate, CertificateValidationRules Field, string FieldName, CustomListDataContractOflong FieldsId, string ImportData, RecognizedCertificateIssuers Issuer, CustomListDataContractOfMarketUiDqPFlu MarketsList, CustomListDataContractOfOperatingSystemDataContractjW4ROUp_S OSList, CustomListDataContractOfPortalUiDqPFlu PortalsList, CertificateValidationRules Thumbprints, string UploadFileId, System.Nullable<bool> UsePkcsEleven) {
            this.CertificateIssuersId = CertificateIssuersId;
            this.CertificateTypeList = CertificateTypeList;
            this.CurrentRecognizedCertificate = CurrentRecognizedCertificate;
            this.CurrentView = CurrentView;
            this.Driver = Driver;
            this.DriverLocation = DriverLocation;
            this.DriverManualPassword = DriverManualPassword;
            this.DriverName = DriverName;
            this.DriverOS = DriverOS;
            this.DriversId = DriversId;
            this.ExpressionRule = ExpressionRule;
            this.ExpressionRuleList = ExpressionRuleList;
            this.ExpressionRuleToGet = ExpressionRuleToGet;
            this.ExpressionRuleToValidate = ExpressionRuleToValidate;
            this.Field = Field;
            this.FieldName = FieldName;
            this.FieldsId = FieldsId;
            this.ImportData = ImportData;
            this.Issuer = Issuer;
            this.MarketsList = MarketsList;
            this.OSList = OSList;
            this.PortalsList = PortalsList;
            this.Thumbprints = Thumbprints;
            this.UploadFileId = UploadFileId;
            this.UsePkcsEleven = UsePkcsEleven;
        }
    }
    
    [MessageContractAttribute(WrapperName="InitRecognizedCertificateDisplayModelRequestMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitRecognizedCertificateDisplayModelRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=1)]
        public System.Nullable<long> RecognizedCertificateId;
        
        public InitRecognizedCertificateDisplayModelRequestMessage() {
        }
        
        public InitRecognizedCertificateDisplayModelRequestMessage(RequestMessageInfo Info, System.Nullable<long> RecognizedCertificateId) {
            this.Info = Info;
            this.RecognizedCertificateId = RecognizedCertificateId;
        }
    }
    
    [MessageContractAttribute(WrapperName="InitRecognizedCertificateDisplayModelResponseMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitRecognizedCertificateDisplayModelResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypeList;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=1)]
        public RecognizedCertificate CurrentRecognizedCertificate;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=2)]
        public CustomListDataContractOfMarketUiDqPFlu MarketsList;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=3)]
        public CustomListDataContractOfPortalUiDqPFlu PortalsList;
        
        public InitRecognizedCertificateDisplayModelResponseMessage() {
        }
        
        public InitRecognizedCertificateDisplayModelResponseMessage(CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypeList, RecognizedCertificate CurrentRecognizedCertificate, CustomListDataContractOfMarketUiDqPFlu MarketsList, CustomListDataContractOfPortalUiDqPFlu PortalsList) {
            this.CertificateTypeList = CertificateTypeList;
            this.CurrentRecognizedCertificate = CurrentRecognizedCertificate;
            this.MarketsList = MarketsList;
            this.PortalsList = PortalsList;
        }
    }
    
    [MessageContractAttribute(WrapperName="CUDRecognizedCertificateRequestMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CUDRecognizedCertificateRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public CustomListDataContractOfRecognizedCertificateCreateewp5iu_P4 EntitiesToCreate;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=1)]
        public CustomListDataContractOflong EntitiesToDelete;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=2)]
        public CustomListDataContractOfRecognizedCertificateUpdateewp5iu_P4 EntitiesToUpdate;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=3)]
        public RequestMessageInfo Info;
        
        public CUDRecognizedCertificateRequestMessage() {
        }
        
        public CUDRecognizedCertificateRequestMessage(CustomListDataContractOfRecognizedCertificateCreateewp5iu_P4 EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfRecognizedCertificateUpdateewp5iu_P4 EntitiesToUpdate, RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }
    
    [MessageContractAttribute(WrapperName="CUDRecognizedCertificateResponseMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CUDRecognizedCertificateResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public CustomListDataContractOfRecognizedCertificateewp5iu_P4 CreatedEntities;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=1)]
        public CustomListDataContractOfRecognizedCertificateewp5iu_P4 UpdatedEntities;
        
        public CUDRecognizedCertificateResponseMessage() {
        }
        
        public CUDRecognizedCertificateResponseMessage(CustomListDataContractOfRecognizedCertificateewp5iu_P4 CreatedEntities, CustomListDataContractOfRecognizedCertificateewp5iu_P4 UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }
    
    [MessageContractAttribute(WrapperName="InitRecognizedCertificateManagementBulkActionModelRequestMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitRecognizedCertificateManagementBulkActionModelRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public string ControllerScreenCode;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=1)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=2)]
        public RecognizedCertificateSearchQueryQueryParameters InitialSearchParameters;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=3)]
        public string LoggedUserCode;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=4)]
        public string PerpectiveName;
        
        public InitRecognizedCertificateManagementBulkActionModelRequestMessage() {
        }
        
        public InitRecognizedCertificateManagementBulkActionModelRequestMessage(string ControllerScreenCode, RequestMessageInfo Info, RecognizedCertificateSearchQueryQueryParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName) {
            this.ControllerScreenCode = ControllerScreenCode;
            this.Info = Info;
            this.InitialSearchParameters = InitialSearchParameters;
            this.LoggedUserCode = LoggedUserCode;
            this.PerpectiveName = PerpectiveName;
        }
    }
    
    [MessageContractAttribute(WrapperName="InitRecognizedCertificateManagementBulkActionModelResponseMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitRecognizedCertificateManagementBulkActionModelResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public CustomListDataContractOfBaseStateDataContractjZgxbl2U BaseStates;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=1)]
        public CustomListDataContractOfBooleanTypeDataContractjZgxbl2U BooleanTypes;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=2)]
        public CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypes;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=3)]
        public System.Nullable<int> CurrentPagingStyle;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=4)]
        public CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=5)]
        public CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=6)]
        public System.Nullable<bool> CustomSearchMode;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=7)]
        public System.Nullable<bool> DisplayAdvancedParams;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=8)]
        public System.Nullable<int> EndIndex;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=9)]
        public CustomListDataContractOfFolderjLLwkENh ExtraFolders;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=10)]
        public CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 MatchingResult;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=11)]
        public System.Nullable<int> PageNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=12)]
        public CustomListDataContractOflong RecognizedCertificatesSelected;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=13)]
        public RecognizedCertificateSearchQueryQueryParameters SearchCriteria;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=14)]
        public System.Nullable<bool> SearchExecuted;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=15)]
        public Folder SelectedFolder;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=16)]
        public System.Nullable<int> StartIndex;
        
        public InitRecognizedCertificateManagementBulkActionModelResponseMessage() {
        }
        
        public InitRecognizedCertificateManagementBulkActionModelResponseMessage(CustomListDataContractOfBaseStateDataContractjZgxbl2U BaseStates, CustomListDataContractOfBooleanTypeDataContractjZgxbl2U BooleanTypes, CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypes, System.Nullable<int> CurrentPagingStyle, CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, System.Nullable<bool> CustomSearchMode, System.Nullable<bool> DisplayAdvancedParams, System.Nullable<int> EndIndex, CustomListDataContractOfFolderjLLwkENh ExtraFolders, CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 MatchingResult, System.Nullable<int> PageNumber, CustomListDataContractOflong RecognizedCertificatesSelected, RecognizedCertificateSearchQueryQueryParameters SearchCriteria, System.Nullable<bool> SearchExecuted, Folder SelectedFolder, System.Nullable<int> StartIndex) {
            this.BaseStates = BaseStates;
            this.BooleanTypes = BooleanTypes;
            this.CertificateTypes = CertificateTypes;
            this.CurrentPagingStyle = CurrentPagingStyle;
            this.CustomQueryColumns = CustomQueryColumns;
            this.CustomQueryResult = CustomQueryResult;
            this.CustomSearchMode = CustomSearchMode;
            this.DisplayAdvancedParams = DisplayAdvancedParams;
            this.EndIndex = EndIndex;
            this.ExtraFolders = ExtraFolders;
            this.MatchingResult = MatchingResult;
            this.PageNumber = PageNumber;
            this.RecognizedCertificatesSelected = RecognizedCertificatesSelected;
            this.SearchCriteria = SearchCriteria;
            this.SearchExecuted = SearchExecuted;
            this.SelectedFolder = SelectedFolder;
            this.StartIndex = StartIndex;
        }
    }
    
    [MessageContractAttribute(WrapperName="RecognizedCertificateIssuersIssuerQueryRequestMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RecognizedCertificateIssuersIssuerQueryRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=1)]
        public RecognizedCertificateIssuersIssuerQueryQueryParameters QueryParameters;
        
        public RecognizedCertificateIssuersIssuerQueryRequestMessage() {
        }
        
        public RecognizedCertificateIssuersIssuerQueryRequestMessage(RequestMessageInfo Info, RecognizedCertificateIssuersIssuerQueryQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [MessageContractAttribute(WrapperName="RecognizedCertificateIssuersIssuerQueryResponseMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RecognizedCertificateIssuersIssuerQueryResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public CustomListDataContractOfRecognizedCertificateIssuersIssuerQueryQueryResultSetewp5iu_P4 QueryResult;
        
        public RecognizedCertificateIssuersIssuerQueryResponseMessage() {
        }
        
        public RecognizedCertificateIssuersIssuerQueryResponseMessage(CustomListDataContractOfRecognizedCertificateIssuersIssuerQueryQueryResultSetewp5iu_P4 QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [MessageContractAttribute(WrapperName="InitRecognizedCertificateManagementModelRequestMessage", WrapperNamespace="http://www.vendor.example/community/Certificatekb", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitRecognizedCertificateManagementModelRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=0)]
        public string ControllerScreenCode;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=1)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=2)]
        public RecognizedCertificateSearchQueryQueryParameters InitialSearchParameters;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=3)]
        public string LoggedUserCode;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/community/Certificatekb", Order=4)]
        public string PerpectiveName;
        
        public InitRecognizedCertificateManagementModelRequestMessage() {
        }
        
        public InitRecognizedCertificateManagementModelRequestMessage(string ControllerScreenCode, RequestMessageInfo Info, RecognizedCertificateSearchQueryQueryParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName) {
            this.ControllerScreenCode = ControllerScreenCode;
            this.Info = Info;
            this.InitialSearchParameters = InitialSearchParameters;
            this.LoggedUserCode = LoggedUserCode;
            this.PerpectiveName = PerpectiveName;
        }
    }
}
