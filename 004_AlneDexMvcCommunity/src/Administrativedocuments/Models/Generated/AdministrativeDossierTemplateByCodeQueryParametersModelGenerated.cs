/*
 * Defines the abstract base of the parameter model for a dossier-template lookup, holding one
 * string node for the code, together with the abstract bases for its validator, wrapper and
 * collection types. The constructor creates and registers that node and then attaches the
 * validator, and IsDirty reports a change if either the base or the code node is dirty. CS1591
 * warnings are suppressed until the restore at the end.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModelGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryParametersModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        
        /// <summary>
        /// This field is the only column of the parameter model. IsDirty dereferences it, so it
        /// must stay non-null after construction.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return this._code;
            }
            // The setter is protected, so outside code reads the code node but cannot replace it.
            // The setter does not re-register a replaced node as a child.
            protected set
            {
                this._code = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether this node is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The check is short-circuit: when base.IsDirty is true, the code node is not read
                // at all. It reads the field rather than the virtual property, so an overridden
                // getter does not change this check.
                return base.IsDirty || 
                       this._code.IsDirty;
            }
        }
        
        /// <summary>
        /// initalizes the node
        /// </summary>
        public AdministrativeDossierTemplateByCodeQueryParametersModelGenerated() : 
                base()
        {
            // The node is stored through the virtual property and then registered through its
            // getter. A subclass override of Code therefore runs during this base constructor.
            this.Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            // The validator is set after the child node exists. Its OnValidate below returns true
            // without reading the node, so any code value, empty or not, passes.
            this.Validator = new AdministrativeDossierTemplateByCodeQueryParametersModelValidator();
        }
    }
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModelValidatorGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryParametersModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdministrativeDossierTemplateByCodeQueryParametersModel>
    {
        
        /// <summary>
        /// Called when the method Validate is invoked.
        /// </summary>
        /// <param name="node">
        /// The node.
        /// </param>
        protected override bool OnValidate(AdministrativeDossierTemplateByCodeQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdministrativeDossierTemplateByCodeQueryParametersModel>
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeGenerated" /> class.
        /// </summary>
        public AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeGenerated(global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateByCodeQueryParametersModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModelCollectionGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryParametersModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDossierTemplateByCodeQueryParametersModel>
    {
    }
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateByCodeQueryParametersModelValueNode, AdministrativeDossierTemplateByCodeQueryParametersModel>
    {
    }
}

#pragma warning restore 1591
