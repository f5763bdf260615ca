using System.Collections.Generic;
using System.Text;


namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class ExpressionCollectionGenerated : Expression
    {
        
        private System.Collections.Generic.List<Expression> itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AND", typeof(AndExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Add", typeof(AddExpression))]
        [System.Xml.Serialization.XmlElementAttribute("AddItemsToList", typeof(AddItemsToListAction))]
        [System.Xml.Serialization.XmlElementAttribute("ApplicationPath", typeof(ApplicationPathExpression))]
        [System.Xml.Serialization.XmlElementAttribute("BTContext", typeof(BTContextExpression))]
        [System.Xml.Serialization.XmlElementAttribute("BTContextProperty", typeof(BTContextPropertyExpression))]
        [System.Xml.Serialization.XmlElementAttribute("BooleanValue", typeof(BooleanValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("CallMethod", typeof(CallMethodExpression))]
        [System.Xml.Serialization.XmlElementAttribute("CallModelMethod", typeof(CallModelMethodExpression))]
        [System.Xml.Serialization.XmlElementAttribute("CheckBoxList", typeof(MVCViewCheckBoxListExpression))]
        [System.Xml.Serialization.XmlElementAttribute("CommonSettings", typeof(CommonSettingsPropertyExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ConfigurationValue", typeof(ConfigurationValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Contains", typeof(ContainsValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Count", typeof(CountCollectionExpression))]
        [System.Xml.Serialization.XmlElementAttribute("CurrentPerspective", typeof(CurrentPerspectiveExpression))]
        [System.Xml.Serialization.XmlElementAttribute("DataMask", typeof(DataMaskPropertyExpression))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimeAddDays", typeof(DateTimeAddDaysExpression))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimeAddMonths", typeof(DateTimeAddMonthsExpression))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimeAddYears", typeof(DateTimeAddYearsExpression))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimeNow", typeof(DateTimeNowExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Divide", typeof(DivExpression))]
        [System.Xml.Serialization.XmlElementAttribute("DoubleValue", typeof(DoubleValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ElementSelectedIndex", typeof(MVCViewElementSelectedIndexExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ElementValue", typeof(MVCViewElementValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("EnumValue", typeof(EnumValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Equals", typeof(EqualsExpression))]
        [System.Xml.Serialization.XmlElementAttribute("EventArgument", typeof(EventArgumentExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ExecMethod", typeof(ExecMethodExpression))]
        [System.Xml.Serialization.XmlElementAttribute("First", typeof(FirstCollectionExpression))]
        [System.Xml.Serialization.XmlElementAttribute("FirstOrDefault", typeof(FirstOrDefaultCollectionExpression))]
        [System.Xml.Serialization.XmlElementAttribute("GetItem", typeof(GetCollectionItemExpression))]
        [System.Xml.Serialization.XmlElementAttribute("GetItemOrDefault", typeof(GetCollectionItemOrDefaultExpression))]
        [System.Xml.Serialization.XmlElementAttribute("GreaterOrEqualThan", typeof(GreaterOrEqualThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("GreaterThan", typeof(GreaterThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("HasValue", typeof(HasValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("HtmlElement", typeof(MVCHtmlElementExpression))]
        [System.Xml.Serialization.XmlElementAttribute("If", typeof(IfExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IntValue", typeof(IntValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("InvokeBusinessTransaction", typeof(InvokeBusinessTransactionExpression))]
        [System.Xml.Serialization.XmlElementAttribute("InvokeQuery", typeof(InvokeQueryAction))]
        [System.Xml.Serialization.XmlElementAttribute("IsDirty", typeof(IsDirtyExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsEnable", typeof(IsEnableExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsInState", typeof(IsInStateExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsNew", typeof(IsNewExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsNull", typeof(IsNullExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsRequired", typeof(IsRequiredExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsTrue", typeof(IsTrueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsValid", typeof(IsValidExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsVisible", typeof(IsVisibleExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Last", typeof(LastCollectionExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LastOrDefault", typeof(LastOrDefaultCollectionExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Like", typeof(LikeExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Literal", typeof(LiteralExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LowerOrEqualThan", typeof(LowerOrEqualThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LowerThan", typeof(LowerThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Max", typeof(MaxExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Min", typeof(MinExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Minus", typeof(MinusExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ModelKey", typeof(ModelKeyExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Multiply", typeof(MulExpression))]
        [System.Xml.Serialization.XmlElementAttribute("NIE", typeof(NIEExpression))]
        [System.Xml.Serialization.XmlElementAttribute("NIEtoArray", typeof(NIEtoArrayExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Not", typeof(NotExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Null", typeof(NullExpression))]
        [System.Xml.Serialization.XmlElementAttribute("OR", typeof(OrExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Parentesis", typeof(ParentesisExpression))]
        [System.Xml.Serialization.XmlElementAttribute("PerspectivePlaceholder", typeof(MVCViewPerspectivePlaceholderExpression))]
        [System.Xml.Serialization.XmlElementAttribute("PerspectiveValue", typeof(PerspectiveValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("PreviousContextLabel", typeof(PreviousContextLabelExpression))]
        [System.Xml.Serialization.XmlElementAttribute("PreviousContextUrl", typeof(PreviousContextUrlExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ProcessData", typeof(BPMNProcessInstanceData))]
        [System.Xml.Serialization.XmlElementAttribute("Regex", typeof(RegexExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ReplyProcessDataItem", typeof(ReplyProcessDataItemExpression))]
        [System.Xml.Serialization.XmlElementAttribute("RequestProcessDataItem", typeof(RequestProcessDataItemExpression))]
        [System.Xml.Serialization.XmlElementAttribute("RequiredAdministrative", typeof(RequiredAdministrativeModeExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Return", typeof(ReturnExpression))]
        [System.Xml.Serialization.XmlElementAttribute("RowIndex", typeof(RowIndexExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ServerAddress", typeof(ServerAddressExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ShortValue", typeof(ShortValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("StringBuilder", typeof(StringBuilderExpression))]
        [System.Xml.Serialization.XmlElementAttribute("StringFormat", typeof(StringFormatExpression))]
        [System.Xml.Serialization.XmlElementAttribute("StringValue", typeof(StringValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("TaskOutputValue", typeof(TaskOutputValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("TernaryOperator", typeof(TernaryOperatorExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Transform", typeof(TransformExpression))]
        [System.Xml.Serialization.XmlElementAttribute("TranslatorValue", typeof(TranslatorExpression))]
        [System.Xml.Serialization.XmlElementAttribute("UserContext", typeof(UserContextPropertyExpression))]
        [System.Xml.Serialization.XmlElementAttribute("UserRuntimeSetting", typeof(UserRuntimeSettingExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ViewElement", typeof(MVCViewElementExpression))]
        public virtual System.Collections.Generic.List<Expression> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
