/*
 * Generated base for a company registry field option model made of tree value nodes. The
 * constructor creates each field as a typed value node, registers it as a child and attaches the
 * option validator. IsDirty combines the base flag with the flag of each field node. Clone copies
 * every field value into a new concrete model and can mark the copy new. The other types are
 * generated validator, value node, collection and collection value node bases that the concrete
 * classes in the Models namespace extend.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class CompanyRegistryFieldOptionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Properties

        /// <summary>
        /// Option text held as a multi-language string node. The setter is protected, so outside
        /// code changes the value inside the node rather than replacing the node.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _value;

        public
        virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Value
        {
            get { return _value; }
            protected set { _value = value; }
        }
        /// <summary>
        /// Int32 node for Position; Clone copies it unchanged.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _position;

        public
        virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Position
        {
            get { return _position; }
            protected set { _position = value; }
        }
        /// <summary>
        /// Boolean nodes for Selected and Default; each is tracked separately for dirtiness and
        /// cloning.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _selected;

        public
        virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Selected
        {
            get { return _selected; }
            protected set { _selected = value; }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _default;

        public
        virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Default
        {
            get { return _default; }
            protected set { _default = value; }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;

        public
        virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        /// <summary>
        /// CompanyRegistryFieldOptionsId is an Int64 node. Clone copies it unchanged, even when the
        /// copy is marked new and gets a fresh Id.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyRegistryFieldOptionsId;

        public
        virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyRegistryFieldOptionsId
        {
            get { return _companyRegistryFieldOptionsId; }
            protected set { _companyRegistryFieldOptionsId = value; }
        }
        /// <summary>
        /// Persist overwrites this on every save with the language it is given.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;

        public
        virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }
        #endregion

        #region DirtyTracking
        /// <summary>
        /// The model is dirty when the base reports so or any one of the seven field nodes is
        /// dirty. For example, editing only Position marks the whole model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _value.IsDirty || _position.IsDirty || _selected.IsDirty || _default.IsDirty || _uniqueIdentifier.IsDirty || _companyRegistryFieldOptionsId.IsDirty || _defaultLanguage.IsDirty;
            }
        }
        #endregion

        /// <summary>
        /// Every field node is created before it is registered as a child, so all seven are
        /// non-null from construction and IsDirty can read them directly. The validator is attached
        /// last.
        /// </summary>
        public
        CompanyRegistryFieldOptionModelGenerated()
        {
            this.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
            this.AddChildNode(this.Value);
            this.Position = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.Position);
            this.Selected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Selected);
            this.Default = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Default);
            this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.CompanyRegistryFieldOptionsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.CompanyRegistryFieldOptionsId);
            this.DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            this.Validator = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModelValidator();
        }

        #region Clone
        /// <summary>
        /// The parameterless overload calls Clone(false), so the copy keeps the original Id and is
        /// not marked new.
        /// </summary>
        public
        override object Clone()
        {
            return Clone(false);
        }

        public
        virtual AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel Clone(bool markAsNew)
        {
            // Values are copied one by one into the fresh nodes of a new model, so the copy shares
            // no node instances with the original. Id's value is copied here as well.
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel retVal = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel();
            retVal.Value.Value = this.Value.Value;
            retVal.Position.Value = this.Position.Value;
            retVal.Selected.Value = this.Selected.Value;
            retVal.Default.Value = this.Default.Value;
            retVal.Id.Value = this.Id.Value;
            retVal.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            retVal.CompanyRegistryFieldOptionsId.Value = this.CompanyRegistryFieldOptionsId.Value;
            retVal.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // With markAsNew, the copy is flagged with MarkNew and its Id node is replaced by the
            // one GenerateRandomId returns, discarding the Id value copied above. All other fields
            // keep the original values.
            if (markAsNew)
            {
                retVal.MarkNew();
                retVal.Id = GenerateRandomId();
            }
            return retVal;
        }
        #endregion
    }

    #region CompanyRegistryFieldOptionModelValidatorGenerated
    [System.SerializableAttribute()]
    public abstract class CompanyRegistryFieldOptionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel>
    {
        #region protected override Boolean OnValidate(TNode node)
        /// <summary>
        /// No field rules are defined for options, so OnValidate accepts every node.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel node)
        {
            bool valid = true;
            return valid;
        }
        #endregion
    }
    #endregion

    #region CompanyRegistryFieldOptionModelValueNodeGenerated
    [System.SerializableAttribute()]
    public abstract class CompanyRegistryFieldOptionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel>
    {
        public
        CompanyRegistryFieldOptionModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Wraps an existing option model as a value node; both constructors defer to
        /// MVCEntityModelValueNodeBase.
        /// </summary>
        public
        CompanyRegistryFieldOptionModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel value) : base(value)
        {
        }
    }
    #endregion

    #region CompanyRegistryFieldOptionModelCollectionGenerated
    [System.SerializableAttribute()]
    public abstract class CompanyRegistryFieldOptionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel>
    {
        protected
        CompanyRegistryFieldOptionModelCollectionGenerated()
        {
        }
    }
    #endregion

    #region CompanyRegistryFieldOptionModelValueNodeCollectionValueNodeGenerated
    /// <summary>
    /// Binds the collection value node base to both the wrapper type
    /// CompanyRegistryFieldOptionModelValueNode and the option model type.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class CompanyRegistryFieldOptionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel>
    {
        protected
        CompanyRegistryFieldOptionModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
    #endregion
}
