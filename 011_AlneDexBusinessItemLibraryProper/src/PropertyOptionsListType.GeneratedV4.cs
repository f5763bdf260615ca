using System.Xml.Serialization;

namespace AlneDex.BusinessItemLibraryProperties
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public partial class PropertyOptionsListTypeGenerated {
        
        private OptionListProviderBaseType itemField;
        
        private bool sharedDataSourceField;
        
        public PropertyOptionsListTypeGenerated() {
            this.sharedDataSourceField = ((bool)(false));
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NumberRange", typeof(NumberRangeProviderType))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DiscountTypeProviderType))]
        [System.Xml.Serialization.XmlElementAttribute("ExtraSpecs", typeof(ExtraSpecsOptionsListProviderType))]
        [System.Xml.Serialization.XmlElementAttribute("UnitsOfMeasure", typeof(UnitsOfMeasureProviderType))]
        public virtual OptionListProviderBaseType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool SharedDataSource {
            get {
                return this.sharedDataSourceField;
            }
            set {
                this.sharedDataSourceField = value;
            }
        }
    }
}
