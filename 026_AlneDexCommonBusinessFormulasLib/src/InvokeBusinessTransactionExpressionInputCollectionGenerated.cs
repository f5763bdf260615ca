namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No documentation<br>
    /// Type: InvokeBusinessTransactionExpressionInputCollection<br>
    /// Base Type: InvokeBusinessTransactionExpressionInputCollectionGenerated<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class InvokeBusinessTransactionExpressionInputCollection : InvokeBusinessTransactionExpressionInputCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: InvokeBusinessTransactionExpressionInputCollectionGenerated<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// No documenation<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class InvokeBusinessTransactionExpressionInputCollectionGenerated {
        
        private System.Collections.Generic.List<InvokeBusinessTransactionExpressionInput> inputField;
        
        /// <summary>
        /// Property INPUT<br>
        /// ID: Property_INPUT</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Items que representan propiedades que requiere la transacción de negocio.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Input")]
        public virtual System.Collections.Generic.List<InvokeBusinessTransactionExpressionInput> Input {
            get {
                return this.inputField;
            }
            set {
                this.inputField = value;
            }
        }
    }
}
