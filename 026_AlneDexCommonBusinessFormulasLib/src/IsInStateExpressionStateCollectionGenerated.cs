namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No documentation<br>
    /// Type: IsInStateExpressionStateCollection<br>
    /// Base Type: IsInStateExpressionStateCollectionGenerated<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class IsInStateExpressionStateCollection : IsInStateExpressionStateCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: IsInStateExpressionStateCollectionGenerated<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Tipo de colección de estados a verificar en el modelo.<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class IsInStateExpressionStateCollectionGenerated {
        
        private System.Collections.Generic.List<IsInStateExpressionState> stateField;
        
        /// <summary>
        /// Property STATE<br>
        /// ID: Property_STATE</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Items con un nombre de estado para ser verificado en el modelo.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("State")]
        public virtual System.Collections.Generic.List<IsInStateExpressionState> State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
