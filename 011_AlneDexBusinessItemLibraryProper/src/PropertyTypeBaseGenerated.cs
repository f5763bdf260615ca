namespace AlneDex.BusinessItemLibraryProperties {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberBaseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PropertyFormulaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class PropertyTypeBaseGenerated {
        
        private string commentsField;
        
        private string notesField;
        
        private DocumentConfigurationType documentConfigurationsField;
        
        private PropertyOptionsListType optionsListField;
        
        private string initialValueField;
        
        private PropertyLabels labelsField;
        
        private string nameField;
        
        private string descriptionField;
        
        private PropertyTypeEnum propertyTypeField;
        
        private LayoutZoneType layoutZoneField;
        
        private bool layoutZoneFieldSpecified;
        
        private bool systemPropertyField;
        
        private bool persistableField;
        
        public PropertyTypeBaseGenerated() {
            this.propertyTypeField = PropertyTypeEnum.OtherValue;
            this.systemPropertyField = false;
            this.persistableField = true;
        }
        
        public virtual string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public virtual string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        public virtual DocumentConfigurationType DocumentConfigurations {
            get {
                return this.documentConfigurationsField;
            }
            set {
                this.documentConfigurationsField = value;
            }
        }
        
        public virtual PropertyOptionsListType OptionsList {
            get {
                return this.optionsListField;
            }
            set {
                this.optionsListField = value;
            }
        }
        
        public virtual string InitialValue {
            get {
                return this.initialValueField;
            }
            set {
                this.initialValueField = value;
            }
        }
        
        public virtual PropertyLabels Labels {
            get {
                return this.labelsField;
            }
            set {
                this.labelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PropertyTypeEnum.OtherValue)]
        public virtual PropertyTypeEnum PropertyType {
            get {
                return this.propertyTypeField;
            }
            set {
                this.propertyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual LayoutZoneType LayoutZone {
            get {
                return this.layoutZoneField;
            }
            set {
                this.layoutZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool LayoutZoneSpecified {
            get {
                return this.layoutZoneFieldSpecified;
            }
            set {
                this.layoutZoneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool SystemProperty {
            get {
                return this.systemPropertyField;
            }
            set {
                this.systemPropertyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool Persistable {
            get {
                return this.persistableField;
            }
            set {
                this.persistableField = value;
            }
        }
    }
}
