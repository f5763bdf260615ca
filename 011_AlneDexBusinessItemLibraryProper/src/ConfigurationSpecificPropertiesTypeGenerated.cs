namespace AlneDex.BusinessItemLibraryProperties
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    public class ConfigurationSpecificPropertiesTypeGenerated
    {

        private DocumentSpecificPropertiesType lineField;

        private DocumentSpecificPropertiesType chapterField;

        private DocumentSpecificPropertiesType grandTotalField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public virtual DocumentSpecificPropertiesType Line
        {
            get
            {
                return this.lineField;
            }
            set
            {
                this.lineField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public virtual DocumentSpecificPropertiesType Chapter
        {
            get
            {
                return this.chapterField;
            }
            set
            {
                this.chapterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public virtual DocumentSpecificPropertiesType GrandTotal
        {
            get
            {
                return this.grandTotalField;
            }
            set
            {
                this.grandTotalField = value;
            }
        }
    }
}
