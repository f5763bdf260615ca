namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseSchemaProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseLoaderProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebFrontEndProjectDefinition))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MDACSharpApplicationCSharpProjectDefinitionGenerated : MDACSharpApplicationProjectDefinition {
        
        private CSharpProjectTestProjectDefinition testsProjectField;
        
        private bool allowUnsafeCodeField;
        
        private string assemblyNameField;
        
        private bool createTestsProjectField;
        
        private bool createTestsProjectFieldSpecified;

        public MDACSharpApplicationCSharpProjectDefinitionGenerated() {
            this.allowUnsafeCodeField = false;
        }

        public virtual CSharpProjectTestProjectDefinition TestsProject {
            get {
                return this.testsProjectField;
            }
            set {
                this.testsProjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowUnsafeCode {
            get {
                return this.allowUnsafeCodeField;
            }
            set {
                this.allowUnsafeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AssemblyName {
            get {
                return this.assemblyNameField;
            }
            set {
                this.assemblyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool CreateTestsProject {
            get {
                return this.createTestsProjectField;
            }
            set {
                this.createTestsProjectField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool CreateTestsProjectSpecified {
            get {
                return this.createTestsProjectFieldSpecified;
            }
            set {
                this.createTestsProjectFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebFrontEndProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseSchemaProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseLoaderProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebProjectDefinition))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MDACSharpApplicationCSharpProjectDefinition : MDACSharpApplicationCSharpProjectDefinitionGenerated {
        
    }
}
