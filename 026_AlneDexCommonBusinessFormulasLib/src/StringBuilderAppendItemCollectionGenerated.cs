namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No documentation<br>
    /// Type: StringBuilderAppendItemCollection<br>
    /// Base Type: StringBuilderAppendItemCollectionGenerated<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class StringBuilderAppendItemCollection : StringBuilderAppendItemCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: StringBuilderAppendItemCollectionGenerated<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Tipo de colección de StringBuilderAppend Items.<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class StringBuilderAppendItemCollectionGenerated {
        
        private System.Collections.Generic.List<StringBuilderAppendItem> valueField;
        
        /// <summary>
        /// Property VALUE<br>
        /// ID: Property_VALUE</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Items que representan propiedades que serán <br/>agregados
        ///             en el StringBuilderAppends.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public virtual System.Collections.Generic.List<StringBuilderAppendItem> Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
