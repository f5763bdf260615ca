/*
 * HomeModelGenerated builds the home page model as a tree node named "HomeModel" with no child
 * value nodes, and creates a HomeModelValidator for itself. It stores the optional init action and
 * perspective as given. InitAction falls back to Index and stores it on first read.
 * CurrentPerspective returns Default without storing it. IsDirty adds nothing to the base flag,
 * and OnValidate accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class HomeModelGenerated : MVCInstanceModelBase
    {
        private Nullable<HomePerspectiveEnum> _enumCurrentPerspective = default(Nullable<HomePerspectiveEnum>);
        /// <summary>
        /// Either argument may be null. The getters below then supply Index or Default.
        /// </summary>
        public HomeModelGenerated(Nullable<HomeInitActionEnum> initAction, Nullable<HomePerspectiveEnum> initPerspective)
            : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier() { Name = "HomeModel", Owner = this };
            this.Validator = new HomeModelValidator();
        }

        private Nullable<HomeInitActionEnum> _initAction;
        public HomeInitActionEnum InitAction
        {
            get
            {
                // The first unset read stores Index, so the field is no longer null afterwards.
                if (!_initAction.HasValue)
                {
                    _initAction = HomeInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public HomePerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is returned but not stored, so the field stays null until it is set.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return HomePerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // There are no child nodes to add to the check, so only the base dirty state
                // counts.
                return base.IsDirty;
            }
        }
    }

    [Serializable]
    public abstract class HomeModelValidatorGenerated : NodeValidator<HomeModel>
    {

        /// <summary>
        /// The result is always true, so no HomeModel is rejected here.
        /// </summary>
        protected override bool OnValidate(HomeModel node)
        {
            bool result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class HomeModelValueNodeGenerated : MVCModelValueNodeBase<HomeModel>
    {
        public HomeModelValueNodeGenerated()
            : base()
        {
        }

        public HomeModelValueNodeGenerated(HomeModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class HomeModelCollectionGenerated : NodeBase<HomeModel>
    {
    }

    [Serializable]
    public abstract class HomeModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HomeModelValueNode, HomeModel>
    {
    }

}
