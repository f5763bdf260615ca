namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class DateTimeNowExpression : DateTimeNowExpressionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class DateTimeNowExpressionGenerated : DateTimeExpression
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class DateTimeAddYearsExpression : DateTimeAddYearsExpressionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class DateTimeAddYearsExpressionGenerated : DateTimeComputedValueExpression
    {

        private int yearsToAddField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int YearsToAdd
        {
            get
            {
                return this.yearsToAddField;
            }
            set
            {
                this.yearsToAddField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class DateTimeAddMonthsExpression : DateTimeAddMonthsExpressionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class DateTimeAddMonthsExpressionGenerated : DateTimeComputedValueExpression
    {

        private int monthsToAddField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int MonthsToAdd
        {
            get
            {
                return this.monthsToAddField;
            }
            set
            {
                this.monthsToAddField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class ExecMethodExpression : ExecMethodExpressionGenerated
    {
    }

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class ExecMethodExpressionGenerated : Expression
{

    private System.Collections.Generic.List<MethodArgumentsExpression> methodArgumentField;

    private string methodNameField;

    [System.Xml.Serialization.XmlElementAttribute("MethodArgument")]
    public virtual System.Collections.Generic.List<MethodArgumentsExpression> MethodArgument
    {
        get
        {
            return this.methodArgumentField;
        }
        set
        {
            this.methodArgumentField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string MethodName
    {
        get
        {
            return this.methodNameField;
        }
        set
        {
            this.methodNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class GetCollectionItemOrDefaultExpression : GetCollectionItemOrDefaultExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class GetCollectionItemOrDefaultExpressionGenerated : CollectionExpression
{

    private int indexField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual int Index
    {
        get
        {
            return this.indexField;
        }
        set
        {
            this.indexField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class GetCollectionItemExpression : GetCollectionItemExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class GetCollectionItemExpressionGenerated : CollectionExpression
{

    private int indexField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual int Index
    {
        get
        {
            return this.indexField;
        }
        set
        {
            this.indexField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class LastOrDefaultCollectionExpression : LastOrDefaultCollectionExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class LastOrDefaultCollectionExpressionGenerated : CollectionExpression
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class LastCollectionExpression : LastCollectionExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class LastCollectionExpressionGenerated : CollectionExpression
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class IsEmptyCollectionExpression : IsEmptyCollectionExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class IsEmptyCollectionExpressionGenerated : CollectionExpression
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class MinExpression : MinExpressionGenerated
{

    public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("Math.Min(");
				sb.Append(this.FirstArg.GetCSharpExpression(false, layer));
				sb.Append(", ");
				sb.Append(this.SecondArg.GetCSharpExpression(false, layer));
				sb.Append(")");
				return sb.ToString();
		}

    public override string GetFriendlyExpression()
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("MIN(");
				sb.Append(this.FirstArg.GetFriendlyExpression());
				sb.Append(", ");
				sb.Append(this.SecondArg.GetFriendlyExpression());
				sb.Append(")");
				return sb.ToString();
		}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class MinExpressionGenerated : DoubleArgumentsExpression
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class MinusExpression : MinusExpressionGenerated
{

    public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("(");
				sb.Append(this.FirstArg.GetCSharpExpression(false, layer));
				sb.Append(" - ");
				sb.Append(this.SecondArg.GetCSharpExpression(false, layer));
				sb.Append(")");
				return sb.ToString();
		}

    public override string GetFriendlyExpression()
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("(");
				sb.Append(this.FirstArg.GetFriendlyExpression());
				sb.Append(" - ");
				sb.Append(this.SecondArg.GetFriendlyExpression());
				sb.Append(")");
				return sb.ToString();
		}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class MinusExpressionGenerated : DoubleArgumentsExpression
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class MulExpression : MulExpressionGenerated
{

    public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("(");
				sb.Append(this.FirstArg.GetCSharpExpression(false, layer));
				sb.Append(" * ");
				sb.Append(this.SecondArg.GetCSharpExpression(false, layer));
				sb.Append(")");
				return sb.ToString();
		}

    public override string GetFriendlyExpression()
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("MULTIPLY(");
				sb.Append(this.FirstArg.GetFriendlyExpression());
				sb.Append(" , ");
				sb.Append(this.SecondArg.GetFriendlyExpression());
				sb.Append(")");
				return sb.ToString();
		}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class MulExpressionGenerated : DoubleArgumentsExpression
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class ParentesisExpression : ParentesisExpressionGenerated
{

    public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("(");
				sb.Append(this.Item.GetCSharpExpression(useValueWrapper, layer));
				sb.Append(")");
				return sb.ToString();
		}

    public override string GetFriendlyExpression()
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("(");
				sb.Append(this.Item.GetFriendlyExpression());
				sb.Append(")");
				return sb.ToString();
		}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class ParentesisExpressionGenerated : ExpressionChoice
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class ReturnExpression : ReturnExpressionGenerated
{

    public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
    {
				return string.Format("return {0};", this.Item.GetCSharpExpression(useValueWrapper, layer));
		}

    public override string GetFriendlyExpression()
    {
				return string.Format("{0}", this.Item.GetFriendlyExpression());
		}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class ReturnExpressionGenerated : ExpressionChoice
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class StringBuilderExpression : StringBuilderExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class StringBuilderExpressionGenerated : Expression
{

    private System.Collections.Generic.List<StringBuilderAppendItem> appendField;

    private string idField;

    [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
    public virtual System.Collections.Generic.List<StringBuilderAppendItem> Append
    {
        get
        {
            return this.appendField;
        }
        set
        {
            this.appendField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string Id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class StringBuilderAppendItem : StringBuilderAppendItemGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class StringBuilderAppendItemGenerated : ExpressionChoice
{

    private BooleanExpressionChoice onlyIfField;

    private bool newLineField;

    public StringBuilderAppendItemGenerated()
    {
        this.newLineField = false;
    }

    public virtual BooleanExpressionChoice OnlyIf
    {
        get
        {
            return this.onlyIfField;
        }
        set
        {
            this.onlyIfField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public virtual bool NewLine
    {
        get
        {
            return this.newLineField;
        }
        set
        {
            this.newLineField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class StringFormatExpression : StringFormatExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class StringFormatExpressionGenerated : Expression
{

    private ExpressionChoice formatStringField;

    private ExpressionCollection valuesField;

    public virtual ExpressionChoice FormatString
    {
        get
        {
            return this.formatStringField;
        }
        set
        {
            this.formatStringField = value;
        }
    }

    public virtual ExpressionCollection Values
    {
        get
        {
            return this.valuesField;
        }
        set
        {
            this.valuesField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class TransformExpression : TransformExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class TransformExpressionGenerated : ExpressionChoice
{

    private PackageReferenceChoice transformerPackageField;

    public virtual PackageReferenceChoice TransformerPackage
    {
        get
        {
            return this.transformerPackageField;
        }
        set
        {
            this.transformerPackageField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class NotEqualsExpression : NotEqualsExpressionGenerated
{

    public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("(");
				sb.Append(this.FirstArg.GetCSharpExpression(false, layer));
				sb.Append(" != ");
				sb.Append(this.SecondArg.GetCSharpExpression(false, layer));
				sb.Append(")");
				return sb.ToString();
		}

    public override string GetFriendlyExpression()
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("NOT_EQUALS(");
				sb.Append(this.FirstArg.GetFriendlyExpression());
				sb.Append(" , ");
				sb.Append(this.SecondArg.GetFriendlyExpression());
				sb.Append(")");
				return sb.ToString();
		}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class NotEqualsExpressionGenerated : DoubleArgumentsExpression
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class ModExpression : ModExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class ModExpressionGenerated : DoubleArgumentsExpression
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class PowerExpression : PowerExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class PowerExpressionGenerated : DoubleArgumentsExpression
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class MinOfAllExpression : MinOfAllExpressionGenerated
{

    public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
    {
				var allLiterals = new System.Collections.Generic.List<LiteralExpression>();
				this.Item.GetLiteralExpressions(allLiterals);
				var literalValues = new System.Collections.Generic.List<string>();
				foreach (var lit in allLiterals)
				{
						if (!literalValues.Contains(lit.Value))
						{
								literalValues.Add(lit.Value);
						}
				}

				var sb = new System.Text.StringBuilder();
				sb.Append("FormulasHelper.Min<" + typeof(decimal).Name + ">(new List<IList<" + typeof(decimal).Name + ">>() { ");
				for (int i = 0; i < literalValues.Count; i++)
				{
						sb.Append(literalValues[i]);
						if (i < literalValues.Count - 1)
						{
								sb.Append(", ");
						}
				}
				sb.Append(" },  new Func<IList<" + typeof(decimal).Name + ">, " + typeof(decimal).Name + ">((VALUES) => (");
				var innerExpression = this.Item.GetCSharpExpression(false, layer);
				if (literalValues.Count > 0)
				{
						string pattern = "(?<!\\w)(" + string.Join("|", System.Linq.Enumerable.Select(System.Linq.Enumerable.OrderByDescending(literalValues, n => n.Length), n => System.Text.RegularExpressions.Regex.Escape(n))) + ")(?!\\w)";
						innerExpression = System.Text.RegularExpressions.Regex.Replace(innerExpression, pattern, m => "VALUES[" + literalValues.IndexOf(m.Value) + "]");
				}
				sb.Append(innerExpression);
				sb.Append(")))");

				return sb.ToString();
		}

    public override string GetFriendlyExpression()
    {
				var sb = new System.Text.StringBuilder();
				sb.Append("MIN_OF_ALL(");
				sb.Append(this.Item.GetFriendlyExpression());
				sb.Append(")");
				return sb.ToString();
		}

    public override void GetLiteralExpressions(System.Collections.Generic.List<LiteralExpression> list)
    {
				var subList = new System.Collections.Generic.List<LiteralExpression>();
				this.Item.GetLiteralExpressions(subList);
				foreach (var item in subList)
				{
						item.IsMultipleVariable = true;
				}
				list.AddRange(subList);
		}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class MinOfAllExpressionGenerated : ExpressionChoice
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class SumExpression : SumExpressionGenerated
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
public partial class SumExpressionGenerated : ExpressionChoice
{
}
}
