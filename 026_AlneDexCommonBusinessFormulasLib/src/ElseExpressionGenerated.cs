namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    public class ElseExpressionGenerated : Expression {

        #region Private Fields

        private ExpressionChoice expression1Field;

        private ExpressionChoice thenField;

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

        #endregion //Public Properties
    }
}
