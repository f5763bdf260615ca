/*
 * Defines the result-set model for a smarty tips query, one row holding a title and a tip
 * description as string value nodes. The constructor creates both nodes, registers them as
 * children of the base model and pairs the model with the concrete validator. IsDirty is true when
 * the base or either string node changed. The remaining abstract types wrap a row as a value node,
 * a node collection and a collection of value nodes for the plain subclasses in the non-generated
 * file.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable]
    public abstract class GetSmartyTipsQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _title;
        private StringValueNode _tipDescription;

        public virtual StringValueNode Title
        {
            get { return _title; }
            protected set { _title = value; }
        }
        public virtual StringValueNode TipDescription
        {
            get { return _tipDescription; }
            protected set { _tipDescription = value; }
        }
        public override bool IsDirty
        {
            get
            {
                // Depends on both fields being non-null, which the constructor sets up unless a
                // subclass replaces them through the protected setters.
                return base.IsDirty ||
                       _title.IsDirty ||
                       _tipDescription.IsDirty;
            }
        }

        public GetSmartyTipsQueryResultSetModelGenerated()
        {
            this.Title = new StringValueNode();
            base.AddChildNode(this.Title);
            this.TipDescription = new StringValueNode();
            base.AddChildNode(this.TipDescription);
            this.Validator = new GetSmartyTipsQueryResultSetModelValidator();
        }
    }
    [Serializable]
    public abstract class GetSmartyTipsQueryResultSetModelValidatorGenerated : NodeValidator<GetSmartyTipsQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every row: no field is inspected before returning true.
        /// </summary>
        protected override bool OnValidate(GetSmartyTipsQueryResultSetModel node)
        {
            bool allValid = true;

            return allValid;
        }
    }
    [Serializable]
    public abstract class GetSmartyTipsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetSmartyTipsQueryResultSetModel>
    {
        public GetSmartyTipsQueryResultSetModelValueNodeGenerated()
        { }
        public GetSmartyTipsQueryResultSetModelValueNodeGenerated(GetSmartyTipsQueryResultSetModel value)
            : base(value)
        { }
    }
    [Serializable]
    public abstract class GetSmartyTipsQueryResultSetModelCollectionGenerated : NodeBase<GetSmartyTipsQueryResultSetModel>
    { }
    [Serializable]
    public abstract class GetSmartyTipsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetSmartyTipsQueryResultSetModelValueNode, GetSmartyTipsQueryResultSetModel>
    { }
}
