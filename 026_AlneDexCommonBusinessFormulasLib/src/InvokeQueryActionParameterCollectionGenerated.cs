namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No documentation<br>
    /// Type: InvokeQueryActionParameterCollection<br>
    /// Base Type: InvokeQueryActionParameterCollectionGenerated<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class InvokeQueryActionParameterCollection : InvokeQueryActionParameterCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: InvokeQueryActionParameterCollectionGenerated<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Tipo de colección de InvokeQueryActionParameters.<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    public class InvokeQueryActionParameterCollectionGenerated {
        
        private System.Collections.Generic.List<InvokeQueryActionParameter> parameterField;
        
        /// <summary>
        /// Property PARAMETER<br>
        /// ID: Property_PARAMETER</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Items que representan propiedades que requiere una Query.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public virtual System.Collections.Generic.List<InvokeQueryActionParameter> Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
    }
}
