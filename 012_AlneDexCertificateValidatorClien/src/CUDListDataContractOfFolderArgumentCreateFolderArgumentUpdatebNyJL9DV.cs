namespace AlneDex.CertificateValidator.Client
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfFolderArgumentCreateFolderArgumentUpdatebNyJL9DV", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.CertificateValidator.Client.FolderArgumentCUDListDataContract))]
    public class CUDListDataContractOfFolderArgumentCreateFolderArgumentUpdatebNyJL9DV : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOflong DeletedEntitiesField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOfFolderArgumentUpdatejLLwkENh ExistingEntitiesField;
        
        private AlneDex.CertificateValidator.Client.CustomListDataContractOfFolderArgumentCreatejLLwkENh NewEntitiesField;
        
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
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfFolderArgumentUpdatejLLwkENh ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.CertificateValidator.Client.CustomListDataContractOfFolderArgumentCreatejLLwkENh NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
}
