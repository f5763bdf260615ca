namespace AlneDex.BusinessItemLibraryProperties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class PropertyLabelsGenerated {
        
        private PropertyLabelItem defaultField;
        
        private PropertyLabelItem requestField;
        
        private PropertyLabelItem negotiationRequestField;
        
        private PropertyLabelItem requestAmendmentField;
        
        private PropertyLabelItem replyField;
        
        private PropertyLabelItem negotiationReplyField;
        
        private PropertyLabelItem replyAnalysisField;
        
        private PropertyLabelItem comparativeAnalysisField;
        
        private PropertyLabelItem comparativeEvaluationField;
        
        private PropertyLabelItem awardField;
        
        private PropertyLabelItem procurementContractField;
        
        private PropertyLabelItem salesContractField;
        
        private PropertyLabelItem budgetField;
        
        private PropertyLabelItem eAuctionRequestField;
        
        private PropertyLabelItem eAuctionProcedureField;
        
        private PropertyLabelItem manualProcurementContractField;
        
        public virtual PropertyLabelItem Default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
        
        public virtual PropertyLabelItem Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
        
        public virtual PropertyLabelItem NegotiationRequest {
            get {
                return this.negotiationRequestField;
            }
            set {
                this.negotiationRequestField = value;
            }
        }
        
        public virtual PropertyLabelItem RequestAmendment {
            get {
                return this.requestAmendmentField;
            }
            set {
                this.requestAmendmentField = value;
            }
        }
        
        public virtual PropertyLabelItem Reply {
            get {
                return this.replyField;
            }
            set {
                this.replyField = value;
            }
        }
        
        public virtual PropertyLabelItem NegotiationReply {
            get {
                return this.negotiationReplyField;
            }
            set {
                this.negotiationReplyField = value;
            }
        }
        
        public virtual PropertyLabelItem ReplyAnalysis {
            get {
                return this.replyAnalysisField;
            }
            set {
                this.replyAnalysisField = value;
            }
        }
        
        public virtual PropertyLabelItem ComparativeAnalysis {
            get {
                return this.comparativeAnalysisField;
            }
            set {
                this.comparativeAnalysisField = value;
            }
        }
        
        public virtual PropertyLabelItem ComparativeEvaluation {
            get {
                return this.comparativeEvaluationField;
            }
            set {
                this.comparativeEvaluationField = value;
            }
        }
        
        public virtual PropertyLabelItem Award {
            get {
                return this.awardField;
            }
            set {
                this.awardField = value;
            }
        }
        
        public virtual PropertyLabelItem ProcurementContract {
            get {
                return this.procurementContractField;
            }
            set {
                this.procurementContractField = value;
            }
        }
        
        public virtual PropertyLabelItem SalesContract {
            get {
                return this.salesContractField;
            }
            set {
                this.salesContractField = value;
            }
        }
        
        public virtual PropertyLabelItem Budget {
            get {
                return this.budgetField;
            }
            set {
                this.budgetField = value;
            }
        }
        
        public virtual PropertyLabelItem EAuctionRequest {
            get {
                return this.eAuctionRequestField;
            }
            set {
                this.eAuctionRequestField = value;
            }
        }
        
        public virtual PropertyLabelItem EAuctionProcedure {
            get {
                return this.eAuctionProcedureField;
            }
            set {
                this.eAuctionProcedureField = value;
            }
        }
        
        public virtual PropertyLabelItem ManualProcurementContract {
            get {
                return this.manualProcurementContractField;
            }
            set {
                this.manualProcurementContractField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class PropertyLabelItemGenerated {
        
        private string textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class TextTypeGenerated : PropertyTypeBase {
        
        private decimal lengthField;
        
        public TextTypeGenerated() {
            this.lengthField = new decimal(100);
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "100")]
        public virtual decimal Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberBaseType))]
    public class PropertyFormulaTypeGenerated : PropertyTypeBase {
        
        private CalculationsType calculationsField;
        
        private bool onChangeFireFormulaTriggerField;
        
        public PropertyFormulaTypeGenerated() {
            this.onChangeFireFormulaTriggerField = false;
        }
        
        public virtual CalculationsType Calculations {
            get {
                return this.calculationsField;
            }
            set {
                this.calculationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool OnChangeFireFormulaTrigger {
            get {
                return this.onChangeFireFormulaTriggerField;
            }
            set {
                this.onChangeFireFormulaTriggerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class CalculationsTypeGenerated {
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        [System.Xml.Serialization.XmlElementAttribute("GrandTotal", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Formula", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("RestrictedGrandTotal", typeof(string))]
        public virtual string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceType))]
    public class NumberBaseTypeGenerated : PropertyFormulaType {
        
        private NumericRules rulesField;
        
        public virtual NumericRules Rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class NumericRulesGenerated {
        
        private Range itemField;
        
        private DecimalTypeEnum decimalTypeField;
        
        public NumericRulesGenerated() {
            this.decimalTypeField = DecimalTypeEnum.None;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RestrictToRange")]
        public virtual Range Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(DecimalTypeEnum.None)]
        public virtual DecimalTypeEnum DecimalType {
            get {
                return this.decimalTypeField;
            }
            set {
                this.decimalTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionsListRules))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Range))]
    public class PropertyRuleBaseTypeGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionsListRules))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Range))]
    public class PropertyRuleBaseType : PropertyRuleBaseTypeGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class RangeGenerated : PropertyRuleBaseType {
        
        private int minField;
        
        private bool minFieldSpecified;
        
        private int maxField;
        
        private bool maxFieldSpecified;
        
        private bool positiveField;
        
        private bool positiveFieldSpecified;
        
        private bool notNegativeField;
        
        private bool notNegativeFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Min {
            get {
                return this.minField;
            }
            set {
                this.minField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool MinSpecified {
            get {
                return this.minFieldSpecified;
            }
            set {
                this.minFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Max {
            get {
                return this.maxField;
            }
            set {
                this.maxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool MaxSpecified {
            get {
                return this.maxFieldSpecified;
            }
            set {
                this.maxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Positive {
            get {
                return this.positiveField;
            }
            set {
                this.positiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool PositiveSpecified {
            get {
                return this.positiveFieldSpecified;
            }
            set {
                this.positiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool NotNegative {
            get {
                return this.notNegativeField;
            }
            set {
                this.notNegativeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool NotNegativeSpecified {
            get {
                return this.notNegativeFieldSpecified;
            }
            set {
                this.notNegativeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class OptionsListRulesGenerated : PropertyRuleBaseType {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private bool acceptOtherValueField;
        
        private bool acceptOtherValueFieldSpecified;
        
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        [System.Xml.Serialization.XmlElementAttribute("Interval", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ConfigurationName", typeof(string))]
        public virtual string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool AcceptOtherValue {
            get {
                return this.acceptOtherValueField;
            }
            set {
                this.acceptOtherValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool AcceptOtherValueSpecified {
            get {
                return this.acceptOtherValueFieldSpecified;
            }
            set {
                this.acceptOtherValueFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class PriceTypeGenerated : NumberBaseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class NumberTypeGenerated : NumberBaseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class SpecificPropertiesGroupGenerated {
        
        private System.Collections.Generic.List<PropertyRef> propRefField;
        
        [System.Xml.Serialization.XmlElementAttribute("PropRef")]
        public virtual System.Collections.Generic.List<PropertyRef> PropRef {
            get {
                return this.propRefField;
            }
            set {
                this.propRefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class PropertiesSerializationSettingGenerated {
        
        private System.Collections.Generic.List<PropertySerializationSetting> propertyField;
        
        [System.Xml.Serialization.XmlElementAttribute("Property")]
        public virtual System.Collections.Generic.List<PropertySerializationSetting> Property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum ColumnBaseWidthChoice {
        
        Minimum,
        
        Fixed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum ConfigurationType {
        
        Item,
        
        Chapter,
        
        Comment,
        
        ItemList,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum ConfigurationUsage {
        
        System,
        
        Public,
        
        Private,
    }
}
