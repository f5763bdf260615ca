namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/mdastudio/models/common", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringPrimitiveType))]
    public class PrimitiveMultiLanguageTypeBaseGenerated : PrimitiveTypeBase {
        
        private bool isMultiLanguageField;
        
        public PrimitiveMultiLanguageTypeBaseGenerated() {
            this.isMultiLanguageField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsMultiLanguage {
            get {
                return this.isMultiLanguageField;
            }
            set {
                this.isMultiLanguageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/mdastudio/models/common", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringPrimitiveType))]
    public class PrimitiveMultiLanguageTypeBase : PrimitiveMultiLanguageTypeBaseGenerated {
    }
}
