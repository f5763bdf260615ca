namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class GlobalSentenceSettingsGenerated {
        
        private string fEClassNameField;
        
        private GlobalSentenceSettingsMode fEModeField;
        
        private bool addToBEHelperField;
        
        public GlobalSentenceSettingsGenerated() {
            this.fEModeField = GlobalSentenceSettingsMode.Full;
            this.addToBEHelperField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FEClassName {
            get {
                return this.fEClassNameField;
            }
            set {
                this.fEClassNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(GlobalSentenceSettingsMode.Full)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual GlobalSentenceSettingsMode FEMode {
            get {
                return this.fEModeField;
            }
            set {
                this.fEModeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool AddToBEHelper {
            get {
                return this.addToBEHelperField;
            }
            set {
                this.addToBEHelperField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class GlobalSentenceSettings : GlobalSentenceSettingsGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class GlobalSentenceProjectOverridesGenerated {
        
        private string bEProjectNameField;
        
        private string fEProjectNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BEProjectName {
            get {
                return this.bEProjectNameField;
            }
            set {
                this.bEProjectNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FEProjectName {
            get {
                return this.fEProjectNameField;
            }
            set {
                this.fEProjectNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=true)]
    public class GlobalSentenceProjectOverrides : GlobalSentenceProjectOverridesGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=false)]
    public class GlobalSentenceGroupGenerated {
        
        private GlobalSentenceProjectOverrides targetProjectsOverridesField;
        
        private GlobalSentenceSettings settingsField;
        
        private System.Collections.Generic.List<GlobalSentence> globalSentenceField;
        
        private string codeField;

        public virtual GlobalSentenceProjectOverrides TargetProjectsOverrides {
            get {
                return this.targetProjectsOverridesField;
            }
            set {
                this.targetProjectsOverridesField = value;
            }
        }
        
        public virtual GlobalSentenceSettings Settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GlobalSentence")]
        public virtual System.Collections.Generic.List<GlobalSentence> GlobalSentence {
            get {
                return this.globalSentenceField;
            }
            set {
                this.globalSentenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/common", IsNullable=false)]
    public class GlobalSentenceGroup : GlobalSentenceGroupGenerated {
    }

}
