/*
 * Defines a detail-screen model as a tree of nodes holding the current ad type and a collection of
 * format-type values. The model also carries an init action and a perspective that are not tree
 * nodes. The constructor stores the optional init values, names the model's NodeId and points it
 * back at the instance, then adds the two child nodes and the validator. The InitAction and
 * CurrentPerspective getters supply defaults when no value was given, but differ in whether they
 * store that default. The companion value-node, collection and validator classes follow the same
 * pattern as the other models.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable]
    public abstract class AdTypeDetailModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was chosen. The InitAction getter replaces the null with
        /// Detail on first read and keeps it.
        /// </summary>
        private AdTypeDetailInitActionEnum? _initAction;
        /// <summary>
        /// Unlike _initAction, a null here is never overwritten. CurrentPerspective reports Default
        /// for as long as it stays null.
        /// </summary>
        private Nullable<AdTypeDetailPerspectiveEnum> _enumCurrentPerspective = null;
        private AdTypeModelValueNode _currentType;
        private AdTypeFormatTypeValueNodeCollection _typeFormatTypes;

        /// <summary>
        /// Example: new AdTypeDetailModel(null, null).InitAction returns Detail and writes Detail
        /// into the field, so later reads see a stored value. A value passed to the constructor or
        /// set here takes precedence over the default.
        /// </summary>
        public AdTypeDetailInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                    _initAction = AdTypeDetailInitActionEnum.Detail;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Reading never changes state. A perspective supplied to the constructor or assigned here
        /// is returned unchanged, and only an absent one falls back to Default.
        /// </summary>
        public AdTypeDetailPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return AdTypeDetailPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        public virtual AdTypeModelValueNode CurrentType
        {
            get
            {
                return _currentType;
            }

            protected set
            {
                _currentType = (AdTypeModelValueNode)value;
            }
        }

        public virtual AdTypeFormatTypeValueNodeCollection TypeFormatTypes
        {
            get
            {
                return _typeFormatTypes;
            }

            protected set
            {
                _typeFormatTypes = (AdTypeFormatTypeValueNodeCollection)value;
            }
        }

        /// <summary>
        /// Combines the base state with the current type node and the format-type collection. Both
        /// must be non-null, which the constructor guarantees.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                _currentType.IsDirty ||
                _typeFormatTypes.IsDirty;
            }
        }
        List<string> availableScreenCodes;

        /// <summary>
        /// Null arguments are stored as null so that the getters' defaults apply later. NodeId is
        /// set before any child is added, and its Owner refers back to this instance.
        /// </summary>
        public AdTypeDetailModelGenerated(AdTypeDetailInitActionEnum? initAction, AdTypeDetailPerspectiveEnum? initPerspective) : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            NodeId = new NodeIdentifier
            {
                Name = "AdTypeDetailModel",
                Owner = this
            };

            // ===== CurrentType =====
            CurrentType = new AdTypeModelValueNode();
            AddChildNode(CurrentType);

            // ===== TypeFormatTypes =====
            TypeFormatTypes = new AdTypeFormatTypeValueNodeCollection();
            AddChildNode(TypeFormatTypes);

            Validator = new AdTypeDetailModelValidator();
        }
    }

    [Serializable]
    public abstract class AdTypeDetailModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdTypeDetailModel>
    {
        /// <summary>
        /// Imposes no rule: the model is always reported valid.
        /// </summary>
        protected override bool OnValidate(AdTypeDetailModel node)
        {
            var result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class AdTypeDetailModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdTypeDetailModel>
    {
        public AdTypeDetailModelValueNodeGenerated()
            : base()
        {
        }

        public AdTypeDetailModelValueNodeGenerated(AdTypeDetailModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class AdTypeDetailModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeDetailModel>
    {
    }

    [Serializable]
    public abstract class AdTypeDetailModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AdTypeDetailModelValueNode, AdTypeDetailModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Concrete detail model. Its two optional arguments pass straight through to the generated
    /// constructor, so null again selects the Detail and Default fallbacks.
    /// </summary>
    [Serializable]
    public class AdTypeDetailModel : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeDetailModelGenerated
    {
        public AdTypeDetailModel(AdTypeDetailInitActionEnum? initAction, AdTypeDetailPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class AdTypeDetailModelValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeDetailModelValueNodeGenerated
    {
        public AdTypeDetailModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Wraps a detail model as a single value node by handing it to the base constructor.
        /// </summary>
        public AdTypeDetailModelValueNode(AdTypeDetailModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AdTypeDetailModelCollection : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeDetailModelCollectionGenerated
    {
    }

    [Serializable]
    public class AdTypeDetailModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeDetailModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// The generated constructor instantiates this type. It adds no rules of its own.
    /// </summary>
    [Serializable]
    public class AdTypeDetailModelValidator : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeDetailModelValidatorGenerated
    {
    }
}
