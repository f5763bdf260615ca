namespace AlneDex.BusinessItemLibraryProperties {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class DateType : DateTypeGenerated
    {
        public override PropertyTypes Type
        {
            get
            {
                return PropertyTypes.DateTime;
            }
        }



    }
}
