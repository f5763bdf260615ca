namespace AlneDex.CertificateValidator.Client {
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitEldeDexManagementModelResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitEldeDexManagementModelResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfActionTypeLoggingDataContractjW4ROUp_S ActionTypeLoggings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public System.Nullable<int> CurrentPagingStyle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=2)]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=3)]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=4)]
        public System.Nullable<bool> CustomSearchMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=5)]
        public System.Nullable<bool> DisplayAdvancedParams;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=6)]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfDocumentTypeDataContract8oPWdVys DocumentTypes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=7)]
        public System.Nullable<int> EndIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=8)]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfFolderjLLwkENh ExtraFolders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=9)]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfEldeDexLoggingSearchQueryResultSetewp5iu_P4 MatchingResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=10)]
        public System.Nullable<int> PageNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=11)]
        public AlneDex.CertificateValidator.Client.EldeDexLoggingSearchQueryParameters SearchCriteria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=12)]
        public System.Nullable<bool> SearchExecuted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=13)]
        public AlneDex.CertificateValidator.Client.Folder SelectedFolder;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=14)]
        public System.Nullable<int> StartIndex;

        public InitEldeDexManagementModelResponseMessage() {}

        public InitEldeDexManagementModelResponseMessage(AlneDex.CertificateValidator.Client.CustomListDataContractOfActionTypeLoggingDataContractjW4ROUp_S ActionTypeLoggings, System.Nullable<int> CurrentPagingStyle, AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, System.Nullable<bool> CustomSearchMode, System.Nullable<bool> DisplayAdvancedParams, AlneDex.CertificateValidator.Client.CustomListDataContractOfDocumentTypeDataContract8oPWdVys DocumentTypes, System.Nullable<int> EndIndex, AlneDex.CertificateValidator.Client.CustomListDataContractOfFolderjLLwkENh ExtraFolders, AlneDex.CertificateValidator.Client.CustomListDataContractOfEldeDexLoggingSearchQueryResultSetewp5iu_P4 MatchingResult, System.Nullable<int> PageNumber, AlneDex.CertificateValidator.Client.EldeDexLoggingSearchQueryParameters SearchCriteria, System.Nullable<bool> SearchExecuted, AlneDex.CertificateValidator.Client.Folder SelectedFolder, System.Nullable<int> StartIndex) {
            this.ActionTypeLoggings = ActionTypeLoggings;
            this.CurrentPagingStyle = CurrentPagingStyle;
            this.CustomQueryColumns = CustomQueryColumns;
            this.CustomQueryResult = CustomQueryResult;
            this.CustomSearchMode = CustomSearchMode;
            this.DisplayAdvancedParams = DisplayAdvancedParams;
            this.DocumentTypes = DocumentTypes;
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
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateInitDataRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetCertificateInitDataRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public string ChunkSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public AlneDex.CertificateValidator.Client.RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=2)]
        public string SignatureType;

        public GetCertificateInitDataRequestMessage() {}

        public GetCertificateInitDataRequestMessage(string ChunkSize, AlneDex.CertificateValidator.Client.RequestMessageInfo Info, string SignatureType) {
            this.ChunkSize = ChunkSize;
            this.Info = Info;
            this.SignatureType = SignatureType;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateInitDataResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetCertificateInitDataResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public string Data;

        public GetCertificateInitDataResponseMessage() {}

        public GetCertificateInitDataResponseMessage(string Data) {
            this.Data = Data;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitRecognizedCertificateDataRulesEditModelRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitRecognizedCertificateDataRulesEditModelRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public AlneDex.CertificateValidator.Client.RequestMessageInfo Info;

        public InitRecognizedCertificateDataRulesEditModelRequestMessage() {}

        public InitRecognizedCertificateDataRulesEditModelRequestMessage(AlneDex.CertificateValidator.Client.RequestMessageInfo Info) {
            this.Info = Info;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitRecognizedCertificateDataRulesEditModelResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitRecognizedCertificateDataRulesEditModelResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public AlneDex.CertificateValidator.Client.RecognizedCertificate CurrentRecognizedCertificate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public System.Nullable<AlneDex.CertificateValidator.Client.ExpressionRuleDataContract> ExpressionRule;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=2)]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfExpressionRuleDataContractjW4ROUp_S ExpressionRuleList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=3)]
        public string ExpressionRuleToGet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=4)]
        public string ExpressionRuleToValidate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=5)]
        public string FieldName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=6)]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOflong FieldsId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=7)]
        public string RCGDEModelKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=8)]
        public AlneDex.CertificateValidator.Client.CertificateValidationRules Thumbprints;

        public InitRecognizedCertificateDataRulesEditModelResponseMessage() {}

        public InitRecognizedCertificateDataRulesEditModelResponseMessage(AlneDex.CertificateValidator.Client.RecognizedCertificate CurrentRecognizedCertificate, System.Nullable<AlneDex.CertificateValidator.Client.ExpressionRuleDataContract> ExpressionRule, AlneDex.CertificateValidator.Client.CustomListDataContractOfExpressionRuleDataContractjW4ROUp_S ExpressionRuleList, string ExpressionRuleToGet, string ExpressionRuleToValidate, string FieldName, AlneDex.CertificateValidator.Client.CustomListDataContractOflong FieldsId, string RCGDEModelKey, AlneDex.CertificateValidator.Client.CertificateValidationRules Thumbprints) {
            this.CurrentRecognizedCertificate = CurrentRecognizedCertificate;
            this.ExpressionRule = ExpressionRule;
            this.ExpressionRuleList = ExpressionRuleList;
            this.ExpressionRuleToGet = ExpressionRuleToGet;
            this.ExpressionRuleToValidate = ExpressionRuleToValidate;
            this.FieldName = FieldName;
            this.FieldsId = FieldsId;
            this.RCGDEModelKey = RCGDEModelKey;
            this.Thumbprints = Thumbprints;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitRecognizedCertificateXMLRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SubmitRecognizedCertificateXMLRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public long Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public AlneDex.CertificateValidator.Client.RequestMessageInfo Info;

        public SubmitRecognizedCertificateXMLRequestMessage() {}

        public SubmitRecognizedCertificateXMLRequestMessage(long Id, AlneDex.CertificateValidator.Client.RequestMessageInfo Info) {
            this.Id = Id;
            this.Info = Info;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitRecognizedCertificateXMLResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SubmitRecognizedCertificateXMLResponseMessage {

        public SubmitRecognizedCertificateXMLResponseMessage() {}
    }
}
