namespace AlneDex.Community.Tendering.Client {
    
    
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParameters
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeReceiptsQueryQueryParameters))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeReceiptsQueryQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    public class GetContractNoticeReceiptsQueryQueryParametersDataContractGenerated : MVCManSearchEntity {
        
        private string ContractUniqueIdentifierField;
        
        private System.Nullable<long> EndIdxField;
        
        private System.Nullable<GetContractNoticeReceiptsQueryOrderParamDataContract> OrderParamField;
        
        private System.Nullable<long> StartIdxField;
        
        /// <summary>
        /// ContractUniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractUniqueIdentifier {
            get {
                return this.ContractUniqueIdentifierField;
            }
            set {
                this.ContractUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// EndIdx
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EndIdx {
            get {
                return this.EndIdxField;
            }
            set {
                this.EndIdxField = value;
            }
        }
        
        /// <summary>
        /// OrderParam
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<GetContractNoticeReceiptsQueryOrderParamDataContract> OrderParam {
            get {
                return this.OrderParamField;
            }
            set {
                this.OrderParamField = value;
            }
        }
        
        /// <summary>
        /// StartIdx
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StartIdx {
            get {
                return this.StartIdxField;
            }
            set {
                this.StartIdxField = value;
            }
        }
    }
}
