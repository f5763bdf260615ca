/*
 * Builds a document-role entity model out of eleven child value nodes: six strings, four booleans
 * and one Int32. The constructor creates each node, stores it through its protected setter,
 * registers it as a child with AddChildNode and last sets the validator. IsDirty reads the private
 * fields directly and reports a change if the base or any child node is dirty. Clone builds a
 * fresh model and copies only each node's Value plus the Id value, then, when asked to mark the
 * copy as new, swaps in a random Id. A new field must be added to the constructor, IsDirty and
 * Clone together, or it is left out of dirty checks or copies.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    
    
    /// <summary>
    /// ContractDocumentRoleModelGenerated
    /// </summary>
    [System.Serializable()]
    public abstract class ContractDocumentRoleModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase {

        /// <summary>
        /// The RoleDescription
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _roleDescription;
        
        /// <summary>
        /// The IsMandatory
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isMandatory;
        
        /// <summary>
        /// The EnvelopeName
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _envelopeName;
        
        /// <summary>
        /// The RoleFamily
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _roleFamily;
        
        /// <summary>
        /// The TemplateCode
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _templateCode;
        
        /// <summary>
        /// The EvidencePIMId
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evidencePIMId;
        
        /// <summary>
        /// The IsEncrypted
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isEncrypted;
        
        /// <summary>
        /// The IsSigned
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSigned;
        
        /// <summary>
        /// The PeriodicityYear
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _periodicityYear;
        
        /// <summary>
        /// The PeriodicityYearFraction
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _periodicityYearFraction;

        /// <summary>
        /// The DeliveredOnAward
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _deliveredOnAward;

        /// <summary>
        /// Description for Role
        /// Display name: Description
        /// Data type: CmEntityType.StringType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RoleDescription {
            // Returns the node made in the constructor; unless a subclass replaces it, this is
            // never null.
            get {
                return this._roleDescription;
            }
            // Only assigns the field and does not call AddChildNode, so a node set here later is
            // not registered as a child, while IsDirty and Clone will use it.
            protected set {
                this._roleDescription = value;
            }
        }

        /// <summary>
        /// Is role mandatory
        /// Display name: Mandatory
        /// Data type: CmEntityType.BooleanType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsMandatory {
            // BooleanValueNode, like IsEncrypted, IsSigned and DeliveredOnAward; these four are
            // the only boolean fields.
            get {
                return this._isMandatory;
            }
            protected set {
                this._isMandatory = value;
            }
        }

        /// <summary>
        /// Name of the envelope where this role's result will be written
        /// Display name: EnvelopeName
        /// Data type: CmEntityType.StringType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EnvelopeName {
            get {
                return this._envelopeName;
            }
            protected set {
                this._envelopeName = value;
            }
        }

        /// <summary>
        /// Role family is used to group many roles from the same origin
        /// Display name: Family
        /// Data type: CmEntityType.StringType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RoleFamily {
            get {
                return this._roleFamily;
            }
            protected set {
                this._roleFamily = value;
            }
        }

        /// <summary>
        /// CommonDocument editor template code
        /// Display name: Code
        /// Data type: CmEntityType.StringType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TemplateCode {
            get {
                return this._templateCode;
            }
            protected set {
                this._templateCode = value;
            }
        }

        /// <summary>
        /// Denotes a classification of evidence
        /// Display name: EvidenceClassification
        /// Data type: CmEntityType.StringType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvidencePIMId {
            // The property name and the display name in its summary differ; views and bindings use
            // the property name as it stands.
            get {
                return this._evidencePIMId;
            }
            protected set {
                this._evidencePIMId = value;
            }
        }

        /// <summary>
        /// true, if the role result is enctypted
        /// Display name: Encrypted
        /// Data type: CmEntityType.BooleanType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsEncrypted {
            get {
                return this._isEncrypted;
            }
            protected set {
                this._isEncrypted = value;
            }
        }

        /// <summary>
        /// true, if the role result is a signed document
        /// Display name: Signed
        /// Data type: CmEntityType.BooleanType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSigned {
            get {
                return this._isSigned;
            }
            protected set {
                this._isSigned = value;
            }
        }

        /// <summary>
        /// Number of X in 'Every X years'
        /// Display name: Yearly
        /// Data type: CmEntityType.Int32Type
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PeriodicityYear {
            // The only Int32 node in the model; Clone copies its Value like the others.
            get {
                return this._periodicityYear;
            }
            protected set {
                this._periodicityYear = value;
            }
        }

        /// <summary>
        /// Value in pair (x, Periodicity) periodicity should be provided through configuration
        /// Display name: PeriodicityYearFraction
        /// Data type: CmEntityType.StringType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PeriodicityYearFraction {
            // Stored as a StringValueNode, not a number, even though it pairs with
            // PeriodicityYear.
            get {
                return this._periodicityYearFraction;
            }
            protected set {
                this._periodicityYearFraction = value;
            }
        }
        
        /// <summary>
        /// true, if the service provider must deliver this document during the award
        /// Display name: Delivered on award
        /// Data type: CmEntityType.BooleanType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DeliveredOnAward {
            // Last of the eleven nodes; it is also last in the constructor, in IsDirty and in
            // Clone.
            get {
                return this._deliveredOnAward;
            }
            protected set {
                this._deliveredOnAward = value;
            }
        }
        
        /// <summary>
        /// Checks whether this entity is dirty
        /// </summary>
        public override bool IsDirty {
            get {
                // Short-circuit OR, checked base first and then in field order. Example: if only
                // IsSigned changed, base and the first seven fields give false and evaluation
                // stops at _isSigned. A null field would throw here, since each is dereferenced
                // without a check.
                return base.IsDirty || this._roleDescription.IsDirty || this._isMandatory.IsDirty || this._envelopeName.IsDirty || this._roleFamily.IsDirty || this._templateCode.IsDirty || this._evidencePIMId.IsDirty || this._isEncrypted.IsDirty || this._isSigned.IsDirty || this._periodicityYear.IsDirty || this._periodicityYearFraction.IsDirty || this._deliveredOnAward.IsDirty;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the ContractDocumentRoleModelGenerated class.
        /// </summary>
        public ContractDocumentRoleModelGenerated() {
            // All locals are declared first and filled below, each used once to set its property
            // and register its child.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode roleDescription;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode isMandatory;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode envelopeName;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode roleFamily;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode templateCode;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode evidencePIMId;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode isEncrypted;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode isSigned;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode periodicityYear;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode periodicityYearFraction;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode deliveredOnAward;
            // Each node is created, stored, then registered, in that order for every field. As the
            // properties are virtual, an override of a setter in a subclass runs here before that
            // subclass's constructor body.
            roleDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.RoleDescription = roleDescription;
            // Registering attaches the node to this model's tree; the property alone only makes it
            // reachable to IsDirty and Clone.
            this.AddChildNode(roleDescription);
            isMandatory = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.IsMandatory = isMandatory;
            this.AddChildNode(isMandatory);
            envelopeName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.EnvelopeName = envelopeName;
            this.AddChildNode(envelopeName);
            roleFamily = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.RoleFamily = roleFamily;
            this.AddChildNode(roleFamily);
            templateCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.TemplateCode = templateCode;
            this.AddChildNode(templateCode);
            evidencePIMId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.EvidencePIMId = evidencePIMId;
            this.AddChildNode(evidencePIMId);
            isEncrypted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.IsEncrypted = isEncrypted;
            this.AddChildNode(isEncrypted);
            isSigned = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.IsSigned = isSigned;
            this.AddChildNode(isSigned);
            periodicityYear = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.PeriodicityYear = periodicityYear;
            this.AddChildNode(periodicityYear);
            periodicityYearFraction = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.PeriodicityYearFraction = periodicityYearFraction;
            this.AddChildNode(periodicityYearFraction);
            deliveredOnAward = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.DeliveredOnAward = deliveredOnAward;
            this.AddChildNode(deliveredOnAward);
            // Set after every child exists. It is the concrete ContractDocumentRoleModelValidator,
            // whose generated base accepts every node.
            this.Validator = new global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModelValidator();
        }
        
        /// <summary>
        /// Clones this instance
        /// </summary>
        /// <returns>Returns a clone of this instance</returns>
        public override object Clone() {
            // Keeps the original's Id and does not mark the copy new.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Clones this instance
        /// </summary>
        /// <returns>Returns a clone of this instance</returns>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel Clone(bool markAsNew) {
            global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel clone;
            // The new instance runs its own constructor, so the copy gets its own child nodes and
            // validator, and no node object is shared with the original.
            clone = new global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel();
            // Only the Value of each node is assigned; the node objects stay those of the new
            // instance.
            clone.RoleDescription.Value = this.RoleDescription.Value;
            clone.IsMandatory.Value = this.IsMandatory.Value;
            clone.EnvelopeName.Value = this.EnvelopeName.Value;
            clone.RoleFamily.Value = this.RoleFamily.Value;
            clone.TemplateCode.Value = this.TemplateCode.Value;
            clone.EvidencePIMId.Value = this.EvidencePIMId.Value;
            clone.IsEncrypted.Value = this.IsEncrypted.Value;
            clone.IsSigned.Value = this.IsSigned.Value;
            clone.PeriodicityYear.Value = this.PeriodicityYear.Value;
            clone.PeriodicityYearFraction.Value = this.PeriodicityYearFraction.Value;
            clone.DeliveredOnAward.Value = this.DeliveredOnAward.Value;
            // Without markAsNew the clone keeps the same identity value as the source.
            clone.Id.Value = this.Id.Value;
            // Example: Clone(true) on a model with Id X returns a copy marked new with a random
            // Id; Clone(false) or Clone() keeps X.
            if (markAsNew) {
                clone.MarkNew();
                // Replaces the whole Id node rather than its Value, so the Id value copied above
                // is discarded.
                clone.Id = global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return clone;
        }
    }
    
    /// <summary>
    /// ContractDocumentRoleModelValidatorGenerated
    /// </summary>
    [System.Serializable()]
    public abstract class ContractDocumentRoleModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel> {
        
        /// <summary>
        /// Always returns true; no field of the role model is checked here, and
        /// ContractDocumentRoleModelValidator adds no rules.
        /// </summary>
        protected override bool OnValidate(global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel node) {
            bool isValid = true;
            return isValid;
        }
    }
    
    /// <summary>
    /// ContractDocumentRoleModelValueNodeGenerated
    /// </summary>
    [System.Serializable()]
    public abstract class ContractDocumentRoleModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel> {
        
        public ContractDocumentRoleModelValueNodeGenerated() {
        }
        
        /// <summary>
        /// Wraps a ContractDocumentRoleModel entity in a value node; the parameterless constructor
        /// leaves it without one.
        /// </summary>
        public ContractDocumentRoleModelValueNodeGenerated(global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// ContractDocumentRoleModelCollectionGenerated
    /// </summary>
    [System.Serializable()]
    public abstract class ContractDocumentRoleModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel> {
    }
    
    /// <summary>
    /// ContractDocumentRoleModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [System.Serializable()]
    public abstract class ContractDocumentRoleModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ContractDocumentRoleModelValueNode, global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel> {
    }
}
#pragma warning restore 1591
