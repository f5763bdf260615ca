namespace AlneDex.Community.Tendering.Client {
    
    
    
    /// <summary>
    /// FolderArgumentCreate
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderArgumentCreateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FolderArgumentCreate))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class FolderArgumentCreateDataContractGenerated : Entity {
        
        private System.Nullable<long> FolderIdIdField;
        
        private long IdField;
        
        private string NameField;
        
        private string ValueField;
        
        /// <summary>
        /// FolderIdId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FolderIdId {
            get {
                return this.FolderIdIdField;
            }
            set {
                this.FolderIdIdField = value;
            }
        }
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        /// <summary>
        /// Value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
}
