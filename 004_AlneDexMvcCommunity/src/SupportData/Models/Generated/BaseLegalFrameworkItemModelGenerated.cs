/*
 * Defines the generated base for a base legal framework item model as a tree of value nodes. The
 * constructor creates one value node per field, from FenlalioId to DefaultLanguage, registers each
 * as a child node, and then attaches the validator. The properties expose these nodes, and the
 * private fields behind them are what IsDirty reads. Clone copies every node's value, plus the
 * inherited Id, into a new BaseLegalFrameworkItemModel and can optionally mark the copy as new
 * with a random Id. Both explicit ISupportDataItemModel Clone members route to Clone(bool), so
 * there is one copy path. A new field has to be added in four places: the constructor, the
 * properties with their fields, Clone and IsDirty.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    
    /// <summary>
    /// This class is abstract base legal framework item model generated class. It allows you to specify logic that should be done BEFORE and AFTER entity update method.<br />
    /// </summary>
    [Serializable()]
    public abstract partial class BaseLegalFrameworkItemModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDefaultLanguageValueNode
    {
        #region Constructors
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public BaseLegalFrameworkItemModelGenerated()
        {
            // Each node is created and then passed to AddChildNode right away; a node that is
            // assigned but not registered is not part of the child set.
            this.FenlalioId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FenlalioId);
            this.BaseId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BaseId);
            this.BaseDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BaseDescription);
            this.IsFallback = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsFallback);
            // Description is the only multi-language node, and it is also the only field checked
            // by the generated validator, under its "requiredDescription" rule.
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
            this.AddChildNode(this.Description);
            this.ExternalID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ExternalID);
            this.Disabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Disabled);
            this.MappingID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MappingID);
            this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.BaseLegalFrameworksId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.BaseLegalFrameworksId);
            this.DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            // The validator is assigned after all nodes exist, because its rule reads
            // node.Description.
            base.Validator = new BaseLegalFrameworkItemModelValidator();
        }
        
        #endregion
        
        #region NodeBase
        
        #region Properties
        
        /// <summary>
        /// Represents Fenlalio ID for the support data item.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FenlalioId
        {
            get
            {
                return _fenlalioId;
            }
            
            // The setter only stores the field and does not call AddChildNode, so a node assigned
            // here is not registered as a child the way the constructor's nodes are.
            protected set
            {
                _fenlalioId = value;
            }
        }
        
        /// <summary>
        /// Represents item base.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BaseId
        {
            get
            {
                return _baseId;
            }
            
            protected set
            {
                _baseId = value;
            }
        }
        
        /// <summary>
        /// Represents description of the base that entity uses.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BaseDescription
        {
            get
            {
                return _baseDescription;
            }
            
            protected set
            {
                _baseDescription = value;
            }
        }
        
        /// <summary>
        /// Represents base legal framework item's flag telling if item is fallback (fallback items are used to COMPENSATE missing data in other objects).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsFallback
        {
            get
            {
                return _isFallback;
            }
            
            protected set
            {
                _isFallback = value;
            }
        }
        
        /// <summary>
        /// Represents base legal framework item's description multi language.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Description
        {
            get
            {
                return _description;
            }
            
            protected set
            {
                _description = value;
            }
        }
        
        /// <summary>
        /// Represents base legal framework item's External ID.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalID
        {
            get
            {
                return _externalID;
            }
            
            protected set
            {
                _externalID = value;
            }
        }
        
        /// <summary>
        /// Represents base legal framework item's flag telling if item is disabled.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Disabled
        {
            get
            {
                return _disabled;
            }
            
            protected set
            {
                _disabled = value;
            }
        }
        
        /// <summary>
        /// Represents support data item's mapping ID.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MappingID
        {
            get
            {
                return _mappingID;
            }
            
            protected set
            {
                _mappingID = value;
            }
        }
        
        /// <summary>
        /// Represents UniqueIdentifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Represents base legal framework item's Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode BaseLegalFrameworksId
        {
            get
            {
                return _baseLegalFrameworksId;
            }
            
            protected set
            {
                _baseLegalFrameworksId = value;
            }
        }

        #endregion Properties

        #region Fields
        
        /// <summary>
        /// IsDirty reads these fields directly rather than the virtual properties, so overriding a
        /// property does not change which nodes the dirty check covers.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fenlalioId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _baseId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _baseDescription;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isFallback;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _description;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalID;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _disabled;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mappingID;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _baseLegalFrameworksId;
        #endregion Fields
        
        #region Properties
        /// <summary>
        /// Persist overwrites this node's value with its defaultLanguage argument before every
        /// save, and Clone copies it along with the other fields.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            
            protected set
            {
                this._defaultLanguage = value;
            }
        }
        #endregion
        
        #region Fields
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;
        #endregion
        #endregion NodeBase
        
        
        #region Clonning
        /// <summary>
        /// Creates a clone of the base legal framework item model business object.
        /// </summary>
        /// <param name="markAsNew">Indicates if clone should be marked as new.</param>
        public virtual BaseLegalFrameworkItemModel Clone(bool markAsNew)
        {
            // Constructing the result runs this base constructor, so every node on the copy exists
            // and can take a value before copying starts.
            var result = new BaseLegalFrameworkItemModel();
            result.FenlalioId.Value = this.FenlalioId.Value;
            result.BaseId.Value = this.BaseId.Value;
            result.BaseDescription.Value = this.BaseDescription.Value;
            result.IsFallback.Value = this.IsFallback.Value;
            // The inherited Id is copied too, so a plain clone refers to the same stored item as
            // its source.
            result.Id.Value = this.Id.Value;
            result.Description.Value = this.Description.Value;
            result.ExternalID.Value = this.ExternalID.Value;
            result.Disabled.Value = this.Disabled.Value;
            result.MappingID.Value = this.MappingID.Value;
            result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            result.BaseLegalFrameworksId.Value = this.BaseLegalFrameworksId.Value;
            result.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // With markAsNew, MarkNew is called and the Id node is replaced by GenerateRandomId's
            // result, so the copy no longer carries the source's Id; without it, the copy keeps
            // the source's Id and its state.
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            return result;
        }
        
        /// <summary>
        /// Creates a clone of the base legal framework item model business object.
        /// </summary>
        public override object Clone()
        {
            // The parameterless Clone uses false, so it keeps the source Id, and it returns object
            // to match the override.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Calls the public Clone and casts its object result back to the interface; the result is
        /// a BaseLegalFrameworkItemModel, which implements ISupportDataItemModel.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
        	return (ISupportDataItemModel)this.Clone();
        }
        
        /// <summary>
        /// Returns Clone(markAsNew) directly, with no cast, because BaseLegalFrameworkItemModel
        /// already implements the interface.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
        	return this.Clone(markAsNew);
        }
        #endregion Clonning
        
        /// <summary>
        /// Specifies if node is dirty or not. If node is dirty it needs to be saved.
        /// </summary>
        public override bool IsDirty {
            get
            {
                // The model counts as dirty if the base reports it or if any of the eleven nodes
                // does, and the check stops at the first true value; for example, editing only
                // Disabled makes this true even though the other nodes are clean.
                return base.IsDirty || 
                    this._fenlalioId.IsDirty||
                    this._baseId.IsDirty||
                    this._baseDescription.IsDirty||
                    this._isFallback.IsDirty||
                    this._description.IsDirty||
                    this._externalID.IsDirty||
                    this._disabled.IsDirty||
                    this._mappingID.IsDirty||
                    this._uniqueIdentifier.IsDirty||
                    this._baseLegalFrameworksId.IsDirty||
                    this._defaultLanguage.IsDirty;
            }
        }
    }
}
