namespace AlneDex.Community.Tendering.Client {
    
    
    /// <summary>
    /// MVCManSearchEntity
    /// </summary>
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeReceiptsQueryQueryParametersDataContractGenerated))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticePrivateSearchParametersDataContractGenerated))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticePrivateSearchParameters))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticePrivateSearchQueryParameters))]
    [System.Runtime.Serialization.DataContractAttribute(Name="MVCManSearchEntity", Namespace="http://www.alnedex.pt/commonLibrary/soa")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeReceiptsQueryQueryParameters))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticePrivateSearchQueryParametersDataContractGenerated))]
    public class MVCManSearchEntity : Entity {
        
        private string AllWords2SearchField;
        
        private long[] ContextIdsField;
        
        private string ExactPhrase2SearchField;
        
        private string OneOrMoreWords2SearchField;

        private string WordsToExclude2SearchField;

        /// <summary>
        /// AllWords2Search
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AllWords2Search {
            get {
                return this.AllWords2SearchField;
            }
            set {
                this.AllWords2SearchField = value;
            }
        }
        
        /// <summary>
        /// ContextIds
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long[] ContextIds {
            get {
                return this.ContextIdsField;
            }
            set {
                this.ContextIdsField = value;
            }
        }
        
        /// <summary>
        /// ExactPhrase2Search
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactPhrase2Search {
            get {
                return this.ExactPhrase2SearchField;
            }
            set {
                this.ExactPhrase2SearchField = value;
            }
        }
        
        /// <summary>
        /// OneOrMoreWords2Search
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OneOrMoreWords2Search {
            get {
                return this.OneOrMoreWords2SearchField;
            }
            set {
                this.OneOrMoreWords2SearchField = value;
            }
        }
        
        /// <summary>
        /// WordsToExclude2Search
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WordsToExclude2Search {
            get {
                return this.WordsToExclude2SearchField;
            }
            set {
                this.WordsToExclude2SearchField = value;
            }
        }
    }
}
