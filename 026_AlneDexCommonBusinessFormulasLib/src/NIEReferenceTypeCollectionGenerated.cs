namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No documentation<br>
    /// Type: NIEReferenceTypeCollection<br>
    /// Base Type: NIEReferenceTypeCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class NIEReferenceTypeCollection : NIEReferenceTypeCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: NIEReferenceTypeCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: Type_NIEReferenceTypeCollection</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Represents a collection of NIEs (Namespace Interface Elements) of a Diagram or Business Transaction.<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class NIEReferenceTypeCollectionGenerated {
        
        private System.Collections.Generic.List<NIEReferenceType> nIEField;
        
        /// <summary>
        /// Property NIE<br>
        /// ID: Property_NIE</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Reference to a model element.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("NIE")]
        public virtual System.Collections.Generic.List<NIEReferenceType> NIE {
            get {
                return this.nIEField;
            }
            set {
                this.nIEField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: InterfaceReferenceTypeCollection<br>
    /// Base Type: InterfaceReferenceTypeCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class InterfaceReferenceTypeCollection : InterfaceReferenceTypeCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: InterfaceReferenceTypeCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class InterfaceReferenceTypeCollectionGenerated {
        
        private System.Collections.Generic.List<NIEReferenceType> interfaceField;
        
        /// <summary>
        /// Property INTERFACE<br>
        /// ID: Property_INTERFACE</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Reference to NIE Models of type Interface.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Interface")]
        public virtual System.Collections.Generic.List<NIEReferenceType> Interface {
            get {
                return this.interfaceField;
            }
            set {
                this.interfaceField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: BusinessTransactionReferenceCollection<br>
    /// Base Type: BusinessTransactionReferenceCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class BusinessTransactionReferenceCollection : BusinessTransactionReferenceCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: BusinessTransactionReferenceCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class BusinessTransactionReferenceCollectionGenerated {
        
        private System.Collections.Generic.List<BusinessTransactionReference> transactionField;
        
        /// <summary>
        /// Property TRANSACTION<br>
        /// ID: Property_TRANSACTION</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Reference to a Business Transaction of the parent Model.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Transaction")]
        public virtual System.Collections.Generic.List<BusinessTransactionReference> Transaction {
            get {
                return this.transactionField;
            }
            set {
                this.transactionField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: LocalizationSentenceValueCollection<br>
    /// Base Type: LocalizationSentenceValueCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class LocalizationSentenceValueCollection : LocalizationSentenceValueCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: LocalizationSentenceValueCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: Type_LocalizationSentenceValueCollection</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Represents a collection of value to fill a Localization Sentence.<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class LocalizationSentenceValueCollectionGenerated {
        
        private System.Collections.Generic.List<LocalizationSentenceValue> valueField;
        
        /// <summary>
        /// Property VALUE<br>
        /// ID: Property_VALUE</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Items of the collection that contain a class name proeprty and a value Text.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public virtual System.Collections.Generic.List<LocalizationSentenceValue> Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: MVCInstanceReferenceCollection<br>
    /// Base Type: MVCInstanceReferenceCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class MVCInstanceReferenceCollection : MVCInstanceReferenceCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: MVCInstanceReferenceCollectionGenerated<br>
    /// File: common.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/common<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class MVCInstanceReferenceCollectionGenerated {
        
        private System.Collections.Generic.List<MVCInstanceReference> mVCInstanceField;
        
        /// <summary>
        /// Property MVCINSTANCE<br>
        /// ID: Property_MVCINSTANCE</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Reference to a MVC Instance.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("MVCInstance")]
        public virtual System.Collections.Generic.List<MVCInstanceReference> MVCInstance {
            get {
                return this.mVCInstanceField;
            }
            set {
                this.mVCInstanceField = value;
            }
        }
    }
}
