/*
 * HelpModelGenerated builds the help page model as a tree node named "HelpModel" that owns one
 * string child, PageId, and creates a HelpModelValidator for itself. The constructor stores the
 * optional init action and perspective as given. Each of the two getters falls back to a default
 * when no value was supplied: InitAction stores its default, CurrentPerspective does not. IsDirty
 * combines the base flag with PageId's flag. The validator, value node and collection base classes
 * add almost nothing to their library bases, and OnValidate here accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class HelpModelGenerated : MVCInstanceModelBase
    {
        private Nullable<HelpPerspectiveEnum> _enumCurrentPerspective = default(Nullable<HelpPerspectiveEnum>);
        /// <summary>
        /// Null for either argument is allowed; the property getters below supply the fallback
        /// value at read time.
        /// </summary>
        public HelpModelGenerated(Nullable<HelpInitActionEnum> initAction, Nullable<HelpPerspectiveEnum> initPerspective)
            : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier() { Name = "HelpModel", Owner = this };
            this.PageId = new StringValueNode();
            // PageId is registered as a child node of the model and is also checked directly by
            // IsDirty, so it must be non-null before IsDirty is read.
            this.AddChildNode(this.PageId);
            this.Validator = new HelpModelValidator();
        }

        private Nullable<HelpInitActionEnum> _initAction;
        public HelpInitActionEnum InitAction
        {
            get
            {
                // The first read with no value writes Index into the field, so later reads return
                // that stored value and no longer fall back.
                if (!_initAction.HasValue)
                {
                    _initAction = HelpInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public HelpPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is only returned and never stored, so
                // the field stays null until the setter is called.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return HelpPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        private StringValueNode _pageId;
        public virtual StringValueNode PageId
        {
            get
            {
                return _pageId;
            }
            protected set
            {
                _pageId = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                            this.PageId.IsDirty;
            }
        }
    }

    [Serializable]
    public abstract class HelpModelValidatorGenerated : NodeValidator<HelpModel>
    {

        /// <summary>
        /// The result is always true, so this override never rejects a HelpModel.
        /// </summary>
        protected override bool OnValidate(HelpModel node)
        {
            bool result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class HelpModelValueNodeGenerated : MVCModelValueNodeBase<HelpModel>
    {
        public HelpModelValueNodeGenerated()
            : base()
        {
        }

        public HelpModelValueNodeGenerated(HelpModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class HelpModelCollectionGenerated : NodeBase<HelpModel>
    {
    }

    [Serializable]
    public abstract class HelpModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HelpModelValueNode, HelpModel>
    {
    }

}
