namespace AlneDex.BusinessItemLibraryProperties
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    public class ConfigurationItemsPropertiesTypeGenerated
    {

        private PropertiesType linePropertiesField;

        private PropertiesType chapterPropertiesField;

        private PropertiesType grandTotalsField;

        private PropertiesType billingField;

        private PropertiesType analysisTotalInformationField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public virtual PropertiesType LineProperties
        {
            get
            {
                return this.linePropertiesField;
            }
            set
            {
                this.linePropertiesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public virtual PropertiesType ChapterProperties
        {
            get
            {
                return this.chapterPropertiesField;
            }
            set
            {
                this.chapterPropertiesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public virtual PropertiesType GrandTotals
        {
            get
            {
                return this.grandTotalsField;
            }
            set
            {
                this.grandTotalsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public virtual PropertiesType Billing
        {
            get
            {
                return this.billingField;
            }
            set
            {
                this.billingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public virtual PropertiesType AnalysisTotalInformation
        {
            get
            {
                return this.analysisTotalInformationField;
            }
            set
            {
                this.analysisTotalInformationField = value;
            }
        }
    }
}
