#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    
    
    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        
        /// <summary>
        /// Each backing field holds a value node rather than a raw value. The constructor fills all
        /// eighteen of them, and IsDirty dereferences every one without a null check, so none of
        /// them may be left or set to null.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentTemplateId;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentTemplateCode;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _substituteLast;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentTemplateName;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierTemplateName;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _validationTime;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _periodicity;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _specificLanguage;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDate;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _status;
        
        /// <summary>
        /// This field uses a node type from the project's own Models namespace rather than the
        /// library's ValueNodes set. It is still created, registered as a child and included in the
        /// dirty check in the same way as the other columns.
        /// </summary>
        private global::AlneDex.Mvc.Community.Administrativedocuments.Models.TimeMeasurementValueNode _timeMeasurement;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _documentTemplateSelected;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _addedOnAmendment;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _removedOnAmendment;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryCode;
        
        /// <summary>
        /// Month and Year are plain Int32 nodes. Nothing in this file limits their range, and the
        /// validator below accepts any value they hold.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _month;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _year;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentTemplateFamily;
        
        /// <summary>
        /// The getter returns the node stored in the field. Because the property is virtual, a
        /// subclass may override it to return a different node. Any code that goes through the
        /// property then sees the override, while IsDirty still reads the field directly.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentTemplateId
        {
            get
            {
                return this._documentTemplateId;
            }
            // The setter is protected, so only this class and its subclasses can swap the node.
            // The setter does not call AddChildNode itself, so a node swapped in after
            // construction is not added to the child list by this code, although IsDirty will read
            // it.
            protected set
            {
                this._documentTemplateId = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentTemplateCode
        {
            get
            {
                return this._documentTemplateCode;
            }
            protected set
            {
                this._documentTemplateCode = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SubstituteLast
        {
            get
            {
                return this._substituteLast;
            }
            protected set
            {
                this._substituteLast = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentTemplateName
        {
            get
            {
                return this._documentTemplateName;
            }
            protected set
            {
                this._documentTemplateName = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierTemplateName
        {
            get
            {
                return this._dossierTemplateName;
            }
            protected set
            {
                this._dossierTemplateName = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ValidationTime
        {
            get
            {
                return this._validationTime;
            }
            protected set
            {
                this._validationTime = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Periodicity
        {
            get
            {
                return this._periodicity;
            }
            protected set
            {
                this._periodicity = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SpecificLanguage
        {
            get
            {
                return this._specificLanguage;
            }
            protected set
            {
                this._specificLanguage = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDate
        {
            get
            {
                return this._createDate;
            }
            protected set
            {
                this._createDate = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Status
        {
            get
            {
                return this._status;
            }
            protected set
            {
                this._status = value;
            }
        }
        
        /// <summary>
        /// Like every column here, TimeMeasurement has a protected setter. It is assigned once in
        /// the constructor and is otherwise read-only to outside callers.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Administrativedocuments.Models.TimeMeasurementValueNode TimeMeasurement
        {
            get
            {
                return this._timeMeasurement;
            }
            protected set
            {
                this._timeMeasurement = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DocumentTemplateSelected
        {
            get
            {
                return this._documentTemplateSelected;
            }
            protected set
            {
                this._documentTemplateSelected = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AddedOnAmendment
        {
            get
            {
                return this._addedOnAmendment;
            }
            protected set
            {
                this._addedOnAmendment = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RemovedOnAmendment
        {
            get
            {
                return this._removedOnAmendment;
            }
            protected set
            {
                this._removedOnAmendment = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryCode
        {
            get
            {
                return this._countryCode;
            }
            protected set
            {
                this._countryCode = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Month
        {
            get
            {
                return this._month;
            }
            protected set
            {
                this._month = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Year
        {
            get
            {
                return this._year;
            }
            protected set
            {
                this._year = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentTemplateFamily
        {
            get
            {
                return this._documentTemplateFamily;
            }
            protected set
            {
                this._documentTemplateFamily = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether this node is dirty.
        /// </summary>
        public override bool IsDirty
        {
            // The getter uses a short-circuit OR. It checks base.IsDirty first and reads the
            // column nodes only while everything before them is clean. Example: if only
            // _countryCode is dirty, the getter reads the base and the fourteen nodes listed
            // before it, then returns true without reading _month, _year or
            // _documentTemplateFamily.
            get
            {
                // Each term reads a backing field, not the virtual property, so an overridden
                // getter does not change what is checked here. A column added to the class but
                // left out of this expression would change without the row reporting itself dirty.
                return base.IsDirty || 
                       this._documentTemplateId.IsDirty ||
                       this._documentTemplateCode.IsDirty ||
                       this._substituteLast.IsDirty ||
                       this._documentTemplateName.IsDirty ||
                       this._dossierTemplateName.IsDirty ||
                       this._validationTime.IsDirty ||
                       this._periodicity.IsDirty ||
                       this._specificLanguage.IsDirty ||
                       this._createDate.IsDirty ||
                       this._status.IsDirty ||
                       this._timeMeasurement.IsDirty ||
                       this._documentTemplateSelected.IsDirty ||
                       this._addedOnAmendment.IsDirty ||
                       this._removedOnAmendment.IsDirty ||
                       this._countryCode.IsDirty ||
                       this._month.IsDirty ||
                       this._year.IsDirty ||
                       this._documentTemplateFamily.IsDirty;
            }
        }
        
        /// <summary>
        /// initalizes the node
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelGenerated() : 
                base()
        {
            // Each node is assigned through the virtual property and then fetched back through its
            // getter for AddChildNode. If a subclass overrides one of these properties, the
            // override runs here, before the subclass constructor body has run.
            this.DocumentTemplateId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // The child is registered with whatever the getter returns. That is the node just
            // stored, unless a subclass overrides the getter.
            this.AddChildNode(this.DocumentTemplateId);
            this.DocumentTemplateCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DocumentTemplateCode);
            this.SubstituteLast = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SubstituteLast);
            this.DocumentTemplateName = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DocumentTemplateName);
            this.DossierTemplateName = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DossierTemplateName);
            this.ValidationTime = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.ValidationTime);
            this.Periodicity = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Periodicity);
            this.SpecificLanguage = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SpecificLanguage);
            this.CreateDate = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDate);
            this.Status = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Status);
            // The project's time measurement node is built with its parameterless constructor and
            // registered exactly like the library nodes around it.
            this.TimeMeasurement = new global::AlneDex.Mvc.Community.Administrativedocuments.Models.TimeMeasurementValueNode();
            this.AddChildNode(this.TimeMeasurement);
            this.DocumentTemplateSelected = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.DocumentTemplateSelected);
            this.AddedOnAmendment = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.AddedOnAmendment);
            this.RemovedOnAmendment = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.RemovedOnAmendment);
            this.CountryCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CountryCode);
            this.Month = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.Month);
            this.Year = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.Year);
            // Children are registered in this order, from DocumentTemplateId to
            // DocumentTemplateFamily. It is the same order as the field declarations and the terms
            // in IsDirty, which makes a column missing from one of the three places easy to see.
            this.DocumentTemplateFamily = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.DocumentTemplateFamily);
            // The validator is attached only after all eighteen children exist. The unqualified
            // type name resolves to the concrete validator class in the enclosing Models
            // namespace, and each new row gets a fresh validator instance.
            this.Validator = new AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValidator();
        }
    }
    
    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValidatorGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel>
    {
        
        /// <summary>
        /// Called when the method Validate is invoked.
        /// </summary>
        /// <param name="node">
        /// The node.
        /// </param>
        protected override bool OnValidate(AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel node)
        {
            // OnValidate starts from true and never reads the node it is given. It therefore
            // reports success for any row, including one whose columns still hold default values.
            bool isValid = true;
            // The concrete validator class in Models declares no members, so this constant result
            // is the only validation logic these classes give the row. Any real checks would have
            // to be added by overriding OnValidate there.
            return isValid;
        }
    }
    
    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel>
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeGenerated(global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelCollectionGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode, AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel>
    {
    }
}

#pragma warning restore 1591
