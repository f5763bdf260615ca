using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models-vendor.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models-vendor.example/mdastudio/models/common", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrimitiveMultiLanguageTypeBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuidPrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SinglePrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoublePrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DecimalPrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimePrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatePrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LongPrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FloatPrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntPrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShortPrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanPrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringPrimitiveType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeVersionNormDataRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeVersionNormType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeVersionDataRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeVersionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefDataLocationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefDataTimeZoneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefDataLanguageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefDataCurrencyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefDataCultureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefDataCommercialTermType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefDataCategoryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIESelectType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIECodeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEIdType))]
    public class PrimitiveTypeBaseGenerated : TypeBase
    {

        private bool iValueWrapperField;

        private bool valueWrapperField;

        private bool valueNodeField;

        private bool nullableField;

        public PrimitiveTypeBaseGenerated()
        {
            this.iValueWrapperField = false;
            this.valueWrapperField = false;
            this.valueNodeField = false;
            this.nullableField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IValueWrapper
        {
            get
            {
                return this.iValueWrapperField;
            }
            set
            {
                this.iValueWrapperField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ValueWrapper
        {
            get
            {
                return this.valueWrapperField;
            }
            set
            {
                this.valueWrapperField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ValueNode
        {
            get
            {
                return this.valueNodeField;
            }
            set
            {
                this.valueNodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool Nullable
        {
            get
            {
                return this.nullableField;
            }
            set
            {
                this.nullableField = value;
            }
        }
    }
}
