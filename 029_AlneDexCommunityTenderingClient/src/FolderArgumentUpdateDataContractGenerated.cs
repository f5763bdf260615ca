namespace AlneDex.Community.Tendering.Client {
    
    
    
    /// <summary>
    /// FolderArgumentUpdate
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FolderArgumentUpdate))]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderArgumentUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class FolderArgumentUpdateDataContractGenerated : Entity {
        
        private System.Nullable<long> FolderIdIdField;
        
        private long IdField;
        
        private string NameField;
        
        private string ValueField;
        
        private int VersionNumber1Field;
        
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
        
        /// <summary>
        /// VersionNumber1
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
}
