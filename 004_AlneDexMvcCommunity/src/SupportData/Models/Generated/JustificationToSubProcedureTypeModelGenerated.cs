/*
 * Models one justification-to-sub-procedure-type link as a node with two child value nodes: an
 * external ID string and a free-text-is-mandatory flag. The constructor creates and attaches both
 * children and sets the validator, so IsDirty and Clone can read them without null checks.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationToSubProcedureTypeModelGenerated : MVCEntityModelBase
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
        /// <summary>
        /// True if the base model or either child node is dirty; evaluation stops at the first true
        /// term.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _justificationExternalID.IsDirty ||
                    _freeTextIsMandatory.IsDirty;
            }
        }

        #endregion Properties

        #region Constructors

        public JustificationToSubProcedureTypeModelGenerated()
        {
            this.JustificationExternalID = new StringValueNode();
            this.AddChildNode(this.JustificationExternalID);

            this.FreeTextIsMandatory = new BooleanValueNode();
            this.AddChildNode(this.FreeTextIsMandatory);

            this.Validator = new JustificationToSubProcedureTypeModelValidator();
        }

        #endregion Constructors

        #region Clone Methods

        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies values, not nodes, into a fresh instance whose own constructor has already built
        /// its children. The Id is copied first; with markAsNew, MarkNew runs and that copied Id is
        /// then swapped for one from GenerateRandomId. Clone() passes false, so a plain clone keeps
        /// the source Id.
        /// </summary>
        public virtual JustificationToSubProcedureTypeModel Clone(bool markAsNew)
        {
            var clonedObj = new JustificationToSubProcedureTypeModel();

            clonedObj.JustificationExternalID.Value = this.JustificationExternalID.Value;
            clonedObj.FreeTextIsMandatory.Value = this.FreeTextIsMandatory.Value;
            clonedObj.Id.Value = this.Id.Value;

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
