namespace AlneDex.Community.Tendering.Client {
    
    
    
    /// <summary>
    /// FolderOwner
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderOwnerDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FolderOwner))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class FolderOwnerDataContractGenerated : Entity {
        
        private string CreatedByUserCodeField;
        
        private long FolderIdIdField;
        
        private long IdField;
        
        private string OwnerCodeField;
        
        private OwnerTypeDataContract OwnerTypeField;
        
        /// <summary>
        /// CreatedByUserCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CreatedByUserCode {
            get {
                return this.CreatedByUserCodeField;
            }
            set {
                this.CreatedByUserCodeField = value;
            }
        }
        
        /// <summary>
        /// FolderIdId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long FolderIdId {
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
        /// OwnerCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OwnerCode {
            get {
                return this.OwnerCodeField;
            }
            set {
                this.OwnerCodeField = value;
            }
        }
        
        /// <summary>
        /// OwnerType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OwnerTypeDataContract OwnerType {
            get {
                return this.OwnerTypeField;
            }
            set {
                this.OwnerTypeField = value;
            }
        }
    }
}
