using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Collections.Generic;

namespace AlneDex.BusinessItemLibraryProperties
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public partial class PropertiesTypeGenerated {
        
        private System.Collections.Generic.List<PropertyTypeBase> itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Price", typeof(PriceType))]
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(DateTimeType))]
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(DateType))]
        [System.Xml.Serialization.XmlElementAttribute("Boolean", typeof(BooleanType))]
        [System.Xml.Serialization.XmlElementAttribute("Category", typeof(CategoryType))]
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(TextType))]
        [System.Xml.Serialization.XmlElementAttribute("Number", typeof(NumberType))]
        public virtual System.Collections.Generic.List<PropertyTypeBase> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
