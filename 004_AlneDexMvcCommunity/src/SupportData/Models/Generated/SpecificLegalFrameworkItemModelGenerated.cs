/*
 * Defines the field set of a specific legal framework item as twelve typed value nodes on top of
 * the entity base. The constructor creates every node, attaches each as a child and installs the
 * item validator. IsDirty treats the model as changed when the base or any of those nodes is
 * dirty. Clone copies each node's value, plus the base Id, into a fresh
 * SpecificLegalFrameworkItemModel and can optionally mark the copy as new with a random Id. The
 * two ISupportDataItemModel Clone methods delegate to these implementations.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.EXTJS;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.Kendo;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedValueNodes;
using Fenlalio.CommonLibrary.MvcLib.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Notifications;


using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Legislation;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// A node added here must also be created and attached in the constructor, ORed into IsDirty
	/// and copied in Clone(bool), or its changes and values are silently dropped by those members.
	/// </summary>
	[Serializable]
	public abstract class SpecificLegalFrameworkItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel
    {
		#region Fields
		
		/// <summary>
		/// Each backing field pairs with a virtual property whose protected setter lets only this
		/// type and subclasses replace the node, while outside code changes only the node's Value.
		/// </summary>
		private MultiLanguageStringValueNode _name;
		public virtual MultiLanguageStringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				this._name = value;
			}
		}
		/// <summary>
		/// The code is held as a 16-bit integer node, so values outside the Int16 range cannot be
		/// stored in it.
		/// </summary>
		private Int16ValueNode _bASECode;
		public virtual Int16ValueNode BASECode
		{
			get
			{
				return _bASECode;
			}
			protected set
			{
				this._bASECode = value;
			}
		}

		private StringValueNode _countryCode;
		public virtual StringValueNode CountryCode
		{
			get
			{
				return _countryCode;
			}
			protected set
			{
				this._countryCode = value;
			}
		}
		private StringValueNode _countryVersion;
		public virtual StringValueNode CountryVersion
		{
			get
			{
				return _countryVersion;
			}
			protected set
			{
				this._countryVersion = value;
			}
		}
		private StringValueNode _countryNorm;
		public virtual StringValueNode CountryNorm
		{
			get
			{
				return _countryNorm;
			}
			protected set
			{
				this._countryNorm = value;
			}
		}
		private MultiLanguageStringValueNode _description;
		public virtual MultiLanguageStringValueNode Description
		{
			get
			{
				return _description;
			}
			protected set
			{
				this._description = value;
			}
		}
		private StringValueNode _externalID;
		public virtual StringValueNode ExternalID
		{
			get
			{
				return _externalID;
			}
			protected set
			{
				this._externalID = value;
			}
		}
		private BooleanValueNode _disabled;
		public virtual BooleanValueNode Disabled
		{
			get
			{
				return _disabled;
			}
			protected set
			{
				this._disabled = value;
			}
		}
		private StringValueNode _mappingID;
		public virtual StringValueNode MappingID
		{
			get
			{
				return _mappingID;
			}
			protected set
			{
				this._mappingID = value;
			}
		}
		private StringValueNode _uniqueIdentifier;
		public virtual StringValueNode UniqueIdentifier
		{
			get
			{
				return _uniqueIdentifier;
			}
			protected set
			{
				this._uniqueIdentifier = value;
			}
		}
        /// <summary>
        /// Unlike the other identifiers in this class, this one is a 64-bit integer node.
        /// </summary>
        private Int64ValueNode _specificLegalFrameworksId;
        public virtual Int64ValueNode SpecificLegalFrameworksId
        {
            get
            {
                return _specificLegalFrameworksId;
            }
            protected set
            {
                this._specificLegalFrameworksId = value;
            }
        }

        /// <summary>
        /// Persist in SpecificLegalFrameworkItemModel overwrites this value with its argument
        /// before the model is sent to the service, so a value set earlier does not survive a save.
        /// </summary>
        private StringValueNode _defaultLanguage;
        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            protected set
            {
                this._defaultLanguage = value;
            }
        }
		#endregion Fields

        #region Properties

        /// <summary>
        /// Indicates if the model is dirty (it was changed or it was added or deleted a child node)
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every node is dereferenced, so all of them must be non-null; the constructor
                // guarantees that, but a subclass setting one to null through its protected setter
                // would make this getter throw.
                return base.IsDirty || this.Name.IsDirty || this.BASECode.IsDirty || this.CountryCode.IsDirty || this.CountryVersion.IsDirty || this.CountryNorm.IsDirty || this.Description.IsDirty || this.ExternalID.IsDirty || this.Disabled.IsDirty || this.MappingID.IsDirty || this.UniqueIdentifier.IsDirty || this.SpecificLegalFrameworksId.IsDirty || this.DefaultLanguage.IsDirty;
            }
        }
        #endregion Properties

		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
		public SpecificLegalFrameworkItemModelGenerated()
            :base()
        {
            // Each node is attached right after it is created so that it becomes part of the
            // model's child tree; a node created but not attached would still be read by IsDirty
            // and Clone here but would not be registered as a child.
            Name = new MultiLanguageStringValueNode();
            this.AddChildNode(Name);
			BASECode = new Int16ValueNode();
            this.AddChildNode(BASECode);
			CountryCode = new StringValueNode();
            this.AddChildNode(CountryCode);
			CountryVersion = new StringValueNode();
            this.AddChildNode(CountryVersion);
			CountryNorm = new StringValueNode();
            this.AddChildNode(CountryNorm);
			Description = new MultiLanguageStringValueNode();
            this.AddChildNode(Description);
			ExternalID = new StringValueNode();
            this.AddChildNode(ExternalID);
			Disabled = new BooleanValueNode();
            this.AddChildNode(Disabled);
			MappingID = new StringValueNode();
            this.AddChildNode(MappingID);
			UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            SpecificLegalFrameworksId = new Int64ValueNode();
            this.AddChildNode(SpecificLegalFrameworksId);

            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);

            // With the validator installed here, every instance is checked by the Description rule
            // in SpecificLegalFrameworkItemModelValidatorGenerated.
            Validator = new SpecificLegalFrameworkItemModelValidator();
		}
        #endregion Constructors

        public override object Clone()
        {
            // Object cloning never marks the copy as new, so it keeps the original Id.
            return Clone(false);
        }

        /// <summary>
        /// Virtual function that is used to clone entity - Works for basic properties
        /// </summary>
        /// <param name="markAsNew">if true, the cloned entity will be marked as new (prepared for saving)</param>
        /// <returns>Returns a clone of the current Model</returns>
        public virtual SpecificLegalFrameworkItemModel Clone(bool markAsNew)
        {
            // The copy is a new model whose constructor builds its own nodes, so only values are
            // transferred and the node objects are not shared with the source.
            SpecificLegalFrameworkItemModel instance = new SpecificLegalFrameworkItemModel();

            instance.Name.Value = this.Name.Value;
			instance.BASECode.Value = this.BASECode.Value;
			// Id is declared on the base model rather than here, and it is copied like the other
			// values so that a plain clone refers to the same stored entity.
			instance.Id.Value = this.Id.Value;
			instance.CountryCode.Value = this.CountryCode.Value;
			instance.CountryVersion.Value = this.CountryVersion.Value;
			instance.CountryNorm.Value = this.CountryNorm.Value;
			instance.Description.Value = this.Description.Value;
			instance.ExternalID.Value = this.ExternalID.Value;
			instance.Disabled.Value = this.Disabled.Value;
			instance.MappingID.Value = this.MappingID.Value;
			instance.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			instance.SpecificLegalFrameworksId.Value = this.SpecificLegalFrameworksId.Value;
			instance.DefaultLanguage.Value = this.DefaultLanguage.Value;
			// When markAsNew is true, the Id copied above is replaced with a generated random one,
			// so a copy that is then persisted goes into the create branch instead of updating the
			// source entity.
			if(markAsNew)
			{
				instance.MarkNew();
				instance.Id = MVCEntityModelBase.GenerateRandomId();
			}
            return instance;
        }

        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            // Goes through the object overload and casts its result, so this always yields a copy
            // that is not marked new.
            return (ISupportDataItemModel)this.Clone();
        }

        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }

	}
}
