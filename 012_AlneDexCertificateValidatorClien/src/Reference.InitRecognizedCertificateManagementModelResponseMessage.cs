namespace AlneDex.CertificateValidator.Client {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitRecognizedCertificateManagementModelResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class InitRecognizedCertificateManagementModelResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public CustomListDataContractOfBaseStateDataContractjZgxbl2U BaseStates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public CustomListDataContractOfBooleanTypeDataContractjZgxbl2U BooleanTypes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=2)]
        public CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=3)]
        public System.Nullable<int> CurrentPagingStyle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=4)]
        public CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=5)]
        public CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=6)]
        public System.Nullable<bool> CustomSearchMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=7)]
        public System.Nullable<bool> DisplayAdvancedParams;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=8)]
        public System.Nullable<int> EndIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=9)]
        public CustomListDataContractOfFolderjLLwkENh ExtraFolders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=10)]
        public CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 MatchingResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=11)]
        public System.Nullable<int> PageNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=12)]
        public RecognizedCertificateSearchQueryQueryParameters SearchCriteria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=13)]
        public System.Nullable<bool> SearchExecuted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=14)]
        public Folder SelectedFolder;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=15)]
        public System.Nullable<int> StartIndex;
        
        public InitRecognizedCertificateManagementModelResponseMessage() {
        }
        
        public InitRecognizedCertificateManagementModelResponseMessage(CustomListDataContractOfBaseStateDataContractjZgxbl2U BaseStates, CustomListDataContractOfBooleanTypeDataContractjZgxbl2U BooleanTypes, CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypes, System.Nullable<int> CurrentPagingStyle, CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, System.Nullable<bool> CustomSearchMode, System.Nullable<bool> DisplayAdvancedParams, System.Nullable<int> EndIndex, CustomListDataContractOfFolderjLLwkENh ExtraFolders, CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 MatchingResult, System.Nullable<int> PageNumber, RecognizedCertificateSearchQueryQueryParameters SearchCriteria, System.Nullable<bool> SearchExecuted, Folder SelectedFolder, System.Nullable<int> StartIndex) {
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
            this.SearchCriteria = SearchCriteria;
            this.SearchExecuted = SearchExecuted;
            this.SelectedFolder = SelectedFolder;
            this.StartIndex = StartIndex;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecognizedCertificateActivateRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class RecognizedCertificateActivateRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public long[] RecognizedCertificatesToActivate;
        
        public RecognizedCertificateActivateRequestMessage() {
        }
        
        public RecognizedCertificateActivateRequestMessage(RequestMessageInfo Info, long[] RecognizedCertificatesToActivate) {
            this.Info = Info;
            this.RecognizedCertificatesToActivate = RecognizedCertificatesToActivate;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecognizedCertificateActivateResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class RecognizedCertificateActivateResponseMessage {
        
        public RecognizedCertificateActivateResponseMessage() {
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BusinessCertificateCreateXMLRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class BusinessCertificateCreateXMLRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public byte[] CertificateData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public string DeviceData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=2)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=3)]
        public byte[] OCSPRequestData;
        
        public BusinessCertificateCreateXMLRequestMessage() {
        }
        
        public BusinessCertificateCreateXMLRequestMessage(byte[] CertificateData, string DeviceData, RequestMessageInfo Info, byte[] OCSPRequestData) {
            this.CertificateData = CertificateData;
            this.DeviceData = DeviceData;
            this.Info = Info;
            this.OCSPRequestData = OCSPRequestData;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BusinessCertificateCreateXMLResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class BusinessCertificateCreateXMLResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public string CertificateXML;
        
        public BusinessCertificateCreateXMLResponseMessage() {
        }
        
        public BusinessCertificateCreateXMLResponseMessage(string CertificateXML) {
            this.CertificateXML = CertificateXML;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecognizedCertificateSearchQueryRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class RecognizedCertificateSearchQueryRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public RecognizedCertificateSearchQueryQueryParameters QueryParameters;
        
        public RecognizedCertificateSearchQueryRequestMessage() {
        }
        
        public RecognizedCertificateSearchQueryRequestMessage(RequestMessageInfo Info, RecognizedCertificateSearchQueryQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecognizedCertificateSearchQueryResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class RecognizedCertificateSearchQueryResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 QueryResult;
        
        public RecognizedCertificateSearchQueryResponseMessage() {
        }
        
        public RecognizedCertificateSearchQueryResponseMessage(CustomListDataContractOfRecognizedCertificateSearchQueryQueryResultSetewp5iu_P4 QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BusinessCertificateCreateRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class BusinessCertificateCreateRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public byte[] CertificateData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public string DeviceData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=2)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=3)]
        public byte[] OCSPRequestData;
        
        public BusinessCertificateCreateRequestMessage() {
        }
        
        public BusinessCertificateCreateRequestMessage(byte[] CertificateData, string DeviceData, RequestMessageInfo Info, byte[] OCSPRequestData) {
            this.CertificateData = CertificateData;
            this.DeviceData = DeviceData;
            this.Info = Info;
            this.OCSPRequestData = OCSPRequestData;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BusinessCertificateCreateResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class BusinessCertificateCreateResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public BusinessCertificate Certificate;
        
        public BusinessCertificateCreateResponseMessage() {
        }
        
        public BusinessCertificateCreateResponseMessage(BusinessCertificate Certificate) {
            this.Certificate = Certificate;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecognizedCertificateDeactivateRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class RecognizedCertificateDeactivateRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public long[] RecognizedCertificatesToDeactivate;
        
        public RecognizedCertificateDeactivateRequestMessage() {
        }
        
        public RecognizedCertificateDeactivateRequestMessage(RequestMessageInfo Info, long[] RecognizedCertificatesToDeactivate) {
            this.Info = Info;
            this.RecognizedCertificatesToDeactivate = RecognizedCertificatesToDeactivate;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecognizedCertificateDeactivateResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class RecognizedCertificateDeactivateResponseMessage {
        
        public RecognizedCertificateDeactivateResponseMessage() {
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EldeDexLoggingSearchRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class EldeDexLoggingSearchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public EldeDexLoggingSearchQueryParameters QueryParameters;
        
        public EldeDexLoggingSearchRequestMessage() {
        }
        
        public EldeDexLoggingSearchRequestMessage(RequestMessageInfo Info, EldeDexLoggingSearchQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EldeDexLoggingSearchResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class EldeDexLoggingSearchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public CustomListDataContractOfEldeDexLoggingSearchQueryResultSetewp5iu_P4 QueryResult;
        
        public EldeDexLoggingSearchResponseMessage() {
        }
        
        public EldeDexLoggingSearchResponseMessage(CustomListDataContractOfEldeDexLoggingSearchQueryResultSetewp5iu_P4 QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitRecognizedCertificateGenericDataEditModelRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class InitRecognizedCertificateGenericDataEditModelRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public System.Nullable<long> RecognizedCertificateId;
        
        public InitRecognizedCertificateGenericDataEditModelRequestMessage() {
        }
        
        public InitRecognizedCertificateGenericDataEditModelRequestMessage(RequestMessageInfo Info, System.Nullable<long> RecognizedCertificateId) {
            this.Info = Info;
            this.RecognizedCertificateId = RecognizedCertificateId;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitRecognizedCertificateGenericDataEditModelResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class InitRecognizedCertificateGenericDataEditModelResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public string BackUrl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public CustomListDataContractOflong CertificateIssuersId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=2)]
        public CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypeList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=3)]
        public RecognizedCertificate CurrentRecognizedCertificate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=4)]
        public string DriverLocation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=5)]
        public System.Nullable<bool> DriverManualPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=6)]
        public string DriverName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=7)]
        public System.Nullable<OperatingSystemDataContract> DriverOS;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=8)]
        public CustomListDataContractOflong DriversId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=9)]
        public string ImportData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=10)]
        public string Issuer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=11)]
        public CustomListDataContractOfMarketUiDqPFlu MarketsList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=12)]
        public CustomListDataContractOfOperatingSystemDataContractjW4ROUp_S OSList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=13)]
        public CustomListDataContractOfPortalUiDqPFlu PortalsList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=14)]
        public string RCDREModelKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=15)]
        public string UploadFileId;
        
        public InitRecognizedCertificateGenericDataEditModelResponseMessage() {
        }
        
        public InitRecognizedCertificateGenericDataEditModelResponseMessage(string BackUrl, CustomListDataContractOflong CertificateIssuersId, CustomListDataContractOfCertificateTypeDataContractjW4ROUp_S CertificateTypeList, RecognizedCertificate CurrentRecognizedCertificate, string DriverLocation, System.Nullable<bool> DriverManualPassword, string DriverName, System.Nullable<OperatingSystemDataContract> DriverOS, CustomListDataContractOflong DriversId, string ImportData, string Issuer, CustomListDataContractOfMarketUiDqPFlu MarketsList, CustomListDataContractOfOperatingSystemDataContractjW4ROUp_S OSList, CustomListDataContractOfPortalUiDqPFlu PortalsList, string RCDREModelKey, string UploadFileId) {
            this.BackUrl = BackUrl;
            this.CertificateIssuersId = CertificateIssuersId;
            this.CertificateTypeList = CertificateTypeList;
            this.CurrentRecognizedCertificate = CurrentRecognizedCertificate;
            this.DriverLocation = DriverLocation;
            this.DriverManualPassword = DriverManualPassword;
            this.DriverName = DriverName;
            this.DriverOS = DriverOS;
            this.DriversId = DriversId;
            this.ImportData = ImportData;
            this.Issuer = Issuer;
            this.MarketsList = MarketsList;
            this.OSList = OSList;
            this.PortalsList = PortalsList;
            this.RCDREModelKey = RCDREModelKey;
            this.UploadFileId = UploadFileId;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitEldeDexManagementModelRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class InitEldeDexManagementModelRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public string ControllerScreenCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=2)]
        public EldeDexLoggingSearchQueryParameters InitialSearchParameters;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=3)]
        public string LoggedUserCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=4)]
        public string PerpectiveName;
        
        public InitEldeDexManagementModelRequestMessage() {
        }
        
        public InitEldeDexManagementModelRequestMessage(string ControllerScreenCode, RequestMessageInfo Info, EldeDexLoggingSearchQueryParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName) {
            this.ControllerScreenCode = ControllerScreenCode;
            this.Info = Info;
            this.InitialSearchParameters = InitialSearchParameters;
            this.LoggedUserCode = LoggedUserCode;
            this.PerpectiveName = PerpectiveName;
        }
    }
}
