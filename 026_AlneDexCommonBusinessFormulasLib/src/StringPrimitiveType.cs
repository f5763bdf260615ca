namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/mdastudio/models/common", IsNullable=true)]
    public class StringPrimitiveTypeGenerated : PrimitiveMultiLanguageTypeBase {
        
        private int lengthField;
        
        private bool varcharField;
        
        public StringPrimitiveTypeGenerated() {
            this.lengthField = 100;
            this.varcharField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100)]
        public virtual int Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool Varchar {
            get {
                return this.varcharField;
            }
            set {
                this.varcharField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/mdastudio/models/common", IsNullable=true)]
    public class StringPrimitiveType : StringPrimitiveTypeGenerated {
    }
}
