using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.ToolBox.DelegatesLibrary;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [XmlInclude(typeof(ApplicationPathExpression))]
    [XmlInclude(typeof(DataMaskPropertyExpression))]
    [XmlInclude(typeof(NIEtoArrayExpression))]
    [XmlInclude(typeof(CommonSettingsPropertyExpression))]
    [XmlInclude(typeof(UserContextPropertyExpression))]
    [XmlInclude(typeof(BTContextPropertyExpression))]
    [XmlInclude(typeof(BTContextExpression))]
    [XmlInclude(typeof(TernaryOperatorExpression))]
    [XmlInclude(typeof(NullExpression))]
    [XmlInclude(typeof(ProcessDataItemExpression))]
    [XmlInclude(typeof(ReplyProcessDataItemExpression))]
    [XmlInclude(typeof(RequestProcessDataItemExpression))]
    [XmlInclude(typeof(EventArgumentExpression))]
    [XmlInclude(typeof(CurrentPerspectiveExpression))]
    [XmlInclude(typeof(TaskOutputValueExpression))]
    [XmlInclude(typeof(ElseExpression))]
    [XmlInclude(typeof(IfExpression))]
    [XmlInclude(typeof(BPMNProcessInstanceData))]
    [XmlInclude(typeof(InvokeBusinessTransactionExpression))]
    [XmlInclude(typeof(AddItemsToListAction))]
    [XmlInclude(typeof(InvokeQueryAction))]
    [XmlInclude(typeof(ModelKeyExpression))]
    [XmlInclude(typeof(ServerAddressExpression))]
    [XmlInclude(typeof(TransformExpression))]
    [XmlInclude(typeof(PreviousContextUrlExpression))]
    [XmlInclude(typeof(PreviousContextLabelExpression))]
    [XmlInclude(typeof(ExpressionCollection))]
    [XmlInclude(typeof(StringFormatExpression))]
    [XmlInclude(typeof(BooleanExpressionChoice))]
    [XmlInclude(typeof(StringBuilderExpression))]
    [XmlInclude(typeof(MVCExpression))]
    [XmlInclude(typeof(MVCViewModelJSONExpression))]
    [XmlInclude(typeof(MVCViewModelsJSONExpression))]
    [XmlInclude(typeof(MVCViewExpression))]
    [XmlInclude(typeof(MVCViewPerspectivePlaceholderExpression))]
    [XmlInclude(typeof(MVCHtmlElementExpression))]
    [XmlInclude(typeof(StaticContentExpression))]
    [XmlInclude(typeof(MVCViewElementExpression))]
    [XmlInclude(typeof(MVCViewCheckBoxListExpression))]
    [XmlInclude(typeof(MVCViewElementSelectedIndexExpression))]
    [XmlInclude(typeof(MVCViewElementValueExpression))]
    [XmlInclude(typeof(RegexExpression))]
    [XmlInclude(typeof(DateTimeExpression))]
    [XmlInclude(typeof(DateTimeComputedValueExpression))]
    [XmlInclude(typeof(DateTimeAddYearsExpression))]
    [XmlInclude(typeof(DateTimeAddMonthsExpression))]
    [XmlInclude(typeof(DateTimeAddDaysExpression))]
    [XmlInclude(typeof(DateTimeNowExpression))]
    [XmlInclude(typeof(CollectionExpression))]
    [XmlInclude(typeof(GetCollectionItemOrDefaultExpression))]
    [XmlInclude(typeof(GetCollectionItemExpression))]
    [XmlInclude(typeof(LastOrDefaultCollectionExpression))]
    [XmlInclude(typeof(CallMethodExpression))]
    [XmlInclude(typeof(FirstOrDefaultCollectionExpression))]
    [XmlInclude(typeof(FirstCollectionExpression))]
    [XmlInclude(typeof(IsEmptyCollectionExpression))]
    [XmlInclude(typeof(ValueExpression))]
    [XmlInclude(typeof(PerspectiveValueExpression))]
    [XmlInclude(typeof(ConfigurationValueExpression))]
    [XmlInclude(typeof(EnumValueExpression))]
    [XmlInclude(typeof(RowIndexExpression))]
    [XmlInclude(typeof(CurrentItemExpression))]
    [XmlInclude(typeof(IntValueExpression))]
    [XmlInclude(typeof(BooleanValueExpression))]
    [XmlInclude(typeof(ShortValueExpression))]
    [XmlInclude(typeof(StringValueExpression))]
    [XmlInclude(typeof(LongValueExpression))]
    [XmlInclude(typeof(FloatValueExpression))]
    [XmlInclude(typeof(DecimalValueExpression))]
    [XmlInclude(typeof(DoubleValueExpression))]
    [XmlInclude(typeof(IdentifierValueExpression))]
    [XmlInclude(typeof(MethodArgumentsExpression))]
    [XmlInclude(typeof(ExecMethodExpression))]
    [XmlInclude(typeof(LiteralExpression))]
    [XmlInclude(typeof(RequiredAdministrativeModeExpression))]
    [XmlInclude(typeof(IsInStateExpression))]
    [XmlInclude(typeof(NIEExpression))]
    [XmlInclude(typeof(GetValueExpression))]
    [XmlInclude(typeof(IsValidExpression))]
    [XmlInclude(typeof(IsVisibleExpression))]
    [XmlInclude(typeof(IsEnableExpression))]
    [XmlInclude(typeof(IsRequiredExpression))]
    [XmlInclude(typeof(IsDirtyExpression))]
    [XmlInclude(typeof(IsNewExpression))]
    [XmlInclude(typeof(CurrentNIEExpression))]
    [XmlInclude(typeof(DoubleArgumentsExpression))]
    [XmlInclude(typeof(LikeExpression))]
    [XmlInclude(typeof(LowerOrEqualThanExpression))]
    [XmlInclude(typeof(LowerThanExpression))]
    [XmlInclude(typeof(GreaterOrEqualThanExpression))]
    [XmlInclude(typeof(GreaterThanExpression))]
    [XmlInclude(typeof(ContainsValueExpression))]
    [XmlInclude(typeof(NotEqualsExpression))]
    [XmlInclude(typeof(EqualsExpression))]
    [XmlInclude(typeof(DivExpression))]
    [XmlInclude(typeof(MulExpression))]
    [XmlInclude(typeof(AddExpression))]
    [XmlInclude(typeof(ModExpression))]
    [XmlInclude(typeof(MinusExpression))]
    [XmlInclude(typeof(ExpExpression))]
    [XmlInclude(typeof(MinExpression))]
    [XmlInclude(typeof(MaxExpression))]
    [XmlInclude(typeof(PowerExpression))]
    [XmlInclude(typeof(BooleanExpressionCollection))]
    [XmlInclude(typeof(OrExpression))]
    [XmlInclude(typeof(AndExpression))]
    [XmlInclude(typeof(ExpressionChoice))]
    [XmlInclude(typeof(SumExpression))]
    [XmlInclude(typeof(IsLockedExpression))]
    [XmlInclude(typeof(AvgOfAllExpression))]
    [XmlInclude(typeof(MaxOfAllExpression))]
    [XmlInclude(typeof(MinOfAllExpression))]
    [XmlInclude(typeof(ReturnExpression))]
    [XmlInclude(typeof(ParentesisExpression))]
    [XmlInclude(typeof(StringBuilderAppendItem))]
    [XmlInclude(typeof(SingleArgumentExpression))]
    [XmlInclude(typeof(CountCollectionExpression))]
    [XmlInclude(typeof(HasValueExpression))]
    [XmlInclude(typeof(IsTrueExpression))]
    [XmlInclude(typeof(IsNullExpression))]
    [XmlInclude(typeof(AbsExpression))]
    [XmlInclude(typeof(SqrtExpression))]
    [XmlInclude(typeof(FactExpression))]
    [XmlInclude(typeof(NegExpression))]
    [XmlInclude(typeof(NotExpression))]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    [XmlInclude(typeof(LastCollectionExpression))]
    [XmlInclude(typeof(MessageExpression))]
    [XmlInclude(typeof(DelegateValuePropertyExpression))]
    [XmlInclude(typeof(NumberDataMaskExpression))]
    [XmlInclude(typeof(ScreenCodeExpression))]
    [XmlInclude(typeof(IsSupportControllerExpression))]
    [XmlInclude(typeof(CurrentUrlExpression))]
    [XmlInclude(typeof(CurrentContextUrlExpression))]
    [XmlInclude(typeof(ResourceExpression))]
    [XmlInclude(typeof(ReferenceDataBindExpression))]
    [XmlInclude(typeof(PIValueExpression))]
    [XmlInclude(typeof(TranslatorExpression))]
    [XmlInclude(typeof(UserRuntimeSettingExpression))]
    [XmlInclude(typeof(CallModelMethodExpression))]
    public class Expression : ExpressionGenerated
    {
        public virtual bool ContainsVariable(string variableName)
        {
            throw new NotImplementedException("Must implement ContainsVariable method: " + this.GetType().FullName);
        }

        public virtual bool ContainsExpressionType<T>() where T : Expression
        {
            return this.GetType() == typeof(T) ? true : false;
        }

        public virtual string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            throw new NotImplementedException("Must implement GetCSharpExpression method: " + this.GetType().FullName);
        }

        public virtual string GetFriendlyExpression()
        {
            throw new NotImplementedException("Must implement GetFriendlyExpression method: " + this.GetType().FullName);
        }

        public virtual void GetLiteralExpressions(List<LiteralExpression> list)
        {
            throw new NotImplementedException("Must implement GetLiteralExpressions method: " + this.GetType().FullName);
        }
    }
}
