namespace AlneDex.CertificateValidator.Client
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfQueryResultColumnCreateQueryResultColumnUpdate2_PTlWY_Py", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.CertificateValidator.Client.QueryResultColumnCUDListDataContract))]
    public class CUDListDataContractOfQueryResultColumnCreateQueryResultColumnUpdate2_PTlWY_Py : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOflong DeletedEntitiesField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultColumnUpdateROeQFJvj ExistingEntitiesField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultColumnCreateROeQFJvj NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultColumnUpdateROeQFJvj ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfQueryResultColumnCreateROeQFJvj NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfWhereClauseCreateWhereClauseUpdate2_PTlWY_Py", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.CertificateValidator.Client.WhereClauseCUDListDataContract))]
    public class CUDListDataContractOfWhereClauseCreateWhereClauseUpdate2_PTlWY_Py : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOflong DeletedEntitiesField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOfWhereClauseUpdateROeQFJvj ExistingEntitiesField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOfWhereClauseCreateROeQFJvj NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfWhereClauseUpdateROeQFJvj ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfWhereClauseCreateROeQFJvj NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfSelectedColumnCreateSelectedColumnUpdate2_PTlWY_Py", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.CertificateValidator.Client.SelectedColumnCUDListDataContract))]
    public class CUDListDataContractOfSelectedColumnCreateSelectedColumnUpdate2_PTlWY_Py : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOflong DeletedEntitiesField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOfSelectedColumnUpdateROeQFJvj ExistingEntitiesField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOfSelectedColumnCreateROeQFJvj NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfSelectedColumnUpdateROeQFJvj ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfSelectedColumnCreateROeQFJvj NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
}
