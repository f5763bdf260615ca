namespace AlneDex.CertificateValidator.Client {
    using System.Diagnostics;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CertificatekbServiceClient : System.ServiceModel.ClientBase<ICertificatekbService>, ICertificatekbService {
        
        public CertificatekbServiceClient() {
        }
        
        public CertificatekbServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CertificatekbServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CertificatekbServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CertificatekbServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.PingResponse AlneDex.CertificateValidator.Client.ICertificatekbService.Ping(AlneDex.CertificateValidator.Client.PingRequestMessage request) {
            return base.Channel.Ping(request);
        }
        
        public void Ping(System.Nullable<int> BESleep, System.Nullable<int> DBSleep, System.Nullable<bool> GoToDB) {
            AlneDex.CertificateValidator.Client.PingRequestMessage inValue = new AlneDex.CertificateValidator.Client.PingRequestMessage();
            inValue.BESleep = BESleep;
            inValue.DBSleep = DBSleep;
            inValue.GoToDB = GoToDB;
            AlneDex.CertificateValidator.Client.PingResponse retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).Ping(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.PingWithErrorResponse AlneDex.CertificateValidator.Client.ICertificatekbService.PingWithError(AlneDex.CertificateValidator.Client.PingWithErrorRequest request) {
            return base.Channel.PingWithError(request);
        }
        
        public void PingWithError() {
            AlneDex.CertificateValidator.Client.PingWithErrorRequest inValue = new AlneDex.CertificateValidator.Client.PingWithErrorRequest();
            AlneDex.CertificateValidator.Client.PingWithErrorResponse retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).PingWithError(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.IntegrationTestResponse AlneDex.CertificateValidator.Client.ICertificatekbService.IntegrationTest(AlneDex.CertificateValidator.Client.IntegrationTestRequest request) {
            return base.Channel.IntegrationTest(request);
        }
        
        public AlneDex.CertificateValidator.Client.IntegrationTestResultDataContractCollection IntegrationTest() {
            AlneDex.CertificateValidator.Client.IntegrationTestRequest inValue = new AlneDex.CertificateValidator.Client.IntegrationTestRequest();
            AlneDex.CertificateValidator.Client.IntegrationTestResponse retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).IntegrationTest(inValue);
            return retVal.IntegrationTestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.PreValidateCertificateResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.PreValidateCertificate(AlneDex.CertificateValidator.Client.PreValidateCertificateRequestMessage request) {
            return base.Channel.PreValidateCertificate(request);
        }
        
        public AlneDex.CertificateValidator.Client.BusinessCertificate PreValidateCertificate(byte[] CertificateData, AlneDex.CertificateValidator.Client.RequestMessageInfo Info) {
            AlneDex.CertificateValidator.Client.PreValidateCertificateRequestMessage inValue = new AlneDex.CertificateValidator.Client.PreValidateCertificateRequestMessage();
            inValue.CertificateData = CertificateData;
            inValue.Info = Info;
            AlneDex.CertificateValidator.Client.PreValidateCertificateResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).PreValidateCertificate(inValue);
            return retVal.Certificate;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateEditModelResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.InitRecognizedCertificateEditModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateEditModelRequestMessage request) {
            return base.Channel.InitRecognizedCertificateEditModel(request);
        }
        
        public AlneDex.CertificateValidator.Client.CustomListDataContractOflong InitRecognizedCertificateEditModel(AlneDex.CertificateValidator.Client.RequestMessageInfo Info, System.Nullable<long> RecognizedCertificateId, out AlneDex.CertificateValidator.Client.CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypeList, out AlneDex.CertificateValidator.Client.RecognizedCertificate CurrentRecognizedCertificate, out System.Nullable<int> CurrentView, out AlneDex.CertificateValidator.Client.CertificateDrivers Driver, out string DriverLocation, out System.Nullable<bool> DriverManualPassword, out string DriverName, out System.Nullable<AlneDex.CertificateValidator.Client.OperatingSystemDataContract> DriverOS, out AlneDex.CertificateValidator.Client.CustomListDataContractOflong DriversId, out System.Nullable<AlneDex.CertificateValidator.Client.ExpressionRuleDataContract> ExpressionRule, out AlneDex.CertificateValidator.Client.CustomListDataContractOfExpressionRuleDataContractjW4ROUp_S ExpressionRuleList, out string ExpressionRuleToGet, out string ExpressionRuleToValidate, out AlneDex.CertificateValidator.Client.CertificateValidationRules Field, out string FieldName, out AlneDex.CertificateValidator.Client.CustomListDataContractOflong FieldsId, out string ImportData, out AlneDex.CertificateValidator.Client.RecognizedCertificateIssuers Issuer, out AlneDex.CertificateValidator.Client.CustomListDataContractOfMarketUiDqPFlu MarketsList, out AlneDex.CertificateValidator.Client.CustomListDataContractOfOperatingSystemDataContractjW4ROUp_S OSList, out AlneDex.CertificateValidator.Client.CustomListDataContractOfPortalUiDqPFlu PortalsList, out AlneDex.CertificateValidator.Client.CertificateValidationRules Thumbprints, out string UploadFileId, out System.Nullable<bool> UsePkcsEleven) {
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateEditModelRequestMessage inValue = new AlneDex.CertificateValidator.Client.InitRecognizedCertificateEditModelRequestMessage();
            inValue.Info = Info;
            inValue.RecognizedCertificateId = RecognizedCertificateId;
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateEditModelResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).InitRecognizedCertificateEditModel(inValue);
            CertificateTypeList = retVal.CertificateTypeList;
            CurrentRecognizedCertificate = retVal.CurrentRecognizedCertificate;
            CurrentView = retVal.CurrentView;
            Driver = retVal.Driver;
            DriverLocation = retVal.DriverLocation;
            DriverManualPassword = retVal.DriverManualPassword;
            DriverName = retVal.DriverName;
            DriverOS = retVal.DriverOS;
            DriversId = retVal.DriversId;
            ExpressionRule = retVal.ExpressionRule;
            ExpressionRuleList = retVal.ExpressionRuleList;
            ExpressionRuleToGet = retVal.ExpressionRuleToGet;
            ExpressionRuleToValidate = retVal.ExpressionRuleToValidate;
            Field = retVal.Field;
            FieldName = retVal.FieldName;
            FieldsId = retVal.FieldsId;
            ImportData = retVal.ImportData;
            Issuer = retVal.Issuer;
            MarketsList = retVal.MarketsList;
            OSList = retVal.OSList;
            PortalsList = retVal.PortalsList;
            Thumbprints = retVal.Thumbprints;
            UploadFileId = retVal.UploadFileId;
            UsePkcsEleven = retVal.UsePkcsEleven;
            return retVal.CertificateIssuersId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateDisplayModelResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.InitRecognizedCertificateDisplayModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateDisplayModelRequestMessage request) {
            return base.Channel.InitRecognizedCertificateDisplayModel(request);
        }
        
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S InitRecognizedCertificateDisplayModel(AlneDex.CertificateValidator.Client.RequestMessageInfo Info, System.Nullable<long> RecognizedCertificateId, out AlneDex.CertificateValidator.Client.RecognizedCertificate CurrentRecognizedCertificate, out AlneDex.CertificateValidator.Client.CustomListDataContractOfMarketUiDqPFlu MarketsList, out AlneDex.CertificateValidator.Client.CustomListDataContractOfPortalUiDqPFlu PortalsList) {
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateDisplayModelRequestMessage inValue = new AlneDex.CertificateValidator.Client.InitRecognizedCertificateDisplayModelRequestMessage();
            inValue.Info = Info;
            inValue.RecognizedCertificateId = RecognizedCertificateId;
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateDisplayModelResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).InitRecognizedCertificateDisplayModel(inValue);
            CurrentRecognizedCertificate = retVal.CurrentRecognizedCertificate;
            MarketsList = retVal.MarketsList;
            PortalsList = retVal.PortalsList;
            return retVal.CertificateTypeList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.CUDRecognizedCertificateResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.CUDRecognizedCertificate(AlneDex.CertificateValidator.Client.CUDRecognizedCertificateRequestMessage request) {
            return base.Channel.CUDRecognizedCertificate(request);
        }
        
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfRecognizedCertificateewp5iu_P4 CUDRecognizedCertificate(AlneDex.CertificateValidator.Client.CustomListDataContractOfRecognizedCertificateCreateewp5iu_P4 EntitiesToCreate, AlneDex.CertificateValidator.Client.CustomListDataContractOflong EntitiesToDelete, AlneDex.CertificateValidator.Client.CustomListDataContractOfRecognizedCertificateUpdateewp5iu_P4 EntitiesToUpdate, AlneDex.CertificateValidator.Client.RequestMessageInfo Info, out AlneDex.CertificateValidator.Client.CustomListDataContractOfRecognizedCertificateewp5iu_P4 UpdatedEntities) {
            AlneDex.CertificateValidator.Client.CUDRecognizedCertificateRequestMessage inValue = new AlneDex.CertificateValidator.Client.CUDRecognizedCertificateRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            AlneDex.CertificateValidator.Client.CUDRecognizedCertificateResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).CUDRecognizedCertificate(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementBulkActionModelResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.InitRecognizedCertificateManagementBulkActionModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementBulkActionModelRequestMessage request) {
            return base.Channel.InitRecognizedCertificateManagementBulkActionModel(request);
        }
        
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfBaseStateDataContractjZgxbl2U InitRecognizedCertificateManagementBulkActionModel(string ControllerScreenCode, AlneDex.CertificateValidator.Client.RequestMessageInfo Info, AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryQueryParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName, out AlneDex.CertificateValidator.Client.CustomListDataContractOfBooleanTypeDataContractjZgxbl2U BooleanTypes, out AlneDex.CertificateValidator.Client.CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypes, out System.Nullable<int> CurrentPagingStyle, out AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, out AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, out System.Nullable<bool> CustomSearchMode, out System.Nullable<bool> DisplayAdvancedParams, out System.Nullable<int> EndIndex, out AlneDex.CertificateValidator.Client.CustomListDataContractOfFolderjLLwkENh ExtraFolders, out AlneDex.CertificateValidator.Client.CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 MatchingResult, out System.Nullable<int> PageNumber, out AlneDex.CertificateValidator.Client.CustomListDataContractOflong RecognizedCertificatesSelected, out AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryQueryParameters SearchCriteria, out System.Nullable<bool> SearchExecuted, out AlneDex.CertificateValidator.Client.Folder SelectedFolder, out System.Nullable<int> StartIndex) {
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementBulkActionModelRequestMessage inValue = new AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementBulkActionModelRequestMessage();
            inValue.ControllerScreenCode = ControllerScreenCode;
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            inValue.LoggedUserCode = LoggedUserCode;
            inValue.PerpectiveName = PerpectiveName;
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementBulkActionModelResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).InitRecognizedCertificateManagementBulkActionModel(inValue);
            BooleanTypes = retVal.BooleanTypes;
            CertificateTypes = retVal.CertificateTypes;
            CurrentPagingStyle = retVal.CurrentPagingStyle;
            CustomQueryColumns = retVal.CustomQueryColumns;
            CustomQueryResult = retVal.CustomQueryResult;
            CustomSearchMode = retVal.CustomSearchMode;
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            EndIndex = retVal.EndIndex;
            ExtraFolders = retVal.ExtraFolders;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            RecognizedCertificatesSelected = retVal.RecognizedCertificatesSelected;
            SearchCriteria = retVal.SearchCriteria;
            SearchExecuted = retVal.SearchExecuted;
            SelectedFolder = retVal.SelectedFolder;
            StartIndex = retVal.StartIndex;
            return retVal.BaseStates;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.RecognizedCertificateIssuersIssuerQueryResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.RecognizedCertificateIssuersIssuerQuery(AlneDex.CertificateValidator.Client.RecognizedCertificateIssuersIssuerQueryRequestMessage request) {
            return base.Channel.RecognizedCertificateIssuersIssuerQuery(request);
        }
        
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfRecognizedCertificateIssuersIssuerQueryQueryResultSetewp5iu_P4 RecognizedCertificateIssuersIssuerQuery(AlneDex.CertificateValidator.Client.RequestMessageInfo Info, AlneDex.CertificateValidator.Client.RecognizedCertificateIssuersIssuerQueryQueryParameters QueryParameters) {
            AlneDex.CertificateValidator.Client.RecognizedCertificateIssuersIssuerQueryRequestMessage inValue = new AlneDex.CertificateValidator.Client.RecognizedCertificateIssuersIssuerQueryRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.CertificateValidator.Client.RecognizedCertificateIssuersIssuerQueryResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).RecognizedCertificateIssuersIssuerQuery(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementModelResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.InitRecognizedCertificateManagementModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementModelRequestMessage request) {
            return base.Channel.InitRecognizedCertificateManagementModel(request);
        }
        
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfBaseStateDataContractjZgxbl2U InitRecognizedCertificateManagementModel(string ControllerScreenCode, AlneDex.CertificateValidator.Client.RequestMessageInfo Info, AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryQueryParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName, out AlneDex.CertificateValidator.Client.CustomListDataContractOfBooleanTypeDataContractjZgxbl2U BooleanTypes, out AlneDex.CertificateValidator.Client.CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypes, out System.Nullable<int> CurrentPagingStyle, out AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, out AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, out System.Nullable<bool> CustomSearchMode, out System.Nullable<bool> DisplayAdvancedParams, out System.Nullable<int> EndIndex, out AlneDex.CertificateValidator.Client.CustomListDataContractOfFolderjLLwkENh ExtraFolders, out AlneDex.CertificateValidator.Client.CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 MatchingResult, out System.Nullable<int> PageNumber, out AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryQueryParameters SearchCriteria, out System.Nullable<bool> SearchExecuted, out AlneDex.CertificateValidator.Client.Folder SelectedFolder, out System.Nullable<int> StartIndex) {
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementModelRequestMessage inValue = new AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementModelRequestMessage();
            inValue.ControllerScreenCode = ControllerScreenCode;
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            inValue.LoggedUserCode = LoggedUserCode;
            inValue.PerpectiveName = PerpectiveName;
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementModelResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).InitRecognizedCertificateManagementModel(inValue);
            BooleanTypes = retVal.BooleanTypes;
            CertificateTypes = retVal.CertificateTypes;
            CurrentPagingStyle = retVal.CurrentPagingStyle;
            CustomQueryColumns = retVal.CustomQueryColumns;
            CustomQueryResult = retVal.CustomQueryResult;
            CustomSearchMode = retVal.CustomSearchMode;
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            EndIndex = retVal.EndIndex;
            ExtraFolders = retVal.ExtraFolders;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            SearchCriteria = retVal.SearchCriteria;
            SearchExecuted = retVal.SearchExecuted;
            SelectedFolder = retVal.SelectedFolder;
            StartIndex = retVal.StartIndex;
            return retVal.BaseStates;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.RecognizedCertificateActivateResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.RecognizedCertificateActivate(AlneDex.CertificateValidator.Client.RecognizedCertificateActivateRequestMessage request) {
            return base.Channel.RecognizedCertificateActivate(request);
        }
        
        public void RecognizedCertificateActivate(AlneDex.CertificateValidator.Client.RequestMessageInfo Info, long[] RecognizedCertificatesToActivate) {
            AlneDex.CertificateValidator.Client.RecognizedCertificateActivateRequestMessage inValue = new AlneDex.CertificateValidator.Client.RecognizedCertificateActivateRequestMessage();
            inValue.Info = Info;
            inValue.RecognizedCertificatesToActivate = RecognizedCertificatesToActivate;
            AlneDex.CertificateValidator.Client.RecognizedCertificateActivateResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).RecognizedCertificateActivate(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.BusinessCertificateCreateXMLResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.BusinessCertificateCreateXML(AlneDex.CertificateValidator.Client.BusinessCertificateCreateXMLRequestMessage request) {
            return base.Channel.BusinessCertificateCreateXML(request);
        }
        
        public string BusinessCertificateCreateXML(byte[] CertificateData, string DeviceData, AlneDex.CertificateValidator.Client.RequestMessageInfo Info, byte[] OCSPRequestData) {
            AlneDex.CertificateValidator.Client.BusinessCertificateCreateXMLRequestMessage inValue = new AlneDex.CertificateValidator.Client.BusinessCertificateCreateXMLRequestMessage();
            inValue.CertificateData = CertificateData;
            inValue.DeviceData = DeviceData;
            inValue.Info = Info;
            inValue.OCSPRequestData = OCSPRequestData;
            AlneDex.CertificateValidator.Client.BusinessCertificateCreateXMLResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).BusinessCertificateCreateXML(inValue);
            return retVal.CertificateXML;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.RecognizedCertificateSearchQuery(AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryRequestMessage request) {
            return base.Channel.RecognizedCertificateSearchQuery(request);
        }
        
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 RecognizedCertificateSearchQuery(AlneDex.CertificateValidator.Client.RequestMessageInfo Info, AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryQueryParameters QueryParameters) {
            AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryRequestMessage inValue = new AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).RecognizedCertificateSearchQuery(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.BusinessCertificateCreateResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.BusinessCertificateCreate(AlneDex.CertificateValidator.Client.BusinessCertificateCreateRequestMessage request) {
            return base.Channel.BusinessCertificateCreate(request);
        }
        
        public AlneDex.CertificateValidator.Client.BusinessCertificate BusinessCertificateCreate(byte[] CertificateData, string DeviceData, AlneDex.CertificateValidator.Client.RequestMessageInfo Info, byte[] OCSPRequestData) {
            AlneDex.CertificateValidator.Client.BusinessCertificateCreateRequestMessage inValue = new AlneDex.CertificateValidator.Client.BusinessCertificateCreateRequestMessage();
            inValue.CertificateData = CertificateData;
            inValue.DeviceData = DeviceData;
            inValue.Info = Info;
            inValue.OCSPRequestData = OCSPRequestData;
            AlneDex.CertificateValidator.Client.BusinessCertificateCreateResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).BusinessCertificateCreate(inValue);
            return retVal.Certificate;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.RecognizedCertificateDeactivateResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.RecognizedCertificateDeactivate(AlneDex.CertificateValidator.Client.RecognizedCertificateDeactivateRequestMessage request) {
            return base.Channel.RecognizedCertificateDeactivate(request);
        }
        
        public void RecognizedCertificateDeactivate(AlneDex.CertificateValidator.Client.RequestMessageInfo Info, long[] RecognizedCertificatesToDeactivate) {
            AlneDex.CertificateValidator.Client.RecognizedCertificateDeactivateRequestMessage inValue = new AlneDex.CertificateValidator.Client.RecognizedCertificateDeactivateRequestMessage();
            inValue.Info = Info;
            inValue.RecognizedCertificatesToDeactivate = RecognizedCertificatesToDeactivate;
            AlneDex.CertificateValidator.Client.RecognizedCertificateDeactivateResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).RecognizedCertificateDeactivate(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.EldeDexLoggingSearchResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.EldeDexLoggingSearch(AlneDex.CertificateValidator.Client.EldeDexLoggingSearchRequestMessage request) {
            return base.Channel.EldeDexLoggingSearch(request);
        }
        
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfEldeDexLoggingSearchQueryResultSetewp5iu_P4 EldeDexLoggingSearch(AlneDex.CertificateValidator.Client.RequestMessageInfo Info, AlneDex.CertificateValidator.Client.EldeDexLoggingSearchQueryParameters QueryParameters) {
            AlneDex.CertificateValidator.Client.EldeDexLoggingSearchRequestMessage inValue = new AlneDex.CertificateValidator.Client.EldeDexLoggingSearchRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.CertificateValidator.Client.EldeDexLoggingSearchResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).EldeDexLoggingSearch(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateGenericDataEditModelResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.InitRecognizedCertificateGenericDataEditModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateGenericDataEditModelRequestMessage request) {
            return base.Channel.InitRecognizedCertificateGenericDataEditModel(request);
        }
        
        public string InitRecognizedCertificateGenericDataEditModel(AlneDex.CertificateValidator.Client.RequestMessageInfo Info, System.Nullable<long> RecognizedCertificateId, out AlneDex.CertificateValidator.Client.CustomListDataContractOflong CertificateIssuersId, out AlneDex.CertificateValidator.Client.CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypeList, out AlneDex.CertificateValidator.Client.RecognizedCertificate CurrentRecognizedCertificate, out string DriverLocation, out System.Nullable<bool> DriverManualPassword, out string DriverName, out System.Nullable<AlneDex.CertificateValidator.Client.OperatingSystemDataContract> DriverOS, out AlneDex.CertificateValidator.Client.CustomListDataContractOflong DriversId, out string ImportData, out string Issuer, out AlneDex.CertificateValidator.Client.CustomListDataContractOfMarketUiDqPFlu MarketsList, out AlneDex.CertificateValidator.Client.CustomListDataContractOfOperatingSystemDataContractjW4ROUp_S OSList, out AlneDex.CertificateValidator.Client.CustomListDataContractOfPortalUiDqPFlu PortalsList, out string RCDREModelKey, out string UploadFileId) {
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateGenericDataEditModelRequestMessage inValue = new AlneDex.CertificateValidator.Client.InitRecognizedCertificateGenericDataEditModelRequestMessage();
            inValue.Info = Info;
            inValue.RecognizedCertificateId = RecognizedCertificateId;
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateGenericDataEditModelResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).InitRecognizedCertificateGenericDataEditModel(inValue);
            CertificateIssuersId = retVal.CertificateIssuersId;
            CertificateTypeList = retVal.CertificateTypeList;
            CurrentRecognizedCertificate = retVal.CurrentRecognizedCertificate;
            DriverLocation = retVal.DriverLocation;
            DriverManualPassword = retVal.DriverManualPassword;
            DriverName = retVal.DriverName;
            DriverOS = retVal.DriverOS;
            DriversId = retVal.DriversId;
            ImportData = retVal.ImportData;
            Issuer = retVal.Issuer;
            MarketsList = retVal.MarketsList;
            OSList = retVal.OSList;
            PortalsList = retVal.PortalsList;
            RCDREModelKey = retVal.RCDREModelKey;
            UploadFileId = retVal.UploadFileId;
            return retVal.BackUrl;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.InitEldeDexManagementModelResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.InitEldeDexManagementModel(AlneDex.CertificateValidator.Client.InitEldeDexManagementModelRequestMessage request) {
            return base.Channel.InitEldeDexManagementModel(request);
        }
        
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfActionTypeLoggingDataContractjW4ROUp_S InitEldeDexManagementModel(string ControllerScreenCode, AlneDex.CertificateValidator.Client.RequestMessageInfo Info, AlneDex.CertificateValidator.Client.EldeDexLoggingSearchQueryParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName, out System.Nullable<int> CurrentPagingStyle, out AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, out AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, out System.Nullable<bool> CustomSearchMode, out System.Nullable<bool> DisplayAdvancedParams, out AlneDex.CertificateValidator.Client.CustomListDataContractOfDocumentTypeDataContract8oPWdVys DocumentTypes, out System.Nullable<int> EndIndex, out AlneDex.CertificateValidator.Client.CustomListDataContractOfFolderjLLwkENh ExtraFolders, out AlneDex.CertificateValidator.Client.CustomListDataContractOfEldeDexLoggingSearchQueryResultSetewp5iu_P4 MatchingResult, out System.Nullable<int> PageNumber, out AlneDex.CertificateValidator.Client.EldeDexLoggingSearchQueryParameters SearchCriteria, out System.Nullable<bool> SearchExecuted, out AlneDex.CertificateValidator.Client.Folder SelectedFolder, out System.Nullable<int> StartIndex) {
            AlneDex.CertificateValidator.Client.InitEldeDexManagementModelRequestMessage inValue = new AlneDex.CertificateValidator.Client.InitEldeDexManagementModelRequestMessage();
            inValue.ControllerScreenCode = ControllerScreenCode;
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            inValue.LoggedUserCode = LoggedUserCode;
            inValue.PerpectiveName = PerpectiveName;
            AlneDex.CertificateValidator.Client.InitEldeDexManagementModelResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).InitEldeDexManagementModel(inValue);
            CurrentPagingStyle = retVal.CurrentPagingStyle;
            CustomQueryColumns = retVal.CustomQueryColumns;
            CustomQueryResult = retVal.CustomQueryResult;
            CustomSearchMode = retVal.CustomSearchMode;
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            DocumentTypes = retVal.DocumentTypes;
            EndIndex = retVal.EndIndex;
            ExtraFolders = retVal.ExtraFolders;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            SearchCriteria = retVal.SearchCriteria;
            SearchExecuted = retVal.SearchExecuted;
            SelectedFolder = retVal.SelectedFolder;
            StartIndex = retVal.StartIndex;
            return retVal.ActionTypeLoggings;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.GetCertificateInitDataResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.GetCertificateInitData(AlneDex.CertificateValidator.Client.GetCertificateInitDataRequestMessage request) {
            return base.Channel.GetCertificateInitData(request);
        }
        
        public string GetCertificateInitData(string ChunkSize, AlneDex.CertificateValidator.Client.RequestMessageInfo Info, string SignatureType) {
            AlneDex.CertificateValidator.Client.GetCertificateInitDataRequestMessage inValue = new AlneDex.CertificateValidator.Client.GetCertificateInitDataRequestMessage();
            inValue.ChunkSize = ChunkSize;
            inValue.Info = Info;
            inValue.SignatureType = SignatureType;
            AlneDex.CertificateValidator.Client.GetCertificateInitDataResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).GetCertificateInitData(inValue);
            return retVal.Data;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateDataRulesEditModelResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.InitRecognizedCertificateDataRulesEditModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateDataRulesEditModelRequestMessage request) {
            return base.Channel.InitRecognizedCertificateDataRulesEditModel(request);
        }
        
        public AlneDex.CertificateValidator.Client.RecognizedCertificate InitRecognizedCertificateDataRulesEditModel(AlneDex.CertificateValidator.Client.RequestMessageInfo Info, out System.Nullable<AlneDex.CertificateValidator.Client.ExpressionRuleDataContract> ExpressionRule, out AlneDex.CertificateValidator.Client.CustomListDataContractOfExpressionRuleDataContractjW4ROUp_S ExpressionRuleList, out string ExpressionRuleToGet, out string ExpressionRuleToValidate, out string FieldName, out AlneDex.CertificateValidator.Client.CustomListDataContractOflong FieldsId, out string RCGDEModelKey, out AlneDex.CertificateValidator.Client.CertificateValidationRules Thumbprints) {
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateDataRulesEditModelRequestMessage inValue = new AlneDex.CertificateValidator.Client.InitRecognizedCertificateDataRulesEditModelRequestMessage();
            inValue.Info = Info;
            AlneDex.CertificateValidator.Client.InitRecognizedCertificateDataRulesEditModelResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).InitRecognizedCertificateDataRulesEditModel(inValue);
            ExpressionRule = retVal.ExpressionRule;
            ExpressionRuleList = retVal.ExpressionRuleList;
            ExpressionRuleToGet = retVal.ExpressionRuleToGet;
            ExpressionRuleToValidate = retVal.ExpressionRuleToValidate;
            FieldName = retVal.FieldName;
            FieldsId = retVal.FieldsId;
            RCGDEModelKey = retVal.RCGDEModelKey;
            Thumbprints = retVal.Thumbprints;
            return retVal.CurrentRecognizedCertificate;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.CertificateValidator.Client.SubmitRecognizedCertificateXMLResponseMessage AlneDex.CertificateValidator.Client.ICertificatekbService.SubmitRecognizedCertificateXML(AlneDex.CertificateValidator.Client.SubmitRecognizedCertificateXMLRequestMessage request) {
            return base.Channel.SubmitRecognizedCertificateXML(request);
        }
        
        public void SubmitRecognizedCertificateXML(long Id, AlneDex.CertificateValidator.Client.RequestMessageInfo Info) {
            AlneDex.CertificateValidator.Client.SubmitRecognizedCertificateXMLRequestMessage inValue = new AlneDex.CertificateValidator.Client.SubmitRecognizedCertificateXMLRequestMessage();
            inValue.Id = Id;
            inValue.Info = Info;
            AlneDex.CertificateValidator.Client.SubmitRecognizedCertificateXMLResponseMessage retVal = ((AlneDex.CertificateValidator.Client.ICertificatekbService)(this)).SubmitRecognizedCertificateXML(inValue);
        }
    }
}
