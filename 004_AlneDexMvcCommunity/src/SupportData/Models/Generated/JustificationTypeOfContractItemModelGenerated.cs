/*
 * Models one justification type-of-contract support data item as a node with seven child value
 * nodes: a multi-language description, external, mapping and unique identifier strings, a disabled
 * flag, an Int64 JustificationTypeOfContractsId and a default language string. It also implements
 * ISupportDataItemModel, whose two Clone members forward to the class's own Clone methods. The
 * constructor must have run before IsDirty or Clone, since both read every child field directly.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationTypeOfContractItemModelGenerated :
        MVCEntityModelBase,
        ISupportDataItemModel
    {
        #region Properties

        private MultiLanguageStringValueNode _description;

        public virtual MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set
            { _description = value; }
        }

        private StringValueNode _externalID;

        public virtual StringValueNode ExternalID
        {
            get { return _externalID; }
            protected set
            { _externalID = value; }
        }

        private BooleanValueNode _disabled;

        public virtual BooleanValueNode Disabled
        {
            get { return _disabled; }
            protected set
            { _disabled = value; }
        }

        private StringValueNode _mappingID;

        public virtual StringValueNode MappingID
        {
            get { return _mappingID; }
            protected set
            { _mappingID = value; }
        }

        private StringValueNode _uniqueIdentifier;

        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set
            { _uniqueIdentifier = value; }
        }

        private Int64ValueNode _justificationTypeOfContractsId;

        public virtual Int64ValueNode JustificationTypeOfContractsId
        {
            get { return _justificationTypeOfContractsId; }
            protected set
            { _justificationTypeOfContractsId = value; }
        }

        private StringValueNode _defaultLanguage;

        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set
            { _defaultLanguage = value; }
        }

        /// <summary>
        /// True as soon as the base model or any of the seven children reports a change; a new
        /// child field needs its own term here or its edits go unseen.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _description.IsDirty ||
                    _externalID.IsDirty ||
                    _disabled.IsDirty ||
                    _mappingID.IsDirty ||
                    _uniqueIdentifier.IsDirty ||
                    _justificationTypeOfContractsId.IsDirty ||
                    _defaultLanguage.IsDirty;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Each child is created, set through its protected setter and attached with AddChildNode
        /// before the validator is set, so later reads of any child never see null.
        /// </summary>
        public JustificationTypeOfContractItemModelGenerated()
        {
            this.Description = new MultiLanguageStringValueNode();
            this.AddChildNode(this.Description);

            this.ExternalID = new StringValueNode();
            this.AddChildNode(this.ExternalID);

            this.Disabled = new BooleanValueNode();
            this.AddChildNode(this.Disabled);

            this.MappingID = new StringValueNode();
            this.AddChildNode(this.MappingID);

            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);

            this.JustificationTypeOfContractsId = new Int64ValueNode();
            this.AddChildNode(this.JustificationTypeOfContractsId);

            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(this.DefaultLanguage);

            this.Validator = new JustificationTypeOfContractItemModelValidator();
        }

        #endregion Constructors

        #region Clone Methods

        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies Id and all seven values into a fresh instance whose constructor has made its own
        /// children, so values move but no child node is shared. With markAsNew, MarkNew is applied
        /// and the copied Id is then replaced by one from GenerateRandomId, while
        /// JustificationTypeOfContractsId and the other values stay as copied.
        /// </summary>
        public virtual JustificationTypeOfContractItemModel Clone(bool markAsNew)
        {
            var clonedObj = new JustificationTypeOfContractItemModel();

            clonedObj.Id.Value = this.Id.Value;
            clonedObj.Description.Value = this.Description.Value;
            clonedObj.ExternalID.Value = this.ExternalID.Value;
            clonedObj.Disabled.Value = this.Disabled.Value;
            clonedObj.MappingID.Value = this.MappingID.Value;
            clonedObj.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            clonedObj.JustificationTypeOfContractsId.Value = this.JustificationTypeOfContractsId.Value;
            clonedObj.DefaultLanguage.Value = this.DefaultLanguage.Value;

            if (markAsNew)
            {
                ((INode)clonedObj).MarkNew();
                clonedObj.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clonedObj;
        }

        /// <summary>
        /// Goes through the object-returning Clone, which calls Clone(false), so this interface
        /// copy keeps the source Id; the cast holds because the result is a
        /// JustificationTypeOfContractItemModel, which derives from this class.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            return (ISupportDataItemModel)this.Clone();
        }

        /// <summary>
        /// Returns the typed clone as the interface, so markAsNew behaves exactly as on the class
        /// method.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }
        #endregion Clone Methods

    }
}
