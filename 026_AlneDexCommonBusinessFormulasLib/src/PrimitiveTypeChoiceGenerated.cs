using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models-vendor.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models-vendor.example/mdastudio/models/common", IsNullable=true)]
    public class PrimitiveTypeChoiceGenerated
    {
        private TypeBase itemField;

        [System.Xml.Serialization.XmlElementAttribute("String", typeof(StringPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Int", typeof(IntPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Long", typeof(LongPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Lov", typeof(LovReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("NBIE", typeof(NBIEReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("NIEId", typeof(NIEIdType))]
        [System.Xml.Serialization.XmlElementAttribute("Short", typeof(ShortPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Single", typeof(SinglePrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Literal", typeof(LiteralType))]
        [System.Xml.Serialization.XmlElementAttribute("Array", typeof(ArrayType))]
        [System.Xml.Serialization.XmlElementAttribute("Bool", typeof(BooleanPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(DateTimePrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Decimal", typeof(DecimalPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Double", typeof(DoublePrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Float", typeof(FloatPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Guid", typeof(GuidPrimitiveType))]
        public virtual TypeBase Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
