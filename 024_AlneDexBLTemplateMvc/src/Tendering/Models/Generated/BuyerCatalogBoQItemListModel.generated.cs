/*
 * Abstract base for the buyer catalog item list model, a tree node that owns three children: the
 * current catalog, a price list question and a collection of supplier answers. Its constructor
 * records the optional init action and perspective, names the node, creates and registers each
 * child and then installs the validator, so every child exists before any caller can read IsDirty.
 * Dirty state is derived by asking each child, and the two enum properties fall back to defaults
 * when nothing was supplied. The validator, value node and collection bases follow the same
 * pattern.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    using System;
    using System.Data.SqlTypes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogBoQItemListModelGenerated : MVCInstanceModelBase {

        private BuyerCatalogBoQItemListInitActionEnum? _initAction;

        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode _currentCatalog;
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.PriceListQuestionModelValueNode _priceListQuestion;
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineModelValueNodeCollectionValueNode _suppliersAnswers;

        /// <summary>
        /// Reading with no value set stores Index into the field, so later reads return that stored
        /// Index rather than recomputing the default.
        /// </summary>
        public BuyerCatalogBoQItemListInitActionEnum InitAction {
            get {
                if(!_initAction.HasValue) {
                    _initAction = BuyerCatalogBoQItemListInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set {
                _initAction = value;
            }
        }

        private BuyerCatalogBoQItemListPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Unlike InitAction, this getter returns Default without storing it, so the backing field
        /// stays null until something is assigned.
        /// </summary>
        public BuyerCatalogBoQItemListPerspectiveEnum CurrentPerspective {
            get {
                if(_enumCurrentPerspective == null) {
                    return BuyerCatalogBoQItemListPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;

            }
            set {
                _enumCurrentPerspective = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode CurrentCatalog {
            get {
                return _currentCatalog;
            }
            // The setters are protected, so only this type and its subclasses can swap a child;
            // the setter only assigns the field and does not register a replacement as a child.
            protected set {
                _currentCatalog = value;
            }
        }
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.PriceListQuestionModelValueNode PriceListQuestion {
            get {
                return _priceListQuestion;
            }
            protected set {
                _priceListQuestion = value;
            }
        }
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineModelValueNodeCollectionValueNode SuppliersAnswers {
            get {
                return _suppliersAnswers;
            }
            protected set {
                _suppliersAnswers = value;
            }
        }

        /// <summary>
        /// True when the base node or any of the three children is dirty; each child field must be
        /// non-null, because the getter reads IsDirty on all of them without checks, and the chain
        /// stops at the first dirty one.
        /// </summary>
        public override Boolean IsDirty {
            get {
                return base.IsDirty || _currentCatalog.IsDirty || _priceListQuestion.IsDirty || _suppliersAnswers.IsDirty;
            }
        }

        public BuyerCatalogBoQItemListModelGenerated(BuyerCatalogBoQItemListInitActionEnum? initAction, BuyerCatalogBoQItemListPerspectiveEnum? initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            
            // Names the node after the model type and sets its owner to this instance.
            this.NodeId = new NodeIdentifier() { Name = "BuyerCatalogBoQItemListModel", Owner = this };

            // Each child is created empty and registered through AddChildNode right after, in the
            // same order as the fields are declared.
            CurrentCatalog = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode();
            AddChildNode(CurrentCatalog);

            PriceListQuestion = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.PriceListQuestionModelValueNode();
            AddChildNode(PriceListQuestion);

            SuppliersAnswers = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineModelValueNodeCollectionValueNode();
            AddChildNode(SuppliersAnswers);
        
            Validator = new BuyerCatalogBoQItemListModelValidator();
        }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogBoQItemListModelValidatorGenerated : NodeValidator<BuyerCatalogBoQItemListModel> {

        /// <summary>
        /// Accepts every model unconditionally; the node argument is not inspected at all.
        /// </summary>
        protected override Boolean OnValidate(BuyerCatalogBoQItemListModel node) {
            Boolean result = true;
            //Cant validate sub tree here because recursion will occur
            return result;
        }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogBoQItemListModelValueNodeGenerated : MVCModelValueNodeBase<BuyerCatalogBoQItemListModel> {
        public BuyerCatalogBoQItemListModelValueNodeGenerated() : base() { }
        public BuyerCatalogBoQItemListModelValueNodeGenerated(BuyerCatalogBoQItemListModel value) : base(value) { }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogBoQItemListModelCollectionGenerated : NodeBase<BuyerCatalogBoQItemListModel> {
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogBoQItemListModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerCatalogBoQItemListModelValueNode, BuyerCatalogBoQItemListModel> {
    }
}
