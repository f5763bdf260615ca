namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/common", IsNullable=true)]
    public class MVCInstanceReferenceGenerated {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationName {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PackageName {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get;
            set;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/common", IsNullable=true)]
    public class MVCInstanceReference : MVCInstanceReferenceGenerated {
    }
}
