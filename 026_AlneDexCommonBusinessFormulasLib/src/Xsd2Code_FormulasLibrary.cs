namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DivExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MulExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinusExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LowerOrEqualThanExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LowerThanExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GreaterOrEqualThanExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GreaterThanExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContainsValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotEqualsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EqualsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LikeExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaxExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinExpression))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class DoubleArgumentsExpressionGenerated : Expression {
        
        private ExpressionChoice firstArgField;
        
        private ExpressionChoice secondArgField;
        
        /// <remarks/>
        public virtual ExpressionChoice FirstArg {
            get {
                return this.firstArgField;
            }
            set {
                this.firstArgField = value;
            }
        }
        
        /// <remarks/>
        public virtual ExpressionChoice SecondArg {
            get {
                return this.secondArgField;
            }
            set {
                this.secondArgField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaxExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LikeExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EqualsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotEqualsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContainsValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinusExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MulExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DivExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GreaterThanExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GreaterOrEqualThanExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LowerThanExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LowerOrEqualThanExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpExpression))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class DoubleArgumentsExpression : DoubleArgumentsExpressionGenerated {
        /// <summary>
        /// Comprueba si la expresión indicada u alguna de sus subexpresiones contiene una determinada variable.
        /// </summary>
        /// <returns></returns>
        public override bool ContainsVariable(string variableName) {
            return this.FirstArg.ContainsVariable(variableName) || this.SecondArg.ContainsVariable(variableName);
        }

        /// <summary>
        /// Comprueba si alguno de los argumentos es del tipo de expresión indicado.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public override bool ContainsExpressionType<T>() {
            return (this.FirstArg.Item != null && this.FirstArg.Item.GetType() == typeof(T)) || this.FirstArg.ContainsExpressionType<T>()
                || (this.SecondArg.Item != null && this.SecondArg.Item.GetType() == typeof(T)) || this.SecondArg.ContainsExpressionType<T>();
        }
        
        /// <summary>
        /// Recupera el conjunto de todas las expresiones constantes y variables que aparecen.
        /// </summary>
        /// <returns></returns>
        public override void GetLiteralExpressions(List<LiteralExpression> list) {
            this.FirstArg.GetLiteralExpressions(list);
            this.SecondArg.GetLiteralExpressions(list);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class AddExpressionGenerated : DoubleArgumentsExpression {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class AddExpression : AddExpressionGenerated {
        #region Methods

        /// <summary>
        /// Devuelve la expresión en C#.
        /// </summary>
        /// <returns></returns>
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer) {
            System.Text.StringBuilder csharp_exp = new System.Text.StringBuilder();
            csharp_exp.Append("(");
            csharp_exp.Append(this.FirstArg.GetCSharpExpression(false, layer));
            csharp_exp.Append(" + ");
            csharp_exp.Append(this.SecondArg.GetCSharpExpression(false, layer));
            csharp_exp.Append(")");
            return csharp_exp.ToString();
        }

        public override string GetFriendlyExpression() {
            System.Text.StringBuilder fri_exp = new System.Text.StringBuilder();
            fri_exp.Append("(");
            fri_exp.Append(this.FirstArg.GetFriendlyExpression());
            fri_exp.Append(" + ");
            fri_exp.Append(this.SecondArg.GetFriendlyExpression());
            fri_exp.Append(")");
            return fri_exp.ToString();
        }
        #endregion
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AndExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrExpression))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class BooleanExpressionCollectionGenerated : Expression {
        
        private List<Expression> itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GreaterOrEqualThan", typeof(GreaterOrEqualThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsValid", typeof(IsValidExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsVisible", typeof(IsVisibleExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsInState", typeof(IsInStateExpression))]
        [System.Xml.Serialization.XmlElementAttribute("AND", typeof(AndExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Contains", typeof(ContainsValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Equals", typeof(EqualsExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ExecMethod", typeof(ExecMethodExpression))]
        [System.Xml.Serialization.XmlElementAttribute("GetValue", typeof(GetValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("GreaterThan", typeof(GreaterThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("HasValue", typeof(HasValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsDirty", typeof(IsDirtyExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsEnable", typeof(IsEnableExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Like", typeof(LikeExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsNew", typeof(IsNewExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsNull", typeof(IsNullExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsRequired", typeof(IsRequiredExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsTrue", typeof(IsTrueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LowerThan", typeof(LowerThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("RequiredAdministrative", typeof(RequiredAdministrativeModeExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LowerOrEqualThan", typeof(LowerOrEqualThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Literal", typeof(LiteralExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Not", typeof(NotExpression))]
        [System.Xml.Serialization.XmlElementAttribute("OR", typeof(OrExpression))]
        public virtual List<Expression> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AndExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrExpression))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class BooleanExpressionCollection : BooleanExpressionCollectionGenerated {
        public override bool ContainsExpressionType<T>() {
            if ((Items != null) && (Items.Count > 0)) {
                foreach (Expression exp in Items) {
                    if (exp.ContainsExpressionType<T>()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Comprueba si la expresión indicada u alguna de sus subexpresiones contiene una determinada variable.
        /// </summary>
        /// <returns></returns>
        public override bool ContainsVariable(string variableName) {
            if ((Items != null) && (Items.Count > 0)) {
                foreach (Expression exp in Items) {
                    if (exp.ContainsVariable(variableName)) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Recupera el conjunto de todas las expresiones constantes y variables que aparecen.
        /// </summary>
        /// <returns></returns>
        public override void GetLiteralExpressions(List<LiteralExpression> list) {
            if ((Items != null) && (Items.Count > 0)) {
                foreach (Expression exp in Items) {
                    exp.GetLiteralExpressions(list);
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class AndExpressionGenerated : BooleanExpressionCollection {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class AndExpression : AndExpressionGenerated {
        #region Methods

        /// <summary>
        /// Devuelve la expresión en C#.
        /// </summary>
        /// <returns></returns>
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer) {
            System.Text.StringBuilder csharp_exp = new System.Text.StringBuilder();
            bool paren = Items.Count > 1;
            if (paren) csharp_exp.Append("(");
            foreach (Expression exp in Items) {
                csharp_exp.Append(exp.GetCSharpExpression(useValueWrapper, layer));
                if (paren) csharp_exp.Append(" && ");
            }
            if (paren) {
                // Hay que quitar el último booleano y poner el ")".
                csharp_exp.Remove(csharp_exp.Length - 4, 4);
                csharp_exp.Append(")");
            }
            return csharp_exp.ToString();
        }

        public override string GetFriendlyExpression() {
            System.Text.StringBuilder fri_exp = new System.Text.StringBuilder();
            bool paren = Items.Count > 1;
            if (paren) fri_exp.Append("(");
            foreach (Expression exp in Items) {
                fri_exp.Append(exp.GetFriendlyExpression());
                if (paren) fri_exp.Append(" AND ");
            }
            if (paren) {
                // Hay que quitar el último booleano y poner el ")".
                fri_exp.Remove(fri_exp.Length - 5, 5);
                fri_exp.Append(")");
            }
            return fri_exp.ToString();
        }
        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaxOfAllExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NegExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsLockedExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AvgOfAllExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SumExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinOfAllExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParentesisExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransformExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringBuilderAppendItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SingleArgumentExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountCollectionExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsTrueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsNullExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqrtExpression))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute("Formula", Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=false)]
    public class ExpressionChoiceGenerated : Expression {
        
        private Expression itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Literal", typeof(LiteralExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsInState", typeof(IsInStateExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsNull", typeof(IsNullExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsNew", typeof(IsNewExpression))]
        [System.Xml.Serialization.XmlElementAttribute("AND", typeof(AndExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Add", typeof(AddExpression))]
        [System.Xml.Serialization.XmlElementAttribute("AddItemsToList", typeof(AddItemsToListAction))]
        [System.Xml.Serialization.XmlElementAttribute("ApplicationPath", typeof(ApplicationPathExpression))]
        [System.Xml.Serialization.XmlElementAttribute("AvgOfAll", typeof(AvgOfAllExpression))]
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
        [System.Xml.Serialization.XmlElementAttribute("Exp", typeof(ExpExpression))]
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
        [System.Xml.Serialization.XmlElementAttribute("PerspectivePlaceholder", typeof(MVCViewPerspectivePlaceholderExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsRequired", typeof(IsRequiredExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ViewElement", typeof(MVCViewElementExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsValid", typeof(IsValidExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsVisible", typeof(IsVisibleExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Last", typeof(LastCollectionExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LastOrDefault", typeof(LastOrDefaultCollectionExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Like", typeof(LikeExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LowerOrEqualThan", typeof(LowerOrEqualThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LowerThan", typeof(LowerThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Max", typeof(MaxExpression))]
        [System.Xml.Serialization.XmlElementAttribute("MaxOfAll", typeof(MaxOfAllExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Min", typeof(MinExpression))]
        [System.Xml.Serialization.XmlElementAttribute("MinOfAll", typeof(MinOfAllExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Minus", typeof(MinusExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ModelKey", typeof(ModelKeyExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Multiply", typeof(MulExpression))]
        [System.Xml.Serialization.XmlElementAttribute("NIE", typeof(NIEExpression))]
        [System.Xml.Serialization.XmlElementAttribute("NIEtoArray", typeof(NIEtoArrayExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Not", typeof(NotExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Null", typeof(NullExpression))]
        [System.Xml.Serialization.XmlElementAttribute("OR", typeof(OrExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Parentesis", typeof(ParentesisExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsTrue", typeof(IsTrueExpression))]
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
        public virtual Expression Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaxOfAllExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NegExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsLockedExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AvgOfAllExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SumExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinOfAllExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParentesisExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransformExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringBuilderAppendItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SingleArgumentExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountCollectionExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsTrueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsNullExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqrtExpression))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute("Formula", Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=false)]
    public class ExpressionChoice : ExpressionChoiceGenerated {
        #region Methods

        /// <summary>
        /// Comprueba si la expresión contiene una determinada expresión.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public override bool ContainsExpressionType<T>() {
            return Item.ContainsExpressionType<T>();
        }

        /// <summary>
        /// Comprueba si la expresión indicada u alguna de sus subexpresiones contiene una determinada variable.
        /// </summary>
        /// <returns></returns>
        public override bool ContainsVariable(string variableName) {
            return Item.ContainsVariable(variableName);
        }

        /// <summary>
        /// Devuelve la expresión en C#.
        /// </summary>
        /// <returns></returns>
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer) {
            return Item.GetCSharpExpression(useValueWrapper, layer);
        }

        public override string GetFriendlyExpression() {
            return Item.GetFriendlyExpression();
        }

        /// <summary>
        /// Recupera el conjunto de todas las expresiones constantes y variables que aparecen.
        /// </summary>
        /// <returns></returns>
        public override void GetLiteralExpressions(List<LiteralExpression> list) {
            Item.GetLiteralExpressions(list);
        }

        /// <summary>
        /// Calcula el valor decimal de la fórmula, pasando como argumentos los valores del sandbox.
        /// </summary>
        /// <param name="sandBox"></param>
        /// <returns></returns>
        public decimal CalculateFormula(SandBox<object> sandBox) {
            var r = new CodeRunner();
            r.Code = GetCSharpExpression(true, ApplicationScopeEnum.Entity);
            r.Arguments = new List<CodeRunnerParameter>();
            if ((sandBox != null) && (sandBox.Keys.Count > 0)) {
                CodeRunnerParameter p;
                foreach(String key in sandBox.Keys) {
                    p = new CodeRunnerParameter();
                    p.ParameterTypeName = sandBox[key].GetType().FullName; 
                    p.ParameterName = key;
                    p.SetParameterValue(sandBox[key]);
                    r.Arguments.Add(p);
                }
            }
            return r.CalculateDecimal();
        }

        #endregion
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class AvgOfAllExpressionGenerated : ExpressionChoice {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.makercompany.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class AvgOfAllExpression : AvgOfAllExpressionGenerated {
        #region Methods

        /// <summary>
        /// Devuelve la expresión en C#.
        /// </summary>
        /// <returns></returns>
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer) {
            List<LiteralExpression> list = new List<LiteralExpression>();
            Item.GetLiteralExpressions(list); // Forzamos que la variable sea única
            List<String> cacheKeys = new List<string>();
            foreach (var exp in list) {
                if (!cacheKeys.Contains(exp.Value)) {
                    cacheKeys.Add(exp.Value);
                }
            }
            System.Text.StringBuilder csharp_exp = new System.Text.StringBuilder();
            csharp_exp.Append("FormulasHelper.Avg<Decimal>(");
            csharp_exp.Append("new List<IList<Decimal>>() { ");
            for (int i=0; i < cacheKeys.Count; i++) {
                csharp_exp.Append(cacheKeys[i]);
                if (i < cacheKeys.Count - 1) {
                    csharp_exp.Append(", "); // Separamos mediante coma si no es el último
                }
            }
            csharp_exp.Append(" }, ");
            csharp_exp.Append(" new Func<IList<Decimal>, Decimal>((VALUES) => (");
            string itemExpression = Item.GetCSharpExpression(false, layer);
            if (cacheKeys.Count > 0) {
                string pattern = "(?<!\\w)(" + string.Join("|", System.Linq.Enumerable.Select(System.Linq.Enumerable.OrderByDescending(cacheKeys, n => n.Length), n => System.Text.RegularExpressions.Regex.Escape(n))) + ")(?!\\w)";
                itemExpression = System.Text.RegularExpressions.Regex.Replace(itemExpression, pattern, m => "VALUES[" + cacheKeys.IndexOf(m.Value) + "]");
            }
            csharp_exp.Append(itemExpression);
            csharp_exp.Append(")))");
            return csharp_exp.ToString();
        }

        public override string GetFriendlyExpression() {
            System.Text.StringBuilder fri_exp = new System.Text.StringBuilder();
            fri_exp.Append("AVG_OF_ALL(");
            fri_exp.Append(Item.GetFriendlyExpression());
            fri_exp.Append(")");
            return fri_exp.ToString();
        }

        /// <summary>
        /// Recupera el conjunto de todas las expresiones constantes y variables que aparecen.
        /// </summary>
        /// <returns></returns>
        public override void GetLiteralExpressions(List<LiteralExpression> list) {
            var sublist = new List<LiteralExpression>();
            Item.GetLiteralExpressions(sublist);
            foreach (LiteralExpression exp in sublist) {
                exp.IsMultipleVariable = true;
            }
            list.AddRange(sublist);
        }
        #endregion
    }
}
