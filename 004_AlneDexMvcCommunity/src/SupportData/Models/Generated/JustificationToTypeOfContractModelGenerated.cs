/*
 * Models one justification-to-type-of-contract link as a node with three child value nodes: an
 * external ID string, a free-text-is-mandatory flag and an Int64 ParentId. The constructor creates
 * and attaches all three and sets the validator before anything reads them, and IsDirty and Clone
 * both rely on those children existing.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationToTypeOfContractModelGenerated : MVCEntityModelBase
    {
        #region Properties

        private StringValueNode _justificationExternalID;

        public virtual StringValueNode JustificationExternalID
        {
            get { return _justificationExternalID; }
            protected set
            { _justificationExternalID = value; }
        }

        private BooleanValueNode _freeTextIsMandatory;

        public virtual BooleanValueNode FreeTextIsMandatory
        {
            get { return _freeTextIsMandatory; }
            protected set
            { _freeTextIsMandatory = value; }
        }

        private Int64ValueNode _parentId;

        public virtual Int64ValueNode ParentId
        {
            get { return _parentId; }
            protected set
            { _parentId = value; }
        }
        /// <summary>
        /// True if the base model or any of the three children is dirty; a child added later needs
        /// its own term here or its changes go unseen.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _justificationExternalID.IsDirty ||
                    _freeTextIsMandatory.IsDirty ||
                    _parentId.IsDirty;
            }
        }

        #endregion Properties

        #region Constructors

        public JustificationToTypeOfContractModelGenerated()
        {
            this.JustificationExternalID = new StringValueNode();
            this.AddChildNode(this.JustificationExternalID);

            this.FreeTextIsMandatory = new BooleanValueNode();
            this.AddChildNode(this.FreeTextIsMandatory);

            this.ParentId = new Int64ValueNode();
            this.AddChildNode(this.ParentId);

            this.Validator = new JustificationToTypeOfContractModelValidator();
        }

        #endregion Constructors

        #region Clone Methods

        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Builds a fresh instance, which makes its own children, and copies the four values into
        /// it, Id and ParentId included. With markAsNew, MarkNew runs and the copied Id node is
        /// then replaced by one from GenerateRandomId, so the clone no longer carries the source Id
        /// while ParentId is still copied.
        /// </summary>
        public virtual JustificationToTypeOfContractModel Clone(bool markAsNew)
        {
            var clonedObj = new JustificationToTypeOfContractModel();

            clonedObj.JustificationExternalID.Value = this.JustificationExternalID.Value;
            clonedObj.FreeTextIsMandatory.Value = this.FreeTextIsMandatory.Value;
            clonedObj.Id.Value = this.Id.Value;
            clonedObj.ParentId.Value = this.ParentId.Value;

            if (markAsNew)
            {
                ((INode)clonedObj).MarkNew();
                clonedObj.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clonedObj;
        }

        #endregion Clone Methods

    }
}
