/*
 * Defines the abstract base of a dossier-template lookup result row with three columns: an Int64
 * id, a string code and a string name. It also defines the abstract bases for its validator,
 * wrapper and collection types. The constructor creates each node, registers it as a child and
 * then attaches the validator, and IsDirty combines the base state with the three nodes. CS1591
 * warnings are suppressed until the restore at the end.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModelGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryResultSetModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        
        /// <summary>
        /// The three backing fields are filled only by the constructor. IsDirty reads each one
        /// without a null check, so a subclass must not set any of them to null.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            // The protected setter lets only this class and its subclasses replace the id node.
            // Replacing it does not add the new node as a child.
            protected set
            {
                this._id = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return this._code;
            }
            protected set
            {
                this._code = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether this node is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // This getter uses a short-circuit OR in the order base, id, code, name. Example:
                // if only _code is dirty, the getter reads the base and _id, returns true, and
                // never reads _name. The terms read the fields directly, so overridden properties
                // do not affect the result.
                return base.IsDirty || 
                       this._id.IsDirty ||
                       this._code.IsDirty ||
                       this._name.IsDirty;
            }
        }
        
        /// <summary>
        /// initalizes the node
        /// </summary>
        public AdministrativeDossierTemplateByCodeQueryResultSetModelGenerated() : 
                base()
        {
            // Each column is assigned through its virtual property and registered through its
            // getter, so subclass overrides run inside this base constructor. Children are added
            // in the order Id, Code, Name.
            this.Id = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            // The validator is attached once all three children exist, and each row gets its own
            // instance of the concrete validator from the Models namespace.
            this.Validator = new AdministrativeDossierTemplateByCodeQueryResultSetModelValidator();
        }
    }
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModelValidatorGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryResultSetModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdministrativeDossierTemplateByCodeQueryResultSetModel>
    {
        
        /// <summary>
        /// Called when the method Validate is invoked.
        /// </summary>
        /// <param name="node">
        /// The node.
        /// </param>
        protected override bool OnValidate(AdministrativeDossierTemplateByCodeQueryResultSetModel node)
        {
            // OnValidate returns true without reading the node, so every row passes, whatever its
            // id, code or name holds.
            bool isValid = true;
            return isValid;
        }
    }
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdministrativeDossierTemplateByCodeQueryResultSetModel>
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        public AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeGenerated(global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateByCodeQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModelCollectionGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryResultSetModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDossierTemplateByCodeQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDossierTemplateByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode, AdministrativeDossierTemplateByCodeQueryResultSetModel>
    {
    }
}

#pragma warning restore 1591
