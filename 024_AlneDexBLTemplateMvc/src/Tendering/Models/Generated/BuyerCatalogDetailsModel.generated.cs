/*
 * Abstract base for the buyer catalog details model, a tree node owning one child, the current
 * catalog. Construction records the optional init action and perspective, names the node, creates
 * and registers the catalog child and finally installs the validator. IsDirty combines the base
 * state with the child's, and the enum getters supply Index and Default when no value was given.
 * The validator, value node and collection bases add nothing beyond that.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    using System;
    using System.Collections.Generic;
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
    public abstract class BuyerCatalogDetailsModelGenerated : MVCInstanceModelBase {

        private BuyerCatalogDetailsInitActionEnum? _initAction;
        private List<String> availableScreenCodes;



        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode _currentCatalog;

        /// <summary>
        /// A missing init action becomes Index on first read and is stored, so the field is no
        /// longer null afterwards.
        /// </summary>
        public BuyerCatalogDetailsInitActionEnum InitAction {
            get {
                if(!_initAction.HasValue) {
                    _initAction = BuyerCatalogDetailsInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set {
                _initAction = value;
            }
        }

        private BuyerCatalogDetailsPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// A missing perspective reads as Default each time, without being written back.
        /// </summary>
        public BuyerCatalogDetailsPerspectiveEnum CurrentPerspective {
            get {
                if(_enumCurrentPerspective == null) {
                    return BuyerCatalogDetailsPerspectiveEnum.Default;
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
            // Protected, so only this type and subclasses can replace the catalog; the setter does
            // not register the new node as a child.
            protected set {
                _currentCatalog = value;
            }
        }

        /// <summary>
        /// The catalog field must be non-null here; it is set in the constructor and read without a
        /// check.
        /// </summary>
        public override Boolean IsDirty {
            get {
                return base.IsDirty || _currentCatalog.IsDirty;
            }
        }

        /// <summary>
        /// Both arguments may be null, in which case the property getters supply the defaults.
        /// </summary>
        public BuyerCatalogDetailsModelGenerated(BuyerCatalogDetailsInitActionEnum? initAction, BuyerCatalogDetailsPerspectiveEnum? initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            
            this.NodeId = new NodeIdentifier() { Name = "BuyerCatalogDetailsModel", Owner = this };

            // The catalog is created empty and added as a child before the validator is set.
            CurrentCatalog = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode();
            AddChildNode(CurrentCatalog);
        
            Validator = new BuyerCatalogDetailsModelValidator();
        }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogDetailsModelValidatorGenerated : NodeValidator<BuyerCatalogDetailsModel> {

        /// <summary>
        /// Returns true for any model, so this override never fails validation.
        /// </summary>
        protected override Boolean OnValidate(BuyerCatalogDetailsModel node) {
            Boolean result = true;
            //Cant validate sub tree here because recursion will occur
            return result;
        }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogDetailsModelValueNodeGenerated : MVCModelValueNodeBase<BuyerCatalogDetailsModel> {
        public BuyerCatalogDetailsModelValueNodeGenerated() : base() { }
        public BuyerCatalogDetailsModelValueNodeGenerated(BuyerCatalogDetailsModel value) : base(value) { }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogDetailsModelCollectionGenerated : NodeBase<BuyerCatalogDetailsModel> {
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogDetailsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerCatalogDetailsModelValueNode, BuyerCatalogDetailsModel> {
    }
}
