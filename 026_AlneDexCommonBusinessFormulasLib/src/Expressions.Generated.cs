namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class LongKeyValuePairType : LongKeyValuePairTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class DictionaryTypeGenerated : TypeBase {
        private TypeChoice keyField;

        private TypeChoice valueField;

        public virtual TypeChoice Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        public virtual TypeChoice Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class DictionaryType : DictionaryTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class TypeChoiceGenerated {
        private TypeBase itemField;

        [System.Xml.Serialization.XmlElementAttribute("Lov", typeof(LovReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("NIESelect", typeof(NIESelectType))]
        [System.Xml.Serialization.XmlElementAttribute("Dictionary", typeof(DictionaryType))]
        [System.Xml.Serialization.XmlElementAttribute("Double", typeof(DoublePrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("AggregationList", typeof(AggregationListType))]
        [System.Xml.Serialization.XmlElementAttribute("Binary", typeof(BinaryType))]
        [System.Xml.Serialization.XmlElementAttribute("Bool", typeof(BooleanPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Float", typeof(FloatPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Guid", typeof(GuidPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("BusinessTransactionOutput", typeof(BusinessTransactionOutputType))]
        [System.Xml.Serialization.XmlElementAttribute("Int", typeof(IntPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Interface", typeof(InterfaceReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("List", typeof(ListType))]
        [System.Xml.Serialization.XmlElementAttribute("ListTable", typeof(ListTableType))]
        [System.Xml.Serialization.XmlElementAttribute("Literal", typeof(LiteralType))]
        [System.Xml.Serialization.XmlElementAttribute("Long", typeof(LongPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("QueryResultSetItem", typeof(QueryResultSetItemReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("MVCModel", typeof(MVCModelType))]
        [System.Xml.Serialization.XmlElementAttribute("CodeVersion", typeof(CodeVersionType))]
        [System.Xml.Serialization.XmlElementAttribute("Decimal", typeof(DecimalPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("RefDataCategory", typeof(RefDataCategoryType))]
        [System.Xml.Serialization.XmlElementAttribute("RefDataCommercialTerm", typeof(RefDataCommercialTermType))]
        [System.Xml.Serialization.XmlElementAttribute("RefDataLocation", typeof(RefDataLocationType))]
        [System.Xml.Serialization.XmlElementAttribute("RefDataTimeZone", typeof(RefDataTimeZoneType))]
        [System.Xml.Serialization.XmlElementAttribute("LongKeyValuePair", typeof(LongKeyValuePairType))]
        [System.Xml.Serialization.XmlElementAttribute("String", typeof(StringPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("QueryCustomResultSet", typeof(QueryCustomResultSetType))]
        [System.Xml.Serialization.XmlElementAttribute("StringKeyValuePair", typeof(StringKeyValuePair))]
        [System.Xml.Serialization.XmlElementAttribute("RefDataCulture", typeof(RefDataCultureType))]
        [System.Xml.Serialization.XmlElementAttribute("CodeVersionDataRecord", typeof(CodeVersionDataRecordType))]
        [System.Xml.Serialization.XmlElementAttribute("RefDataCurrency", typeof(RefDataCurrencyType))]
        [System.Xml.Serialization.XmlElementAttribute("Stream", typeof(StreamType))]
        [System.Xml.Serialization.XmlElementAttribute("CodeVersionNorm", typeof(CodeVersionNormType))]
        [System.Xml.Serialization.XmlElementAttribute("QueryParameters", typeof(QueryParametersReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("RefDataLanguage", typeof(RefDataLanguageType))]
        [System.Xml.Serialization.XmlElementAttribute("QueryResultSet", typeof(QueryResultSetReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("CodeVersionNormDataRecord", typeof(CodeVersionNormDataRecordType))]
        [System.Xml.Serialization.XmlElementAttribute("NBIE", typeof(NBIEReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("NIE", typeof(NIEReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("NIECode", typeof(NIECodeType))]
        [System.Xml.Serialization.XmlElementAttribute("Short", typeof(ShortPrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("Single", typeof(SinglePrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("DataContract", typeof(DataContractReferenceType))]
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(DatePrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(DateTimePrimitiveType))]
        [System.Xml.Serialization.XmlElementAttribute("NIEId", typeof(NIEIdType))]
        [System.Xml.Serialization.XmlElementAttribute("LongIntPair", typeof(LongIntPair))]
        public virtual TypeBase Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class TypeChoice : TypeChoiceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class AggregationListTypeGenerated : TypeBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class AggregationListType : AggregationListTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class BinaryTypeGenerated : TypeBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class BinaryType : BinaryTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class BusinessTransactionOutputTypeGenerated : TypeBase {
        private BusinessTransactionReference referenceField;

        public virtual BusinessTransactionReference Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class BusinessTransactionOutputType : BusinessTransactionOutputTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class BusinessTransactionReferenceGenerated {
        private string nameField;

        private string applicationNameField;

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
        public virtual string ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class BusinessTransactionReference : BusinessTransactionReferenceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class InterfaceReferenceTypeGenerated : ReferenceTypeBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class InterfaceReferenceType : InterfaceReferenceTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class ListTypeGenerated : TypeBase {
        private TypeChoice itemTypeField;

        public virtual TypeChoice ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class ListType : ListTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class ListTableTypeGenerated : TypeBase {
        private TypeChoice itemTypeField;

        public virtual TypeChoice ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class ListTableType : ListTableTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class MVCModelTypeGenerated : TypeBase {
        private string modelTypeNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ModelTypeName {
            get {
                return this.modelTypeNameField;
            }
            set {
                this.modelTypeNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class MVCModelType : MVCModelTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEAttributeReferenceType))]
    public class NIEReferenceTypeGenerated : ReferenceTypeBase {
        private string attributeGroupNameField;

        private bool avoidContainsTableField;

        public NIEReferenceTypeGenerated() {
            this.avoidContainsTableField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AttributeGroupName {
            get {
                return this.attributeGroupNameField;
            }
            set {
                this.attributeGroupNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AvoidContainsTable {
            get {
                return this.avoidContainsTableField;
            }
            set {
                this.avoidContainsTableField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEAttributeReferenceType))]
    public class NIEReferenceType : NIEReferenceTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class NIEAttributeReferenceTypeGenerated : NIEReferenceType {
        private string attributeNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AttributeName {
            get {
                return this.attributeNameField;
            }
            set {
                this.attributeNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class NIEAttributeReferenceType : NIEAttributeReferenceTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryCustomResultSetTypeGenerated : TypeBase {
        private string queryNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string QueryName {
            get {
                return this.queryNameField;
            }
            set {
                this.queryNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryCustomResultSetType : QueryCustomResultSetTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryParametersReferenceTypeGenerated : TypeBase {
        private QueryReference definitionField;

        public virtual QueryReference Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryParametersReferenceType : QueryParametersReferenceTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryReferenceGenerated {
        private string packageNameField;

        private string nIENameField;

        private string queryNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PackageName {
            get {
                return this.packageNameField;
            }
            set {
                this.packageNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NIEName {
            get {
                return this.nIENameField;
            }
            set {
                this.nIENameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string QueryName {
            get {
                return this.queryNameField;
            }
            set {
                this.queryNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryReference : QueryReferenceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryResultSetReferenceTypeGenerated : TypeBase {
        private QueryReference definitionField;

        public virtual QueryReference Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryResultSetReferenceType : QueryResultSetReferenceTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryResultSetItemReferenceTypeGenerated : TypeBase {
        private QueryReference definitionField;

        private bool valueNodeField;

        public QueryResultSetItemReferenceTypeGenerated() {
            this.valueNodeField = false;
        }

        public virtual QueryReference Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ValueNode {
            get {
                return this.valueNodeField;
            }
            set {
                this.valueNodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class QueryResultSetItemReferenceType : QueryResultSetItemReferenceTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class StreamTypeGenerated : TypeBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class StreamType : StreamTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class InheritanceDefinitionGenerated {
        private BaseTypeChoice baseField;

        public virtual BaseTypeChoice Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class InheritanceDefinition : InheritanceDefinitionGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class TransformToObsoleteTypeGenerated {
        private string messageField;

        private bool showAsErrorField;

        public TransformToObsoleteTypeGenerated() {
            this.showAsErrorField = false;
        }

        public virtual string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ShowAsError {
            get {
                return this.showAsErrorField;
            }
            set {
                this.showAsErrorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class TransformToObsoleteType : TransformToObsoleteTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class ModelInPackageBaseGenerated {
        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public abstract class ModelInPackageBase : ModelInPackageBaseGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentPackageReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomPackageReference))]
    public class PackageReferenceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentPackageReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomPackageReference))]
    public class PackageReference : PackageReferenceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public class CustomPackageReferenceGenerated : PackageReference {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public class CustomPackageReference : CustomPackageReferenceGenerated {
    }
}
