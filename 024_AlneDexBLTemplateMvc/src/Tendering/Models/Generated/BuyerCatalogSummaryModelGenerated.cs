using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// State for one catalogue's summary screen: a single catalogue node plus the init action and
    /// perspective.
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogSummaryModelGenerated : MVCInstanceModelBase
    {
        #region Properties

        /// <summary>
        /// Null means no action was given; the getter then stores and returns Index.
        /// </summary>
        private System.Nullable<BuyerCatalogSummaryInitActionEnum> _initAction = null;
        /// <summary>
        /// The action for which the model was created; Index when none was given
        /// </summary>
        /// <value>The init action.</value>
    	public BuyerCatalogSummaryInitActionEnum InitAction
	    {
    		get
    		{   
    		    // The fallback is written back, so the field is non-null after the first read.
    		    if (!_initAction.HasValue) {
            		_initAction = BuyerCatalogSummaryInitActionEnum.Index;
                }                
                return _initAction.Value;
            }
            set { _initAction = value; }
	    }


        /// <summary>
        /// Nothing in this class uses this list; it stays null.
        /// </summary>
        private List<String> availableScreenCodes = null;

                

        /// <summary>
        /// Variable to store the current perspective for the Model
        /// </summary>
        private System.Nullable<BuyerCatalogSummaryPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// Specifies the actual perspective for the model; Default when none was set
        /// </summary>
        /// <value>The enum current perspective.</value>
        public BuyerCatalogSummaryPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is returned but not stored, so the field stays null until assigned.
                if (!_enumCurrentPerspective.HasValue) return BuyerCatalogSummaryPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }


        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode _currentCatalog = default( AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode );
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode CurrentCatalog
        {
            get
            {
                return _currentCatalog;
            }
            protected set
            {
                _currentCatalog = value;
            }
        }

        
        /// <summary>
        /// True if the values within the model is changed
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // CurrentCatalog is created in the constructor, so it is non-null here unless a
                // subclass has replaced it with null.
                return base.IsDirty || _currentCatalog.IsDirty;
            }
        }        

        #endregion

        #region Constructors

        /// <param name="initPerspective">Used to specify the perspective for which the model was initialized</param>
        public BuyerCatalogSummaryModelGenerated(BuyerCatalogSummaryInitActionEnum? initAction, BuyerCatalogSummaryPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            NodeId = new NodeIdentifier() { Name = "BuyerCatalogSummaryModel", Owner = this };
            // The catalogue node starts empty; whoever builds the model fills it in.
            CurrentCatalog = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode();
            AddChildNode(CurrentCatalog);
            // Set after the child node is registered, so validation always finds CurrentCatalog
            // present.
            Validator = new BuyerCatalogSummaryModelValidator();
        }

        #endregion                

    }
}
