/*
 * Defines the abstract base for the SelectBuyerCatalogLotsModel node: ten typed value nodes, plus
 * nullable init action and perspective enums. Construction stores both enums, sets the node name,
 * creates every value node, assigns it through its property and registers it with AddChildNode,
 * and finally attaches a SelectBuyerCatalogLotsModelValidator. IsDirty is true when the base or
 * any value node field is dirty. An unset InitAction reads as Select and is cached on first read,
 * while an unset perspective reads as Default and stays unset.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.QueryResultSet;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.Requests;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
	/// Public representation of a business entity object instance of the type SelectBuyerCatalogLotsModel
	/// </summary>
    [Serializable]
	public abstract class SelectBuyerCatalogLotsModelGenerated : MVCInstanceModelBase
	{
                    
		#region Node's accessors and own initialization
		
        /// <summary>
        /// Null until the constructor or setter gives a value; reading InitAction while null stores
        /// Select here, so the default becomes a real stored value.
        /// </summary>
        private SelectBuyerCatalogLotsInitActionEnum? _initAction;
        /// <summary>
        /// All value node fields from here on receive a new instance in the constructor; IsDirty
        /// reads these fields directly, so a derived override of a property getter does not change
        /// the dirty check.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode _foundBuyerCatalogs;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _requestId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedBuyerCatalogId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedBuyerCatalogName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categorySystemCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        private AlneDex.Mvc.Marketplace.Tendering.Models.GetAllBuyerCatalogLotsQueryResultSetModelValueNodeCollectionValueNode _lots;
        private AlneDex.Mvc.Marketplace.Tendering.Models.GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNodeCollectionValueNode _availableLots;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _lotsSelected;

        /// <summary>
        /// Stays null when no perspective is given; the getter reports Default without writing it
        /// back.
        /// </summary>
        private SelectBuyerCatalogLotsPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
		/// Direct access to the InitAction enum 
		/// </summary>
        public SelectBuyerCatalogLotsInitActionEnum InitAction
		{ 
            get
            {
                // Example: constructed with initAction null, the first get stores and returns
                // Select; constructed with a value, that value is returned unchanged.
                if (!_initAction.HasValue) 
                    _initAction = SelectBuyerCatalogLotsInitActionEnum.Select;

                // Safe to cast from the nullable because the preceding check always leaves a value
                // in the field.
                return (SelectBuyerCatalogLotsInitActionEnum) _initAction;
            }
		    set
		    {
                _initAction = value;
		    }   
		}

        /// <summary>
		/// Direct access to the SelectBuyerCatalogLotsPerspectiveEnum enum 
		/// </summary>
		/// <remarks>Defaults to the Default perspective when none is set</remarks>
        public SelectBuyerCatalogLotsPerspectiveEnum CurrentPerspective
		{ 
            get
            {
                // Null is mapped to Default on every read instead of being cached, unlike the
                // InitAction getter.
                if (_enumCurrentPerspective == null)
                    return SelectBuyerCatalogLotsPerspectiveEnum.Default;

                return (SelectBuyerCatalogLotsPerspectiveEnum) _enumCurrentPerspective;
            }
		    set
		    {
                _enumCurrentPerspective = value;
		    } 
		}


        /// <summary>
		/// Accessor for FoundBuyerCatalogs
		/// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode FoundBuyerCatalogs
		{
			get { return _foundBuyerCatalogs; }
			// Only derived classes can swap the node; doing so updates the field IsDirty reads but
			// performs no AddChildNode call of its own.
			protected set { _foundBuyerCatalogs = value; }
        }

        /// <summary>
		/// Accessor for RequestId
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RequestId
		{
			get { return _requestId; }
			protected set { _requestId = value; }
        }

        /// <summary>
		/// Accessor for SelectedBuyerCatalogId
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedBuyerCatalogId
		{
			get { return _selectedBuyerCatalogId; }
			protected set { _selectedBuyerCatalogId = value; }
        }

        /// <summary>
		/// Accessor for SelectedBuyerCatalogName
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedBuyerCatalogName
		{
			get { return _selectedBuyerCatalogName; }
			protected set { _selectedBuyerCatalogName = value; }
        }

        /// <summary>
		/// Accessor for CategorySystemCode
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorySystemCode
		{
			get { return _categorySystemCode; }
			protected set { _categorySystemCode = value; }
        }

        /// <summary>
		/// Accessor for StartIndex
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
		{
			get { return _startIndex; }
			protected set { _startIndex = value; }
        }

        /// <summary>
		/// Accessor for EndIndex
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
		{
			get { return _endIndex; }
			protected set { _endIndex = value; }
        }

        /// <summary>
		/// Accessor for Lots
		/// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetAllBuyerCatalogLotsQueryResultSetModelValueNodeCollectionValueNode Lots
		{
			get { return _lots; }
			protected set { _lots = value; }
        }

        /// <summary>
		/// Accessor for AvailableLots
		/// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNodeCollectionValueNode AvailableLots
		{
			get { return _availableLots; }
			protected set { _availableLots = value; }
        }

        /// <summary>
		/// Accessor for LotsSelected
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection LotsSelected
		{
			get { return _lotsSelected; }
			protected set { _lotsSelected = value; }
        }
        #endregion Node's accessors and own initialization
        

        /// <summary>
		/// Gets a flag indicating whether any of this node's child nodes is dirty.
		/// </summary>
		public override bool IsDirty
        {
		    get
		    {
                // Evaluated left to right with short-circuit: base.IsDirty first, then the ten
                // children in declaration order; with only _lotsSelected dirty, all ten child
                // flags are read before true is returned.
                return base.IsDirty
                    || _foundBuyerCatalogs.IsDirty
                    || _requestId.IsDirty
                    || _selectedBuyerCatalogId.IsDirty
                    || _selectedBuyerCatalogName.IsDirty
                    || _categorySystemCode.IsDirty
                    || _startIndex.IsDirty
                    || _endIndex.IsDirty
                    || _lots.IsDirty
                    || _availableLots.IsDirty
                    || _lotsSelected.IsDirty;
		    }
		}

        /// <summary>
        /// A null initAction leads InitAction to read as Select and a null initPerspective leads
        /// CurrentPerspective to read as Default.
        /// </summary>
        public SelectBuyerCatalogLotsModelGenerated(SelectBuyerCatalogLotsInitActionEnum? initAction, SelectBuyerCatalogLotsPerspectiveEnum? initPerspective)
            : base()
        {
		    // Kept as passed, even when null; the getter supplies the default later.
		    _initAction = initAction;


            _enumCurrentPerspective = initPerspective;
            // The node identifier gets the fixed name "SelectBuyerCatalogLotsModel" and this
            // instance as owner, set before the children are registered.
            this.NodeId = new NodeIdentifier() { Name = "SelectBuyerCatalogLotsModel", Owner = this };		
		
            // Each child is set through its virtual property and then read back through it for
            // AddChildNode; here the getter returns the field just assigned, so the registered
            // child and the field checked by IsDirty are the same instance. Overrides of these
            // properties in a derived class run at this point, before that class's constructor
            // body.
            FoundBuyerCatalogs = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(FoundBuyerCatalogs);
            RequestId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(RequestId);
            SelectedBuyerCatalogId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(SelectedBuyerCatalogId);
            SelectedBuyerCatalogName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedBuyerCatalogName);
            CategorySystemCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CategorySystemCode);
            StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(EndIndex);
            Lots = new AlneDex.Mvc.Marketplace.Tendering.Models.GetAllBuyerCatalogLotsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Lots);
            AvailableLots = new AlneDex.Mvc.Marketplace.Tendering.Models.GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AvailableLots);
            LotsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(LotsSelected);
		
		    //attach a validator 
            this.Validator = new SelectBuyerCatalogLotsModelValidator();
		}
	}
}
