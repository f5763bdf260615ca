/*
 * Generated base of the support-data item model. It holds each field of the item as a typed value
 * node, registers those nodes as children of the model in the constructor, and attaches the item's
 * validator. IsDirty combines the base entity's state with the dirty flag of every field node.
 * Clone copies the field values into a fresh concrete BaseCompanyTypeItemModel and can mark the
 * copy as new with a newly generated id. The explicit ISupportDataItemModel members route the
 * interface's Clone calls to these methods.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// The definition of the midlevel Base Company Type Item Model class.
    /// </summary>
    [Serializable]
    public abstract class BaseCompanyTypeItemModelGenerated : 
		    MVCEntityModelBase,
            ISupportDataItemModel

    {
        #region Fields
        /// <summary>
        /// One value node per field. All of them are created in the constructor, so IsDirty and
        /// Clone read them without null checks.
        /// </summary>
        private StringValueNode _fenlalioId;
        private StringValueNode _baseId;
        private StringValueNode _baseDescription;
        private BooleanValueNode _isFallback;
        /// <summary>
        /// Multi-language text node. It is the only field the validator checks, and that check
        /// requires it to have a value.
        /// </summary>
        private MultiLanguageStringValueNode _description;
        private StringValueNode _externalID;
        private BooleanValueNode _disabled;
        private StringValueNode _mappingID;
        private StringValueNode _uniqueIdentifier;
        private Int64ValueNode _baseCompanyTypesId;
        private StringValueNode _defaultLanguage;
        #endregion

        #region Model Properties
			
        /// <summary>
        /// Setters are protected. Assigning a new node through them does not call AddChildNode, so
        /// this class does not register a replacement node as a child.
        /// </summary>
        public virtual StringValueNode FenlalioId 
		  {
			get { return _fenlalioId; }
            protected set { _fenlalioId  = value; }
		  }
			
        public virtual StringValueNode BaseId 
		  {
			get { return _baseId; }
            protected set { _baseId  = value; }
		  }
			
        public virtual StringValueNode BaseDescription 
		  {
			get { return _baseDescription; }
            protected set { _baseDescription  = value; }
		  }
			
        public virtual BooleanValueNode IsFallback 
		  {
			get { return _isFallback; }
            protected set { _isFallback  = value; }
		  }
			
        public virtual MultiLanguageStringValueNode Description 
		  {
			get { return _description; }
            protected set { _description  = value; }
		  }
			
        public virtual StringValueNode ExternalID 
		  {
			get { return _externalID; }
            protected set { _externalID  = value; }
		  }
			
        public virtual BooleanValueNode Disabled 
		  {
			get { return _disabled; }
            protected set { _disabled  = value; }
		  }
			
        public virtual StringValueNode MappingID 
		  {
			get { return _mappingID; }
            protected set { _mappingID  = value; }
		  }
			
        public virtual StringValueNode UniqueIdentifier 
		  {
			get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier  = value; }
		  }
			
        public virtual Int64ValueNode BaseCompanyTypesId 
		  {
			get { return _baseCompanyTypesId; }
            protected set { _baseCompanyTypesId  = value; }
		  }
			

			
        /// <summary>
        /// The concrete model's Persist writes this node before sending the item to the service.
        /// </summary>
        public virtual StringValueNode DefaultLanguage 
		  {
			get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
		  }
        #endregion

        /// <summary>
        /// Overrides the IsDirty property in order to mark the model as dirty.
        /// </summary>
        public override bool IsDirty
        {
            // Short-circuit OR: the first dirty part ends the check, so the model counts as dirty
            // when its base state or any single field node is dirty.
            get
            {
                return  base.IsDirty 
				      || _fenlalioId.IsDirty
				      || _baseId.IsDirty
				      || _baseDescription.IsDirty
				      || _isFallback.IsDirty
				      || _description.IsDirty
				      || _externalID.IsDirty
				      || _disabled.IsDirty
				      || _mappingID.IsDirty
				      || _uniqueIdentifier.IsDirty
				      || _baseCompanyTypesId.IsDirty
				      || _defaultLanguage.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseCompanyTypeItemModelGenerated"/> class.
        /// </summary>
        public BaseCompanyTypeItemModelGenerated()
            : base()
        {
            // Each node is created and then added as a child of the model, which places the field
            // in the model's node tree.
            FenlalioId = new StringValueNode();
            this.AddChildNode(FenlalioId);
            BaseId = new StringValueNode();
            this.AddChildNode(BaseId);
            BaseDescription = new StringValueNode();
            this.AddChildNode(BaseDescription);
            IsFallback = new BooleanValueNode();
            this.AddChildNode(IsFallback);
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
            BaseCompanyTypesId = new Int64ValueNode();
            this.AddChildNode(BaseCompanyTypesId);
            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);

            // Every instance gets its own BaseCompanyTypeItemModelValidator, whose rule checks the
            // Description node.
            this.Validator = new BaseCompanyTypeItemModelValidator();
        }

        /// <summary>
        /// Clones the model into a new instance with the values of the current model instance.
        /// The instance is not marked as new.
        /// </summary>
        /// <returns>The new instance, that clones the current one.</returns>
        public override object Clone ()
        {
            // Delegates with markAsNew false, so the copy keeps this model's id.
            return this.Clone(false);
        }

        /// <summary>
        /// Clones the model into a new instance with the values of the current model instance.
        /// The instance is optionaly marked as new.
        /// </summary>
        /// <param name="markAsNew">Marks or not the newley created model instance as new.</param>
        /// <returns>The new instance, that optionaly marks as new the created instance.</returns>
        public virtual BaseCompanyTypeItemModel Clone (bool markAsNew)
        {
            // Builds the concrete subclass and copies each node's Value into the copy's own nodes,
            // so the two models never share node instances.
            BaseCompanyTypeItemModel result = new BaseCompanyTypeItemModel();
            result.FenlalioId.Value = this.FenlalioId.Value;
            result.BaseId.Value = this.BaseId.Value;
            result.BaseDescription.Value = this.BaseDescription.Value;
            result.IsFallback.Value = this.IsFallback.Value;
            // Id is copied even when markAsNew is set; it is then replaced below.
            result.Id.Value = this.Id.Value;
            result.Description.Value = this.Description.Value;
            result.ExternalID.Value = this.ExternalID.Value;
            result.Disabled.Value = this.Disabled.Value;
            result.MappingID.Value = this.MappingID.Value;
            result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            result.BaseCompanyTypesId.Value = this.BaseCompanyTypesId.Value;
            result.DefaultLanguage.Value = this.DefaultLanguage.Value;
            if(markAsNew)
            {
                // Marking the copy new and giving it a generated Id node makes Persist send it as
                // a create instead of an update of the source item.
                result.MarkNew();
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return result;
        }
		
        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            // The virtual Clone() returns object, so the result is cast to the interface. The base
            // implementation returns a BaseCompanyTypeItemModel, which implements the interface,
            // so the cast is non-null unless a subclass overrides Clone to return another type.
            return this.Clone() as ISupportDataItemModel;
        }
		
        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            // Needs no cast because the typed Clone already returns the concrete model.
            return this.Clone(markAsNew);
        }
    }
}
