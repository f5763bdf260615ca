namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AnyTesterLanguageGeneratorArgumentsGenerated {
        
        private System.Collections.Generic.List<XMLTestLanguageFileDefinition> xMLTestLanguageFilesField;
        
        private OutputDirDefinition outputDirField;
        
        private OutputDirNameDefinition outputDirNameField;
        
        private ProjectNameDefinition projectNameField;
        
        private HelperNameDefinition helperNameField;
        
        private ApplicationNameDefinition applicationNameField;



        [System.Xml.Serialization.XmlArrayItemAttribute("XMLTestLanguageFile", IsNullable=false)]
        public virtual System.Collections.Generic.List<XMLTestLanguageFileDefinition> XMLTestLanguageFiles {
            get {
                return this.xMLTestLanguageFilesField;
            }
            set {
                this.xMLTestLanguageFilesField = value;
            }
        }
        
        public virtual OutputDirDefinition OutputDir {
            get {
                return this.outputDirField;
            }
            set {
                this.outputDirField = value;
            }
        }
        
        public virtual OutputDirNameDefinition OutputDirName {
            get {
                return this.outputDirNameField;
            }
            set {
                this.outputDirNameField = value;
            }
        }
        
        public virtual ProjectNameDefinition ProjectName {
            get {
                return this.projectNameField;
            }
            set {
                this.projectNameField = value;
            }
        }
        
        public virtual HelperNameDefinition HelperName {
            get {
                return this.helperNameField;
            }
            set {
                this.helperNameField = value;
            }
        }
        
        public virtual ApplicationNameDefinition ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AnyTesterLanguageGeneratorArguments : AnyTesterLanguageGeneratorArgumentsGenerated {
    }
}
