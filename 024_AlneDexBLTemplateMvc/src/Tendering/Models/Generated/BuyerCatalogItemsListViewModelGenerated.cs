/*
 * Defines the generated base of the buyer catalog items list-view model: a tree node with eight
 * typed child value nodes and a validator. The children hold the catalog id, company creation
 * code, request data, division outline, lots, currency, time units and a questionnaire key. The
 * constructor stores the two nullable init settings and names the node. It then creates each child
 * and attaches it with AddChildNode before assigning the validator, so every child property is
 * non-null once construction ends. Dirty tracking combines the base flag with each child's flag.
 * The classes below bind this model to the framework's generic validator, value node and
 * collection bases.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.TreeModel.Nodes;
using Fenlalio.CommonLibrary.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.ProcurementProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.Common;
using AlneDex.Mvc.ReferenceData.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcurementProcedures.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerCatalogItemsListViewModelGenerated : MVCInstanceModelBase
    {
        
        /// <summary>
        /// Null means no init action was given; the InitAction getter replaces null with Index on
        /// first read.
        /// </summary>
        private Nullable<BuyerCatalogItemsListViewInitActionEnum> _initAction;
        
        /// <summary>
        /// Left null when no perspective was given; unlike the init action, the getter never writes
        /// a default back here.
        /// </summary>
        private Nullable<BuyerCatalogItemsListViewPerspectiveEnum> _enumCurrentPerspective = default(Nullable<BuyerCatalogItemsListViewPerspectiveEnum>);
        
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Each child-node field below is assigned in the constructor and read without null checks
        /// by IsDirty. It must therefore not be set to null through the protected setters.
        /// </summary>
        private Int64ValueNode _currentCatalogId;
        
        private StringValueNode _currentCatalogCompanyCreationCode;
        
        private RequestDataModelValueNode _buyerCatalogData;
        
        private BusinessItemOutlineContainerModelValueNode _buyerCatalogDivision;
        
        private LotModelValueNodeCollectionValueNode _lots;
        
        private CurrencyRefDataModelValueNode _currentCurrency;
        
        private TimeUnitLovValueNodeCollection _timeUnits;
        
        private StringValueNode _questionnaireModelKey;
        
        public BuyerCatalogItemsListViewModelGenerated(Nullable<BuyerCatalogItemsListViewInitActionEnum> initAction, Nullable<BuyerCatalogItemsListViewPerspectiveEnum> initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier carries the fixed name and this instance as owner, and is set before
            // any child is added.
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "BuyerCatalogItemsListViewModel";
            nodeIdentifier.Owner = this;
            this.NodeId = nodeIdentifier;
            // Each child is created and then passed to AddChildNode in turn. The protected setters
            // do not call AddChildNode, so a subclass that swaps a child must attach the new node
            // itself.
            this.CurrentCatalogId = new Int64ValueNode();
            this.AddChildNode(this.CurrentCatalogId);
            this.CurrentCatalogCompanyCreationCode = new StringValueNode();
            this.AddChildNode(this.CurrentCatalogCompanyCreationCode);
            this.BuyerCatalogData = new RequestDataModelValueNode();
            this.AddChildNode(this.BuyerCatalogData);
            this.BuyerCatalogDivision = new BusinessItemOutlineContainerModelValueNode();
            this.AddChildNode(this.BuyerCatalogDivision);
            this.Lots = new LotModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Lots);
            this.CurrentCurrency = new CurrencyRefDataModelValueNode();
            this.AddChildNode(this.CurrentCurrency);
            this.TimeUnits = new TimeUnitLovValueNodeCollection();
            this.AddChildNode(this.TimeUnits);
            this.QuestionnaireModelKey = new StringValueNode();
            this.AddChildNode(this.QuestionnaireModelKey);
            // Assigned last, after all children exist; its OnValidate accepts every node.
            this.Validator = new BuyerCatalogItemsListViewModelValidator();
        }
        
        /// <summary>
        /// Example: a model built with initAction null reports Index on the first read and stores
        /// it, so later reads return the stored Index without any setter call.
        /// </summary>
        public BuyerCatalogItemsListViewInitActionEnum InitAction
        {
            get
            {
                if ((this._initAction.HasValue == false))
                {
                    this._initAction = BuyerCatalogItemsListViewInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// Example: with initPerspective null, every read returns Default while the field stays
        /// null; after a value is assigned, reads return that value.
        /// </summary>
        public BuyerCatalogItemsListViewPerspectiveEnum CurrentPerspective
        {
            get
            {
                if ((this._enumCurrentPerspective.HasValue == false))
                {
                    return BuyerCatalogItemsListViewPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// The getter is public and virtual and the setter protected, as for every child-node
        /// property here, so only derived types can replace the node.
        /// </summary>
        public virtual Int64ValueNode CurrentCatalogId
        {
            get
            {
                return _currentCatalogId;
            }
            protected set
            {
                _currentCatalogId = value;
            }
        }
        
        public virtual StringValueNode CurrentCatalogCompanyCreationCode
        {
            get
            {
                return _currentCatalogCompanyCreationCode;
            }
            protected set
            {
                _currentCatalogCompanyCreationCode = value;
            }
        }
        
        public virtual RequestDataModelValueNode BuyerCatalogData
        {
            get
            {
                return _buyerCatalogData;
            }
            protected set
            {
                _buyerCatalogData = value;
            }
        }
        
        public virtual BusinessItemOutlineContainerModelValueNode BuyerCatalogDivision
        {
            get
            {
                return _buyerCatalogDivision;
            }
            protected set
            {
                _buyerCatalogDivision = value;
            }
        }
        
        public virtual LotModelValueNodeCollectionValueNode Lots
        {
            get
            {
                return _lots;
            }
            protected set
            {
                _lots = value;
            }
        }
        
        public virtual CurrencyRefDataModelValueNode CurrentCurrency
        {
            get
            {
                return _currentCurrency;
            }
            protected set
            {
                _currentCurrency = value;
            }
        }
        
        public virtual TimeUnitLovValueNodeCollection TimeUnits
        {
            get
            {
                return _timeUnits;
            }
            protected set
            {
                _timeUnits = value;
            }
        }
        
        public virtual StringValueNode QuestionnaireModelKey
        {
            get
            {
                return _questionnaireModelKey;
            }
            protected set
            {
                _questionnaireModelKey = value;
            }
        }
        
        /// <summary>
        /// Evaluated left to right with short-circuiting. If the base is clean and only the lots
        /// node is dirty, the catalog id, company code, request data and division are checked, lots
        /// returns true, and currency, time units and questionnaire key are never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty || (this._currentCatalogId.IsDirty || (this._currentCatalogCompanyCreationCode.IsDirty || (this._buyerCatalogData.IsDirty || (this._buyerCatalogDivision.IsDirty || (this._lots.IsDirty || (this._currentCurrency.IsDirty || (this._timeUnits.IsDirty || this._questionnaireModelKey.IsDirty))))))));
            }
        }
    }
    
    /// <summary>
    /// Plugs into the framework's NodeValidator for this model type;
    /// BuyerCatalogItemsListViewModelValidator derives from it.
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogItemsListViewModelValidatorGenerated : NodeValidator<BuyerCatalogItemsListViewModel>
    {
        
        protected BuyerCatalogItemsListViewModelValidatorGenerated()
        {
        }
        
        /// <summary>
        /// Starts from true and adds no checks, so this validator reports valid for any node state.
        /// </summary>
        protected override bool OnValidate(BuyerCatalogItemsListViewModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    
    /// <summary>
    /// Lets a list-view model be held as one value inside another tree node; the second constructor
    /// wraps a given instance.
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogItemsListViewModelValueNodeGenerated : MVCModelValueNodeBase<BuyerCatalogItemsListViewModel>
    {
        
        public BuyerCatalogItemsListViewModelValueNodeGenerated() : 
                base()
        {
        }
        
        public BuyerCatalogItemsListViewModelValueNodeGenerated(BuyerCatalogItemsListViewModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class BuyerCatalogItemsListViewModelCollectionGenerated : NodeBase<BuyerCatalogItemsListViewModel>
    {
        
        protected BuyerCatalogItemsListViewModelCollectionGenerated()
        {
        }
    }
    
    /// <summary>
    /// Binds the value node type to the model type for a collection of wrapped list-view models.
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogItemsListViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerCatalogItemsListViewModelValueNode, BuyerCatalogItemsListViewModel>
    {
        
        protected BuyerCatalogItemsListViewModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
