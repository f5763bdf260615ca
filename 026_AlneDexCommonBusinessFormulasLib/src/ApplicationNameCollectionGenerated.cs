namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    
    
    /// <summary>
    /// Represents a collection of string values that contains the Application Names.<br>
    /// Type: ApplicationNameCollection<br>
    /// Base Type: ApplicationNameCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationNameCollection : ApplicationNameCollectionGenerated {
    }
    
    /// <summary>
    /// Represents a collection of string values that contains the Application Names.<br>
    /// Type: ApplicationNameCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_ApplicationNames</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Represents a collection of string values that contains the Application Names.<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ApplicationNameCollectionGenerated {
        
        private System.Collections.Generic.List<string> applicationField;
        
        /// <summary>
        /// Property APPLICATION<br>
        /// ID: Property_APPLICATION</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Item of the collection that represents a Application Name.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Application")]
        public virtual System.Collections.Generic.List<string> Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: NextVisionApplicationGroup<br>
    /// Base Type: NextVisionApplicationGroupGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class NextVisionApplicationGroup : NextVisionApplicationGroupGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: NextVisionApplicationGroupGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class NextVisionApplicationGroupGenerated {
        
        private System.Collections.Generic.List<NextVisionApplication> applicationField;
        
        /// <summary>
        /// Property APPLICATION<br>
        /// ID: Property_APPLICATION</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Items that represents <br/>
        ///     Applications with it's GUID.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Application")]
        public virtual System.Collections.Generic.List<NextVisionApplication> Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    /// <summary>
    /// Application Collection where behind element where Indentify are prepared
    /// to be Patterns List (string).<br>
    /// Type: ApplicationToParseCollection<br>
    /// Base Type: ApplicationToParseCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_ApplicationToParseCollection</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Application Collection where behind element where Indentify are prepared
    /// to be Patterns List (string).<br/>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationToParseCollection : ApplicationToParseCollectionGenerated {
    }
    
    /// <summary>
    /// Application Collection where behind element where Indentify are prepared
    /// to be Patterns List (string).<br>
    /// Type: ApplicationToParseCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_ApplicationToParseCollection</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Application Collection where behind element where Indentify are prepared
    /// to be Patterns List (string).<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ApplicationToParseCollectionGenerated {
        
        private System.Collections.Generic.List<ApplicationToParse> applicationField;
        
        /// <summary>
        /// Property APPLICATION<br>
        /// ID: Property_APPLICATION</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Application Colleciton to parse.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Application")]
        public virtual System.Collections.Generic.List<ApplicationToParse> Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ApplicationParameterCollection<br>
    /// Base Type: ApplicationParameterCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationParameterCollection : ApplicationParameterCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ApplicationParameterCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_ParameterList</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Application parameter at project level.<br/>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationParameterCollectionGenerated {
        
        private System.Collections.Generic.List<ApplicationParameter> paramField;
        
        /// <summary>
        /// Property PARAM<br>
        /// ID: Property_PARAM</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Custom Parameter item.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Param")]
        public virtual System.Collections.Generic.List<ApplicationParameter> Param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: TransformerOptionsCollection<br>
    /// Base Type: TransformerOptionsCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class TransformerOptionsCollection : TransformerOptionsCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: TransformerOptionsCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_TransformerOptionsCollection</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// No documenation<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    public class TransformerOptionsCollectionGenerated {
        
        private System.Collections.Generic.List<TransformerOptions> transformerField;
        
        /// <summary>
        /// Property TRANSFORMER<br>
        /// ID: Property_TRANSFORMER</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Transformer configuration element.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Transformer")]
        public virtual System.Collections.Generic.List<TransformerOptions> Transformer {
            get {
                return this.transformerField;
            }
            set {
                this.transformerField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ApplicationBuildConfigurationCollection<br>
    /// Base Type: ApplicationBuildConfigurationCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ApplicationBuildConfigurationCollection : ApplicationBuildConfigurationCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ApplicationBuildConfigurationCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_ApplicationBuildConfigurations</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Application Nodes for Build configuration elements.<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ApplicationBuildConfigurationCollectionGenerated {
        
        private System.Collections.Generic.List<ApplicationBuildConfiguration> applicationField;
        
        /// <summary>
        /// Property APPLICATION<br>
        /// ID: Property_APPLICATION</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Application node of the ApplicationBuildConfigurationCollection.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Application")]
        public virtual System.Collections.Generic.List<ApplicationBuildConfiguration> Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: LibraryReferenceConfigurationCollection<br>
    /// Base Type: LibraryReferenceConfigurationCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class LibraryReferenceConfigurationCollection : LibraryReferenceConfigurationCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: LibraryReferenceConfigurationCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_LibraryReferenceConfigurationCollection</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Library Configuration node.<br/>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class LibraryReferenceConfigurationCollectionGenerated {
        
        private System.Collections.Generic.List<LibraryReferenceConfiguration> libraryField;
        
        /// <summary>
        /// Property LIBRARY<br>
        /// ID: Property_LIBRARY</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Attribute LibraryConfiguration.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Library")]
        public virtual System.Collections.Generic.List<LibraryReferenceConfiguration> Library {
            get {
                return this.libraryField;
            }
            set {
                this.libraryField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ProjectReferenceConfigurationCollection<br>
    /// Base Type: ProjectReferenceConfigurationCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ProjectReferenceConfigurationCollection : ProjectReferenceConfigurationCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ProjectReferenceConfigurationCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_ProjectReferenceConfigurationCollection</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Project Configuration node.<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    public class ProjectReferenceConfigurationCollectionGenerated {
        
        private System.Collections.Generic.List<ProjectReferenceConfiguration> projectField;
        
        /// <summary>
        /// Property PROJECT<br>
        /// ID: Property_PROJECT</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Attribute ProjectConfiguration.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Project")]
        public virtual System.Collections.Generic.List<ProjectReferenceConfiguration> Project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: XMLTestLanguageFilesDefinition<br>
    /// Base Type: XMLTestLanguageFilesDefinitionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class XMLTestLanguageFilesDefinition : XMLTestLanguageFilesDefinitionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: XMLTestLanguageFilesDefinitionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_XMLTestLanguageFilesDefinition</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Test languages XMLObject metamodels for translator project.<br/>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class XMLTestLanguageFilesDefinitionGenerated {
        
        private System.Collections.Generic.List<XMLTestLanguageFileDefinition> xMLTestLanguageFileField;
        
        /// <summary>
        /// Property XMLTESTLANGUAGEFILE<br>
        /// ID: Property_XMLTESTLANGUAGEFILE</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Attribute XMLTestLanguageFileDefinition.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("XMLTestLanguageFile")]
        public virtual System.Collections.Generic.List<XMLTestLanguageFileDefinition> XMLTestLanguageFile {
            get {
                return this.xMLTestLanguageFileField;
            }
            set {
                this.xMLTestLanguageFileField = value;
            }
        }
    }
    
    /// <summary>
    /// Release node collection that contains the Application Collection of
    /// the release process.<br>
    /// Type: ReleaseCollection<br>
    /// Base Type: ReleaseCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ReleaseCollection : ReleaseCollectionGenerated {
    }
    
    /// <summary>
    /// Release node collection that contains the Application Collection of
    /// the release process.<br>
    /// Type: ReleaseCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_Release</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Release node for configuration model.<br/>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ReleaseCollectionGenerated {
        
        private System.Collections.Generic.List<Application> applicationField;
        
        /// <summary>
        /// Property APPLICATION<br>
        /// ID: Property_APPLICATION</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Collection of Application node that
        ///             contains the Element Identifies for each Application.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Application")]
        public virtual System.Collections.Generic.List<Application> Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ExternalSchemasCollection<br>
    /// Base Type: ExternalSchemasCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ExternalSchemasCollection : ExternalSchemasCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ExternalSchemasCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_ExternalSchemaProject</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Definition of external schemas to get.<br/>
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ExternalSchemasCollectionGenerated {
        
        private System.Collections.Generic.List<ExternalSchemaItem> externalSchemaField;
        
        /// <summary>
        /// Property EXTERNALSCHEMA<br>
        /// ID: Property_EXTERNALSCHEMA</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Attribute ExternalSchemaDistribution.<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ExternalSchema")]
        public virtual System.Collections.Generic.List<ExternalSchemaItem> ExternalSchema {
            get {
                return this.externalSchemaField;
            }
            set {
                this.externalSchemaField = value;
            }
        }
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ProjectCollection<br>
    /// Base Type: ProjectCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: </br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ProjectCollection : ProjectCollectionGenerated {
    }
    
    /// <summary>
    /// No documentation<br>
    /// Type: ProjectCollectionGenerated<br>
    /// File: ConfigurationManagementModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/configurationManagementModel<br>
    /// Schema ID: Type_ProjectCollection</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Represents a collection of Code artifacts to generate
    ///             on a Build process.<br/>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ProjectCollectionGenerated {
        
        private System.Collections.Generic.List<Project> itemsField;
        
        /// <summary>
        /// Property PROJECT<br>
        /// ID: Property_PROJECT</br>
        /// </summary>
        /// <remarks>
        /// Schema Documentation:<br/>
        /// Abstract Element of the collection<br/>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("WindowsService", typeof(WindowsServiceCSharpProject))]
        [System.Xml.Serialization.XmlElementAttribute("CSharpAnyTesterClassLibrary", typeof(CSharpAnyTesterClassLibraryProject))]
        [System.Xml.Serialization.XmlElementAttribute("CSharpClassLibrary", typeof(CSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("CSharpConsoleApplication", typeof(CSharpConsoleApplication))]
        [System.Xml.Serialization.XmlElementAttribute("CSharpTestsProject", typeof(CSharpTestsProject))]
        [System.Xml.Serialization.XmlElementAttribute("DataBaseLoader", typeof(DataBaseLoader))]
        [System.Xml.Serialization.XmlElementAttribute("DataBaseSchema", typeof(DataBaseSchema))]
        [System.Xml.Serialization.XmlElementAttribute("JavaRCP", typeof(JavaRCP))]
        [System.Xml.Serialization.XmlElementAttribute("MVCCSharpClassLibrary", typeof(MVCCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("ModelCSharpClassLibrary", typeof(ModelCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("ScriptsDataBaseLoader", typeof(ScriptsDataBaseLoaderProject))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceContractsCSharpClassLibrary", typeof(ServiceContractsCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceImplementationCSharpClassLibrary", typeof(ServiceImplementationCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("Setup", typeof(SetupProject))]
        [System.Xml.Serialization.XmlElementAttribute("ViewControllerCSharpClassLibrary", typeof(ViewControllerCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("WebApplication", typeof(WebFronEndCSharpProject))]
        [System.Xml.Serialization.XmlElementAttribute("WebContent", typeof(WebContentProject))]
        [System.Xml.Serialization.XmlElementAttribute("WebService", typeof(WebServiceHostCSharpProject))]
        [System.Xml.Serialization.XmlElementAttribute("WebSite", typeof(WebSiteProject))]
        [System.Xml.Serialization.XmlElementAttribute("WindowsFormsCSharpProject", typeof(WindowsFormsCSharpProject))]
        public virtual System.Collections.Generic.List<Project> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
