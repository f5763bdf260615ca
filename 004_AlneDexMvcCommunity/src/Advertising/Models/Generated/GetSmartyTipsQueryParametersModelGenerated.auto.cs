/*
 * Defines the parameter model for a smarty tips query as a tree of value nodes. The constructor
 * creates four nodes, covering market place, company code, language and a collection of resources,
 * and registers each as a child of the base model. IsDirty reports a change if the base or any of
 * these nodes changed. The constructor also attaches the concrete validator, whose generated check
 * accepts every node. Companion abstract types wrap the model as a single value node, a node
 * collection and a collection of value nodes.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable]
    public abstract class GetSmartyTipsQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The constructor fills these backing fields once. The protected setters let subclasses
        /// swap them, but IsDirty dereferences each one, so none may be left null.
        /// </summary>
        private StringValueNode _tipCurrentMarketPlace;
        private StringValueNode _tipCurrentCompanyCode;
        private StringValueNodeCollection _tipResources;
        private StringValueNode _tipLanguage;

        public virtual StringValueNode TipCurrentMarketPlace
        {
            get { return _tipCurrentMarketPlace; }
            protected set { _tipCurrentMarketPlace = value; }
        }
        public virtual StringValueNode TipCurrentCompanyCode
        {
            get { return _tipCurrentCompanyCode; }
            protected set { _tipCurrentCompanyCode = value; }
        }
        public virtual StringValueNodeCollection TipResources
        {
            get { return _tipResources; }
            protected set { _tipResources = value; }
        }
        public virtual StringValueNode TipLanguage
        {
            get { return _tipLanguage; }
            protected set { _tipLanguage = value; }
        }
        public override bool IsDirty
        {
            get
            {
                // Short-circuits on the first dirty part, so if only TipLanguage was edited, all
                // five flags are read before it returns true.
                return base.IsDirty ||
                       _tipCurrentMarketPlace.IsDirty ||
                       _tipCurrentCompanyCode.IsDirty ||
                       _tipResources.IsDirty ||
                       _tipLanguage.IsDirty;
            }
        }

        public GetSmartyTipsQueryParametersModelGenerated()
        {
            // Each node is assigned through its property before being passed to AddChildNode, so
            // the backing field and the registered child are the same instance.
            this.TipCurrentMarketPlace = new StringValueNode();
            base.AddChildNode(this.TipCurrentMarketPlace);
            this.TipCurrentCompanyCode = new StringValueNode();
            base.AddChildNode(this.TipCurrentCompanyCode);
            this.TipResources = new StringValueNodeCollection();
            base.AddChildNode(this.TipResources);
            this.TipLanguage = new StringValueNode();
            base.AddChildNode(this.TipLanguage);
            this.Validator = new GetSmartyTipsQueryParametersModelValidator();
        }
    }
    [Serializable]
    public abstract class GetSmartyTipsQueryParametersModelValidatorGenerated : NodeValidator<GetSmartyTipsQueryParametersModel>
    {
        /// <summary>
        /// Starts from true and inspects nothing, so validating this model succeeds whatever the
        /// node holds.
        /// </summary>
        protected override bool OnValidate(GetSmartyTipsQueryParametersModel node)
        {
            bool allValid = true;

            return allValid;
        }
    }
    [Serializable]
    public abstract class GetSmartyTipsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetSmartyTipsQueryParametersModel>
    {
        public GetSmartyTipsQueryParametersModelValueNodeGenerated()
        { }
        public GetSmartyTipsQueryParametersModelValueNodeGenerated(GetSmartyTipsQueryParametersModel value)
            : base(value)
        { }
    }
    [Serializable]
    public abstract class GetSmartyTipsQueryParametersModelCollectionGenerated : NodeBase<GetSmartyTipsQueryParametersModel>
    { }
    [Serializable]
    public abstract class GetSmartyTipsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetSmartyTipsQueryParametersModelValueNode, GetSmartyTipsQueryParametersModel>
    { }
}
