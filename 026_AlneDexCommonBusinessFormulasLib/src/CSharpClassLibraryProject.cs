namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpAnyTesterClassLibraryProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitiesCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceImplementationCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceContractsCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchInputCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewControllerCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpTestsProject))]
    public class CSharpClassLibraryGenerated : CSharpProject {
        
        public CSharpClassLibraryGenerated() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitiesCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceImplementationCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceContractsCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchInputCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewControllerCSharpClassLibrary))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpTestsProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpAnyTesterClassLibraryProject))]
    public class CSharpClassLibrary : CSharpClassLibraryGenerated {
        
        public CSharpClassLibrary() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CSharpTestsProjectGenerated : CSharpClassLibrary {
        
        private System.Collections.Generic.List<ProjectReference> coveredProjectsField;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<ProjectReference> CoveredProjects {
            get {
                return this.coveredProjectsField;
            }
            set {
                this.coveredProjectsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class CSharpTestsProject : CSharpTestsProjectGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CSharpAnyTesterClassLibraryProjectGenerated : CSharpClassLibrary {
        
        private ProjectReference projectReferenceField;
        
        public virtual ProjectReference ProjectReference {
            get {
                return this.projectReferenceField;
            }
            set {
                this.projectReferenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CSharpAnyTesterClassLibraryProject : CSharpAnyTesterClassLibraryProjectGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ViewControllerCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public ViewControllerCSharpClassLibraryGenerated() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class ViewControllerCSharpClassLibrary : ViewControllerCSharpClassLibraryGenerated {
        
        public ViewControllerCSharpClassLibrary() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ModelCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public ModelCSharpClassLibraryGenerated() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class ModelCSharpClassLibrary : ModelCSharpClassLibraryGenerated {
        
        public ModelCSharpClassLibrary() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MVCCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public MVCCSharpClassLibraryGenerated() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MVCCSharpClassLibrary : MVCCSharpClassLibraryGenerated {
        
        public MVCCSharpClassLibrary() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ServiceImplementationCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public ServiceImplementationCSharpClassLibraryGenerated() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class ServiceImplementationCSharpClassLibrary : ServiceImplementationCSharpClassLibraryGenerated {
        
        public ServiceImplementationCSharpClassLibrary() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ServiceContractsCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public ServiceContractsCSharpClassLibraryGenerated() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ServiceContractsCSharpClassLibrary : ServiceContractsCSharpClassLibraryGenerated {
        
        public ServiceContractsCSharpClassLibrary() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class BatchInputCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public BatchInputCSharpClassLibraryGenerated() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class BatchInputCSharpClassLibrary : BatchInputCSharpClassLibraryGenerated {
        
        public BatchInputCSharpClassLibrary() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class EntitiesCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public EntitiesCSharpClassLibraryGenerated() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class EntitiesCSharpClassLibrary : EntitiesCSharpClassLibraryGenerated {
        
        public EntitiesCSharpClassLibrary() {
        }
    }
}

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class WindowsFormsCSharpProjectGenerated : CSharpProject {
        
        public WindowsFormsCSharpProjectGenerated() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class WindowsFormsCSharpProject : WindowsFormsCSharpProjectGenerated {
        
        public WindowsFormsCSharpProject() {
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class WebContentProjectGenerated : Project {
        
        public WebContentProjectGenerated() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class WebContentProject : WebContentProjectGenerated {
        
        public WebContentProject() {
        }
    }
}
