namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/mdastudio/models/common", IsNullable=true)]
    public class DoublePrimitiveTypeGenerated : PrimitiveTypeBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/mdastudio/models/common", IsNullable=true)]
    public class DoublePrimitiveType : DoublePrimitiveTypeGenerated {
    }
}
