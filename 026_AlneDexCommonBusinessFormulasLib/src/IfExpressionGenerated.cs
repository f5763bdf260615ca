namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    public class IfExpressionGenerated : Expression {

        #region Private Fields

        private ExpressionChoice expression1Field;

        private ExpressionChoice thenField;

        private System.Collections.Generic.List<ElseExpression> elseField;

        #endregion //Private Fields

        #region Public Properties

        [System.Xml.Serialization.XmlElementAttribute("Expression")]
        public virtual ExpressionChoice Expression1 {
            get {
                return this.expression1Field;
            }
            set {
                this.expression1Field = value;
            }
        }

        public virtual ExpressionChoice Then {
            get {
                return this.thenField;
            }
            set {
                this.thenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Else")]
        public virtual System.Collections.Generic.List<ElseExpression> Else {
            get {
                return this.elseField;
            }
            set {
                this.elseField = value;
            }
        }

        #endregion //Public Properties
    }
}
