/*
 * Serves the auctions widget of a tendering page. It builds a tree of view elements around a grid
 * of e-auction rows, fills its model from one tendering service call, and exposes GET actions that
 * render the same view. Index keeps its query arguments in fields and rebuilds the model from them
 * when model storage is on. Then, if the before-action check passes, it loads data, builds the
 * elements and returns the view. The fixed elements are built top-down by Initialize methods that
 * cache each element in a field, and CleanElements clears those fields. Grid rows are made per
 * item by a row-creator delegate that calls one cell method per column, and each cell reads from
 * that row's model node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetAuctionControllerGenerated : BusinessLineControllerBase<WidgetAuctionModel>
    {
        /// <summary>
        /// Area for the AreaName property and for every click trigger built below (See more, both
        /// grid links and the Create button), so all of their Ajax calls resolve inside this area.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "WidgetAuction";
        private const string VIEW_NAME = "WidgetAuction";
        
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}
        
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        
        public override string ControllerName
        {
            get { return "WidgetAuction"; }
        }
        
        public override string ViewName
        {
            get { return "WidgetAuction"; }
        }
        
        /// <summary>
        /// The same text followed by a dot prefixes the keys passed to the widget, grid, header,
        /// date box, image and button constructors. InitModelInternal also passes it to
        /// GetScreenLabelSentenceValue when it sets the page name.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.WidgetAuction"; }
        }
        
        /// <summary>
        /// Perspective handed to new models. While it is null, Index passes the enum's default
        /// value through GetValueOrDefault, whereas CreateModel passes the null itself to the model
        /// constructor.
        /// </summary>
        private WidgetAuctionPerspectiveEnum? _currentPerspective;
        
        // Element declarations
        protected MVCViewDiv _divWidgetAuctionsContainer;
        /// <summary>
        /// Together with the container div above, these fields hold the single instance of each
        /// fixed element. Every Initialize method returns early when its field is already set.
        /// CleanElements resets all seven fields so that the next InitializeElements call builds a
        /// fresh tree.
        /// </summary>
        protected MVCViewSummaryWidget _sumWidgetAuctions;
        protected MVCViewDiv _divMyAuctionsGrid;
        protected MVCViewGrid _grdEAuctionGrid;
        protected MVCViewDiv _divActionsContextMenuDiv;
        protected MVCViewContextMenu _cmActionsContextMenu;
        protected MVCViewButton _btnCreateAuction;
        
        // Propriedades com os parametros passados pelo Browser
        private string _indexOpportunityDossierUniqueIdentifier;
        /// <summary>
        /// With the field above, the _index fields keep what Index received for the rest of the
        /// request. ProcessIndexBoundArguments copies them into the model, and
        /// FillInitModelRequestMessage copies them into the service request. They are filled only
        /// when Index runs.
        /// </summary>
        private string _indexProcedureRequestUniqueIdentifier;
        private string _indexBuyerDossierUniqueIdentifier;
        private bool? _indexIsBuyer;
        private StepMetaDataModel _indexCurrentStep;
        private bool? _indexIsAwarded;
        private bool? _indexIsGridActionsAvailable;
        private string _indexContractNoticeUniqueIdentifier;
        private string _indexBuyerDossierState;
        private RequestTypeDataContract? _indexRequestType;
        /// <summary>
        /// Each remaining field stores one argument of a non-Index action, written as the first
        /// step of that action. The public properties below expose them. The matching
        /// Process*BoundArguments hooks that run right after the fields are set have empty bodies
        /// here.
        /// </summary>
        private string _refreshSuccessMessage;
        private string _redirectToEAuctionDocUniqueIdentifier;
        private string _redirectToEAuctionMarket;
        private string _redirectToEAuctionExternalId;
        private string _redirectToEAuctionIFrameMarket;
        private string _redirectToEAuctionIFrameExternalId;
        private bool? _redirectToEAuctionInNewWindowIsBuyer;
        private string _redirectToEAuctionInNewWindowDocUniqueIdentifier;
        private string _redirectToEAuctionInNewWindowMarket;
        private string _redirectToEAuctionInNewWindowExternalId;
        private int? _auctionsPrintPDFindex;
        private string _auctionsPrintPDFNodeId;

        /// <summary>
        /// Created on first request by BreadCrumbAvailabledScreenCodes and then handed out as the
        /// same instance, so entries a caller adds stay for the controller's lifetime.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// This property and those that follow are plain get/set pairs over the action-argument
        /// fields. Code outside the action methods can read, or replace, what the last action
        /// received without touching the fields directly.
        /// </summary>
        public string RefreshSuccessMessage
        {
            get
            {
                return _refreshSuccessMessage;
            }
            set
            {
                _refreshSuccessMessage = value;
            }
        }
        
        public string RedirectToEAuctionDocUniqueIdentifier
        {
            get
            {
                return _redirectToEAuctionDocUniqueIdentifier;
            }
            set
            {
                _redirectToEAuctionDocUniqueIdentifier = value;
            }
        }
        
        public string RedirectToEAuctionMarket
        {
            get
            {
                return _redirectToEAuctionMarket;
            }
            set
            {
                _redirectToEAuctionMarket = value;
            }
        }
        
        public string RedirectToEAuctionExternalId
        {
            get
            {
                return _redirectToEAuctionExternalId;
            }
            set
            {
                _redirectToEAuctionExternalId = value;
            }
        }
        
        public string RedirectToEAuctionIFrameMarket
        {
            get
            {
                return _redirectToEAuctionIFrameMarket;
            }
            set
            {
                _redirectToEAuctionIFrameMarket = value;
            }
        }
        
        public string RedirectToEAuctionIFrameExternalId
        {
            get
            {
                return _redirectToEAuctionIFrameExternalId;
            }
            set
            {
                _redirectToEAuctionIFrameExternalId = value;
            }
        }
        
        public bool? RedirectToEAuctionInNewWindowIsBuyer
        {
            get
            {
                return _redirectToEAuctionInNewWindowIsBuyer;
            }
            set
            {
                _redirectToEAuctionInNewWindowIsBuyer = value;
            }
        }
        
        public string RedirectToEAuctionInNewWindowDocUniqueIdentifier
        {
            get
            {
                return _redirectToEAuctionInNewWindowDocUniqueIdentifier;
            }
            set
            {
                _redirectToEAuctionInNewWindowDocUniqueIdentifier = value;
            }
        }
        
        public string RedirectToEAuctionInNewWindowMarket
        {
            get
            {
                return _redirectToEAuctionInNewWindowMarket;
            }
            set
            {
                _redirectToEAuctionInNewWindowMarket = value;
            }
        }
        
        public string RedirectToEAuctionInNewWindowExternalId
        {
            get
            {
                return _redirectToEAuctionInNewWindowExternalId;
            }
            set
            {
                _redirectToEAuctionInNewWindowExternalId = value;
            }
        }
        
        public int? AuctionsPrintPDFindex
        {
            get
            {
                return _auctionsPrintPDFindex;
            }
            set
            {
                _auctionsPrintPDFindex = value;
            }
        }
        
        public string AuctionsPrintPDFNodeId
        {
            get
            {
                return _auctionsPrintPDFNodeId;
            }
            set
            {
                _auctionsPrintPDFNodeId = value;
            }
        }
        

        
        /// <summary>
        /// Lazily creates an empty list on the first call and returns that same list on every call
        /// after it. The result is never null and is shared between callers.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }


        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        #region Initialize Element Methods
        
        #region Initialize divWidgetAuctionsContainer Element

        /// <summary>
        /// Builds the root of the element tree once. The container div holds the summary widget,
        /// which in turn holds the actions header and the grid container.
        /// </summary>
        public virtual void InitializeWidgetAuctionsContainerElement()
        {
            if (_divWidgetAuctionsContainer == null)
            {
                _divWidgetAuctionsContainer = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divWidgetAuctionsContainer"
                };
    			
    			// The child collection must exist before the widget is added to it. This field is
    			// already assigned, so the widget built next can take the container as its
    			// ParentElement instead of null.
    			_divWidgetAuctionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
    			InitializeWidgetAuctionsElement();
    			
    			_divWidgetAuctionsContainer.ChildElements.Add(_sumWidgetAuctions);
    
    			// The root is published twice under different names: as ViewData key
    			// "divWidgetAuctionsContainer" and as the view-element instance
    			// "WidgetAuctionsContainer". A view that renders it has to use the matching name
    			// for whichever lookup it does.
    			ViewData["divWidgetAuctionsContainer"] = _divWidgetAuctionsContainer;
    
    			AddViewElementInstance("WidgetAuctionsContainer", _divWidgetAuctionsContainer);
            }
        }
        #endregion
        #region Initialize sumWidgetAuctions Element

        /// <summary>
        /// Builds the titled summary widget that frames the grid. Its header gets the actions div
        /// and its body gets the grid div. _sumWidgetAuctions is assigned before either child is
        /// built, so both children get a non-null ParentElement.
        /// </summary>
        public virtual void InitializeWidgetAuctionsElement()
        {
            if (_sumWidgetAuctions == null)
            {
      			// One wrapper instance is shared by HelpText and Title, so both show the same
      			// text.
      			StringValueWrapper helpTextAndTitle = new StringValueWrapper("EAuctions");
      			_sumWidgetAuctions = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetAuction.sumWidgetAuctions")
   			    {
						Controller = this, 
						Id = "sumWidgetAuctions", 
						CssClass = "FormContainer", 
						ParentElement = _divWidgetAuctionsContainer, 
						HelpText = helpTextAndTitle, 
						Title = helpTextAndTitle
      			};
					

    			// Both collections are created before any child is initialized, because the Add
    			// calls further down would otherwise have no collection to add to.
    			_sumWidgetAuctions.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
    			_sumWidgetAuctions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
				
    			_sumWidgetAuctions.WidgetTitle = new StringValueWrapper("EAuctions");
    			// Whether the title is shown, whether the content starts closed, and the open
    			// position are fixed values here; none of them depends on the model.
    			_sumWidgetAuctions.UseElevator = BooleanValueWrapper.FALSE;
    					_sumWidgetAuctions.ShowTitle = BooleanValueWrapper.TRUE;    			_sumWidgetAuctions.ContentStartsClosed = new BooleanValueWrapper(false);
    			// "See more" issues an Ajax GET to SeeMoreAuctions with the form blocked while the
    			// call runs. The action takes no arguments, so nothing from the model goes along
    			// with the click.
    			_sumWidgetAuctions.OpenContentPosition = SummaryWidgetOpenContentPosition.StartRight;    			_sumWidgetAuctions.SeeMore.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "WidgetAuction",
						ActionName = "SeeMoreAuctions",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
					});
    			
    			
    			// The key list holds the name of the action that the SeeMore trigger calls, and it
    			// is passed together with the SeeMore element itself.
    			GetServiceActionConfiguration(new List<string>()
    			{
			        "WidgetAuction.SeeMoreAuctions"
    			}, _sumWidgetAuctions.SeeMore);
    			// The header is built first, then the body. The order of the two Add calls sets
    			// the order in which the actions div and the grid div appear in their collections.
    			InitializeActionsContextMenuDivElement();
    			
    			_sumWidgetAuctions.HeaderChildElements.Add(_divActionsContextMenuDiv);
    			
    			InitializeMyAuctionsGridElement();
    			
    			_sumWidgetAuctions.ChildElements.Add(_divMyAuctionsGrid);
            }
        }
        #endregion
        #region Initialize divMyAuctionsGrid Element

        /// <summary>
        /// Builds the container that shows or hides the whole grid. The visibility delegate is
        /// evaluated later, so it sees the data FillModel loaded. For example, a grid node with 0
        /// child nodes hides the div, one with 3 shows it, and a node without a value also hides
        /// it.
        /// </summary>
        public virtual void InitializeMyAuctionsGridElement()
        {
            if (_divMyAuctionsGrid == null)
            {
                _divMyAuctionsGrid = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divMyAuctionsGrid",
                    CssClass = "GridContainer_2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.EAuctionsGrid.HasValue && Model.EAuctionsGrid.Value.ChildNodesCount >= 1),
                    ParentElement = _sumWidgetAuctions
                };
    			
    			_divMyAuctionsGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
    			InitializeEAuctionGridElement();
    			
    			_divMyAuctionsGrid.ChildElements.Add(_grdEAuctionGrid);
            }
        }
        #endregion
        #region Initialize grdEAuctionGrid Element

        /// <summary>
        /// Builds the read-only auctions grid (IsSelectable false). It has eight header columns and
        /// a row creator that turns each item of Model.EAuctionsGrid into one row with the cells in
        /// the same order.
        /// </summary>
        public virtual void InitializeEAuctionGridElement()
        {
            if (_grdEAuctionGrid == null)
            {
    			StringValueWrapper helpTextAndTitle = new StringValueWrapper("");

                // ValueNode is a lambda, so the grid reads Model.EAuctionsGrid when it is asked,
                // not when it is built. This keeps it in step with nodes that are replaced after
                // this point.
                _grdEAuctionGrid = new MVCViewGrid("BusinessLine.Tendering.WidgetAuction." + "grdEAuctionGrid")
                {
                    Controller = this,
                    Id = "grdEAuctionGrid",
                     ValueNode = () => Model.EAuctionsGrid, 
                    CssClass = "GridContainer_2",
                    ParentElement = _divMyAuctionsGrid,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle, 
                    TableCssClass = "EAuctionsGrid VortalGrid_2",
                    IsSelectable = false
			    };

                // Ordering is off for all eight headers. Each header Id is "grdEAuctionGrid_" plus
                // the column name, and the cells below reuse that exact string as their HeaderId
                // to tie themselves to their header.
                MVCViewGridHeaderColumn thEAuctionReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetAuction." + "tdEAuctionReferenceCol@")
                {
                    Id = "grdEAuctionGrid_" + "thEAuctionReferenceCol",
                    
                    Text = new StringValueWrapper("Reference"),
                    DisplayOrderBy = false
                };
                
                _grdEAuctionGrid.HeaderColumns.Add(thEAuctionReferenceCol);
                
                MVCViewGridHeaderColumn thEAuctionCreatedDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetAuction." + "tdEAuctionCreatedDateCol@")
                {
                    Id = "grdEAuctionGrid_" + "thEAuctionCreatedDateCol",
                    
                    Text = new StringValueWrapper("Creation Date"),
                    DisplayOrderBy = false
                };
                
                _grdEAuctionGrid.HeaderColumns.Add(thEAuctionCreatedDateCol);
                
                MVCViewGridHeaderColumn thEAuctionPublishedDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetAuction." + "tdEAuctionPublishedDateCol@")
                {
                    Id = "grdEAuctionGrid_" + "thEAuctionPublishedDateCol",
                    
                    Text = new StringValueWrapper("Publish Date"),
                    DisplayOrderBy = false
                };
                
                _grdEAuctionGrid.HeaderColumns.Add(thEAuctionPublishedDateCol);
                
                MVCViewGridHeaderColumn thEAuctionStartDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetAuction." + "tdEAuctionStartDateCol@")
                {
                    Id = "grdEAuctionGrid_" + "thEAuctionStartDateCol",
                    
                    Text = new StringValueWrapper("Start date"),
                    DisplayOrderBy = false
                };
                
                _grdEAuctionGrid.HeaderColumns.Add(thEAuctionStartDateCol);
                
                MVCViewGridHeaderColumn thEAuctionEndDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetAuction." + "tdEAuctionEndDateCol@")
                {
                    Id = "grdEAuctionGrid_" + "thEAuctionEndDateCol",
                    
                    Text = new StringValueWrapper("End date"),
                    DisplayOrderBy = false
                };
                
                _grdEAuctionGrid.HeaderColumns.Add(thEAuctionEndDateCol);
                
                MVCViewGridHeaderColumn thEAuctionTypeVersionCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetAuction." + "tdEAuctionTypeVersionCol@")
                {
                    Id = "grdEAuctionGrid_" + "thEAuctionTypeVersionCol",
                    
                    Text = new StringValueWrapper("Type/Version"),
                    DisplayOrderBy = false
                };
                
                _grdEAuctionGrid.HeaderColumns.Add(thEAuctionTypeVersionCol);
                
                // object.Equals compares the boxed value, so this column is shown only when
                // IsBuyer holds exactly true. Both null and false hide it. The matching cell uses
                // the same test, so the header and the cells appear or vanish together.
                MVCViewGridHeaderColumn thRequestStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetAuction." + "tdRequestStateCol@")
                {
                    Id = "grdEAuctionGrid_" + "thRequestStateCol",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsBuyer.Value, true)),
                    Text = new StringValueWrapper("eAuction Request State"),
                    DisplayOrderBy = false
                };
                
                _grdEAuctionGrid.HeaderColumns.Add(thRequestStateCol);
                
                MVCViewGridHeaderColumn thEAuctionStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetAuction." + "tdEAuctionStateCol@")
                {
                    Id = "grdEAuctionGrid_" + "thEAuctionStateCol",
                    
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false
                };
                
                _grdEAuctionGrid.HeaderColumns.Add(thEAuctionStateCol);
                
                // Called once per item with the row index and that item's value node. It builds
                // eight cells whose order and HeaderIds match the eight headers added above.
                // Adding, removing or reordering a column means changing both lists the same way.
                MVCViewGridRowCreator<EAuctionRequestTemplateModelValueNode> rowCreator = new MVCViewGridRowCreator<EAuctionRequestTemplateModelValueNode>((rowIdxEAuctionGrid, item) =>
                {
	        		// Each row is bound to the grid and to its index. The third constructor
	        		// argument is passed as null.
	        		MVCViewGridRow row = new MVCViewGridRow(_grdEAuctionGrid, rowIdxEAuctionGrid, null)
	    			{
						Controller = this
					};
					
					// The row reuses the grid's own visibility wrapper object rather than
					// computing its own, so a row is visible exactly when the grid is.
					row.IsVisible = _grdEAuctionGrid.IsVisible;

	                // A cell Id has the form "grdEAuctionGrid" + "td_" + column, while its
	                // HeaderId "grdEAuctionGrid_thEAuctionReferenceCol" repeats the Id of the
	                // matching header.
	                MVCViewGridColumn tdEAuctionReferenceCol = new MVCViewGridColumn(row, null)
	                {
	                    Id = "grdEAuctionGrid" + "td_" + "thEAuctionReferenceCol",
	                    HeaderId = "grdEAuctionGrid" + "_" + "thEAuctionReferenceCol"
	                };
	                
	                row.Columns.Add(tdEAuctionReferenceCol);
	                
	                // The row index is passed down so that each element's own Id is unique per
	                // row. For example, row 0 gets "lnkEAuctionViewLinkNew_0" and row 1 gets
	                // "lnkEAuctionViewLinkNew_1".
	                MVCViewLink lnkEAuctionViewLinkNew = InitializeEAuctionViewLinkNewElement(tdEAuctionReferenceCol, item, rowIdxEAuctionGrid);
	                
	                tdEAuctionReferenceCol.Elements.Add(lnkEAuctionViewLinkNew);
	                
	                MVCViewGridColumn tdEAuctionCreatedDateCol = new MVCViewGridColumn(row, null)
	                {
	                    Id = "grdEAuctionGrid" + "td_" + "thEAuctionCreatedDateCol",
	                    HeaderId = "grdEAuctionGrid" + "_" + "thEAuctionCreatedDateCol"
	                };
	                
	                row.Columns.Add(tdEAuctionCreatedDateCol);
	                
	                MVCViewDateTimeBox dtmbEAuctionCreatedDate = InitializeEAuctionCreatedDateElement(tdEAuctionCreatedDateCol, item, rowIdxEAuctionGrid);
	                
	                tdEAuctionCreatedDateCol.Elements.Add(dtmbEAuctionCreatedDate);
	                
	                MVCViewGridColumn tdEAuctionPublishedDateCol = new MVCViewGridColumn(row, null)
	                {
	                    Id = "grdEAuctionGrid" + "td_" + "thEAuctionPublishedDateCol",
	                    HeaderId = "grdEAuctionGrid" + "_" + "thEAuctionPublishedDateCol"
	                };
	                
	                row.Columns.Add(tdEAuctionPublishedDateCol);
	                
	                MVCViewDateTimeBox dtmbEAuctionPublishedDate = InitializeEAuctionPublishedDateElement(tdEAuctionPublishedDateCol, item, rowIdxEAuctionGrid);
	                
	                tdEAuctionPublishedDateCol.Elements.Add(dtmbEAuctionPublishedDate);
	                
	                MVCViewGridColumn tdEAuctionStartDateCol = new MVCViewGridColumn(row, null)
	                {
	                    Id = "grdEAuctionGrid" + "td_" + "thEAuctionStartDateCol",
	                    HeaderId = "grdEAuctionGrid" + "_" + "thEAuctionStartDateCol"
	                };
	                
	                row.Columns.Add(tdEAuctionStartDateCol);
	                
	                MVCViewDateTimeBox dtmbEAuctionStartDate = InitializeEAuctionStartDateElement(tdEAuctionStartDateCol, item, rowIdxEAuctionGrid);
	                
	                tdEAuctionStartDateCol.Elements.Add(dtmbEAuctionStartDate);
	                
	                MVCViewGridColumn tdEAuctionEndDateCol = new MVCViewGridColumn(row, null)
	                {
	                    Id = "grdEAuctionGrid" + "td_" + "thEAuctionEndDateCol",
	                    HeaderId = "grdEAuctionGrid" + "_" + "thEAuctionEndDateCol"
	                };
	                
	                row.Columns.Add(tdEAuctionEndDateCol);
	                
	                MVCViewDateTimeBox dtmbEAuctionEndDate = InitializeEAuctionEndDateElement(tdEAuctionEndDateCol, item, rowIdxEAuctionGrid);
	                
	                tdEAuctionEndDateCol.Elements.Add(dtmbEAuctionEndDate);
	                
	                MVCViewGridColumn tdEAuctionTypeVersionCol = new MVCViewGridColumn(row, null)
	                {
	                    Id = "grdEAuctionGrid" + "td_" + "thEAuctionTypeVersionCol",
	                    HeaderId = "grdEAuctionGrid" + "_" + "thEAuctionTypeVersionCol"
	                };
	                
	                row.Columns.Add(tdEAuctionTypeVersionCol);
	                
	                MVCViewSpan spnEAuctionTypeVersion = InitializeEAuctionTypeVersionElement(tdEAuctionTypeVersionCol, item, rowIdxEAuctionGrid);
	                
	                tdEAuctionTypeVersionCol.Elements.Add(spnEAuctionTypeVersion);
	                
	                // Repeats the header's buyer-only condition, so that for a non-buyer the
	                // header and every request-state cell are hidden together.
	                MVCViewGridColumn tdRequestStateCol = new MVCViewGridColumn(row, null)
	                {
	                    Id = "grdEAuctionGrid" + "td_" + "thRequestStateCol",
	                    HeaderId = "grdEAuctionGrid" + "_" + "thRequestStateCol",
	                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsBuyer.Value, true))
	                };
	                
	                row.Columns.Add(tdRequestStateCol);
	                
	                MVCViewSpan spnRequestState = InitializeRequestStateElement(tdRequestStateCol, item, rowIdxEAuctionGrid);
	                
	                tdRequestStateCol.Elements.Add(spnRequestState);
	                
	                MVCViewGridColumn tdEAuctionStateCol = new MVCViewGridColumn(row, null)
	                {
	                    Id = "grdEAuctionGrid" + "td_" + "thEAuctionStateCol",
	                    HeaderId = "grdEAuctionGrid" + "_" + "thEAuctionStateCol"
	                };
	                
	                row.Columns.Add(tdEAuctionStateCol);
	                
	                // The state column holds two elements with opposite conditions on ExternalId.
	                // The link shows when both EAuctionState and ExternalId have values. The image
	                // shows only when ExternalId has none and either the request state equals 1 or
	                // IsBuyer is false. With ExternalId set but no state, neither element shows.
	                MVCViewLink lnkEAuctionLinkToIframe = InitializeEAuctionLinkToIframeElement(tdEAuctionStateCol, item, rowIdxEAuctionGrid);
	                
	                tdEAuctionStateCol.Elements.Add(lnkEAuctionLinkToIframe);
	                
	                MVCViewImage imgWarningNoState = InitializeWarningNoStateElement(tdEAuctionStateCol, item, rowIdxEAuctionGrid);
	                
	                tdEAuctionStateCol.Elements.Add(imgWarningNoState);
	                
	                return row;
				});

                // Unlike ValueNode, the rows creator receives the EAuctionsGrid node as it stands
                // at build time. Replacing Model.EAuctionsGrid.Value afterwards does not reach a
                // creator that has already been made.
                _grdEAuctionGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EAuctionRequestTemplateModelValueNode, EAuctionRequestTemplateModel>(Model.EAuctionsGrid, rowCreator);

				// The grid node gets its element identifier, named "grdEAuctionGrid", only when
				// the node exists and is enabled. A disabled or missing node keeps whatever NodeId
				// it had.
				if ( Model.EAuctionsGrid != null && Model.EAuctionsGrid.IsEnabled )
				{
			    	var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.EAuctionsGrid);
			    	identifier.Name = "grdEAuctionGrid";
			    	Model.EAuctionsGrid.NodeId = identifier;
		    	}
            }
        }
        #endregion
        #region Initialize lnkEAuctionViewLinkNew Element

		/// <summary>
		/// Builds the reference cell: a link whose text is the item's Reference node and which
		/// opens in the same window, since the delegate always returns false. Clicking it sends the
		/// item's identifiers to RedirectToEAuction.
		/// </summary>
		public virtual MVCViewLink InitializeEAuctionViewLinkNewElement(MVCViewElement eAuctionReferenceColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxEAuctionGrid)
		{
			var link = new MVCViewLink(null)
            {
                Controller = this,
                Id = string.Format("lnkEAuctionViewLinkNew_{0}", rowIdxEAuctionGrid),
                CssClass = "VortalBlueButton FontSize12",
                ParentElement = eAuctionReferenceColColumn,
                Text = item.Value.Reference,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // When the text is a format wrapper, each format value becomes a {ModuleId,
            // TranslationKey} object, and the list is written as JSON into data-sentencevalues. A
            // value without content becomes an empty key, so the list keeps one entry per format
            // value in the same positions.
            if (link.Text is StringFormatValueWrapper)
            {
                var sentenceValueList = new List<object>();
                var sentenceText = link.Text as StringFormatValueWrapper;
                foreach (var sentenceTextValue in sentenceText.Values)
                {
                    sentenceValueList.Add(new { ModuleId = string.Empty, TranslationKey = sentenceTextValue.HasValue ? sentenceTextValue.Value : string.Empty });
                }
                link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
            }

            // The argument names docUniqueIdentifier, market and externalId must stay equal to
            // RedirectToEAuction's parameter names, because MVC binds query values to parameters
            // by name. Each value is the item's node captured when the row is built.
            link.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "WidgetAuction",
				ActionName = "RedirectToEAuction",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument()
					{
						Name = "docUniqueIdentifier",
						Value = item.Value.UniqueIdentifier
					},
					new MVCViewArgument()
					{
						Name = "market",
						Value = item.Value.Market
					},
					new MVCViewArgument()
					{
						Name = "externalId",
						Value = item.Value.ExternalId
					}
				})
			});
			
			// Passes this trigger's action key together with the link, as the See more and Create
			// button code does for their own actions.
			GetServiceActionConfiguration(new List<string>()
			{
				"WidgetAuction.RedirectToEAuction"
			}, link);
			
			return link;
        }
		#endregion
        #region Initialize dtmbEAuctionCreatedDate Element

		/// <summary>
		/// Builds a read-only date-time cell (IsEnabled false) for the creation date. Value and
		/// ValueNode both point at the item's EAuctionCreatedDate node, and the date is shown with
		/// the day-month-year hour-minute pattern. Id and Name both carry the row index, for
		/// example "dtmbEAuctionCreatedDate_2".
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeEAuctionCreatedDateElement(MVCViewElement eAuctionCreatedDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxEAuctionGrid)
		{
			var helpTextAndTitle = new StringValueWrapper("");
			
			var dtmb = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetAuction." + "dtmbEAuctionCreatedDate@")
			{
				Controller = this, 
				Id = string.Format( "dtmbEAuctionCreatedDate_{0}", rowIdxEAuctionGrid),
				Name = string.Format( "dtmbEAuctionCreatedDate_{0}", rowIdxEAuctionGrid),
				ValueNode = () => item.Value.EAuctionCreatedDate,
				IsEnabled = false,
				ParentElement = eAuctionCreatedDateColColumn,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Value = item.Value.EAuctionCreatedDate,
				Pattern = MVCViewDateBox.DatePattern.ddMMMyyyyHHmm
			};
			
			// The flag comes from the base ValidateWorkingHours for this box and the key
			// "item_EAuctionCreatedDate". It is computed once here and stored as a fixed wrapper,
			// not a delegate.
			dtmb.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmb, "item_EAuctionCreatedDate"));
			
			// The node gets an identifier only if the item has a value and the date node exists
			// and is enabled. Its name adds "_txt_", so row 3 yields
			// "dtmbEAuctionCreatedDate_txt_3", which differs from the box Id
			// "dtmbEAuctionCreatedDate_3".
			if ( item.HasValue && item.Value.EAuctionCreatedDate != null && item.Value.EAuctionCreatedDate.IsEnabled )
			{
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.EAuctionCreatedDate);
				identifier.Name = string.Format( "dtmbEAuctionCreatedDate_txt_{0}", rowIdxEAuctionGrid);
				item.Value.EAuctionCreatedDate.NodeId = identifier;
			}
			
			return dtmb;
		}
		#endregion
        #region Initialize dtmbEAuctionPublishedDate Element

		/// <summary>
		/// Same construction as the creation-date cell, bound to EAuctionPublishedDate. It uses the
		/// working-hours key "item_EAuctionPublishedDate" and names the node
		/// "dtmbEAuctionPublishedDate_txt_{row}".
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeEAuctionPublishedDateElement(MVCViewElement eAuctionPublishedDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxEAuctionGrid)
		{
			var helpTextAndTitle = new StringValueWrapper("");
			
			var dtmb = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetAuction." + "dtmbEAuctionPublishedDate@")
			{
				Controller = this, 
				Id = string.Format( "dtmbEAuctionPublishedDate_{0}", rowIdxEAuctionGrid),
				Name = string.Format( "dtmbEAuctionPublishedDate_{0}", rowIdxEAuctionGrid),
				ValueNode = () => item.Value.EAuctionPublishedDate,
				IsEnabled = false,
				ParentElement = eAuctionPublishedDateColColumn,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Value = item.Value.EAuctionPublishedDate,
				Pattern = MVCViewDateBox.DatePattern.ddMMMyyyyHHmm
			};
			
			dtmb.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmb, "item_EAuctionPublishedDate"));
			
			if ( item.HasValue && item.Value.EAuctionPublishedDate != null && item.Value.EAuctionPublishedDate.IsEnabled )
			{
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.EAuctionPublishedDate);
				identifier.Name = string.Format( "dtmbEAuctionPublishedDate_txt_{0}", rowIdxEAuctionGrid);
				item.Value.EAuctionPublishedDate.NodeId = identifier;
			}
			
			return dtmb;
		}
		#endregion
        #region Initialize dtmbEAuctionStartDate Element

		/// <summary>
		/// Same construction as the creation-date cell, bound to EAuctionStartDate. Row 0 gives the
		/// box Id "dtmbEAuctionStartDate_0" and the node identifier "dtmbEAuctionStartDate_txt_0".
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeEAuctionStartDateElement(MVCViewElement eAuctionStartDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxEAuctionGrid)
		{
			var helpTextAndTitle = new StringValueWrapper("");
			
			var dtmb = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetAuction." + "dtmbEAuctionStartDate@")
			{
				Controller = this, 
				Id = string.Format( "dtmbEAuctionStartDate_{0}", rowIdxEAuctionGrid),
				Name = string.Format( "dtmbEAuctionStartDate_{0}", rowIdxEAuctionGrid),
				ValueNode = () => item.Value.EAuctionStartDate,
				IsEnabled = false,
				ParentElement = eAuctionStartDateColColumn,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Value = item.Value.EAuctionStartDate,
				Pattern = MVCViewDateBox.DatePattern.ddMMMyyyyHHmm
			};
			
			dtmb.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmb, "item_EAuctionStartDate"));
			
			if ( item.HasValue && item.Value.EAuctionStartDate != null && item.Value.EAuctionStartDate.IsEnabled )
			{
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.EAuctionStartDate);
				identifier.Name = string.Format( "dtmbEAuctionStartDate_txt_{0}", rowIdxEAuctionGrid);
				item.Value.EAuctionStartDate.NodeId = identifier;
			}
			
			return dtmb;
		}
		#endregion
        #region Initialize dtmbEAuctionEndDate Element

		/// <summary>
		/// Same construction as the creation-date cell, bound to EAuctionEndDate. It uses its own
		/// working-hours key and the node name "dtmbEAuctionEndDate_txt_{row}".
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeEAuctionEndDateElement(MVCViewElement eAuctionEndDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxEAuctionGrid)
		{
			var helpTextAndTitle = new StringValueWrapper("");
			
			var dtmb = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetAuction." + "dtmbEAuctionEndDate@")
			{
				Controller = this, 
				Id = string.Format( "dtmbEAuctionEndDate_{0}", rowIdxEAuctionGrid),
				Name = string.Format( "dtmbEAuctionEndDate_{0}", rowIdxEAuctionGrid),
				ValueNode = () => item.Value.EAuctionEndDate,
				IsEnabled = false,
				ParentElement = eAuctionEndDateColColumn,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Value = item.Value.EAuctionEndDate,
				Pattern = MVCViewDateBox.DatePattern.ddMMMyyyyHHmm
			};
			
			dtmb.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmb, "item_EAuctionEndDate"));
			
			if ( item.HasValue && item.Value.EAuctionEndDate != null && item.Value.EAuctionEndDate.IsEnabled )
			{
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.EAuctionEndDate);
				identifier.Name = string.Format( "dtmbEAuctionEndDate_txt_{0}", rowIdxEAuctionGrid);
				item.Value.EAuctionEndDate.NodeId = identifier;
			}
			
			return dtmb;
		}
		#endregion
        #region Initialize spnEAuctionTypeVersion Element

		/// <summary>
		/// The text comes from GetEAuctionTypeVersionLabel, which receives the item's type label
		/// and version label nodes. The result is attached to a span whose Id carries the row
		/// index. If that result is a format wrapper, its values go into data-sentencevalues as in
		/// the link cells.
		/// </summary>
		public virtual MVCViewSpan InitializeEAuctionTypeVersionElement(MVCViewElement eAuctionTypeVersionColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxEAuctionGrid)
		{
			var span = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnEAuctionTypeVersion_{0}", rowIdxEAuctionGrid),
                ParentElement = eAuctionTypeVersionColColumn,
                Text = GetEAuctionTypeVersionLabel(item.Value.EAuctionTypeLabel, item.Value.EAuctionVersionLabel)
            };

            if (span.Text is StringFormatValueWrapper)
            {
                var sentenceValueList = new List<object>();
                var sentenceText = span.Text as StringFormatValueWrapper;
                foreach (var sentenceTextValue in sentenceText.Values)
                {
                    sentenceValueList.Add(new { ModuleId = string.Empty, TranslationKey = sentenceTextValue.HasValue ? sentenceTextValue.Value : string.Empty });
                }
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
            }
			return span;
		}
		#endregion
        #region Initialize spnRequestState Element

		/// <summary>
		/// The text comes from GetRequestStateLabel, which receives the whole item node. The column
		/// this span sits in is hidden for anyone whose IsBuyer is not exactly true.
		/// </summary>
		public virtual MVCViewSpan InitializeRequestStateElement(MVCViewElement requestStateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxEAuctionGrid)
		{
			var span = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnRequestState_{0}", rowIdxEAuctionGrid),
                ParentElement = requestStateColColumn,
                Text = GetRequestStateLabel(item)
            };

            if (span.Text is StringFormatValueWrapper)
            {
                var sentenceValueList = new List<object>();
                var sentenceText = span.Text as StringFormatValueWrapper;
                foreach (var sentenceTextValue in sentenceText.Values)
                {
                    sentenceValueList.Add(new { ModuleId = string.Empty, TranslationKey = sentenceTextValue.HasValue ? sentenceTextValue.Value : string.Empty });
                }
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
            }
			return span;
		}
		#endregion
        #region Initialize lnkEAuctionLinkToIframe Element

		/// <summary>
		/// Builds the state link, shown only when the item has both an auction state and an
		/// external id. Its text comes from GetEAuctionStateLabel applied to the state label. A
		/// click sends only market and externalId to RedirectToEAuctionIFrame, and those names must
		/// match that action's parameters.
		/// </summary>
		public virtual MVCViewLink InitializeEAuctionLinkToIframeElement(MVCViewElement eAuctionStateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxEAuctionGrid)
		{
			var link = new MVCViewLink(null)
            {
                Controller = this,
                Id = string.Format("lnkEAuctionLinkToIframe_{0}", rowIdxEAuctionGrid),
                CssClass = "VortalBlueButton FontSize12",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.EAuctionState.HasValue && item.Value.ExternalId.HasValue),
                ParentElement = eAuctionStateColColumn,
                Text = GetEAuctionStateLabel(item.Value.EAuctionStateLabel),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            if (link.Text is StringFormatValueWrapper)
            {
                var sentenceValueList = new List<object>();
                var sentenceText = link.Text as StringFormatValueWrapper;
                foreach (var sentenceTextValue in sentenceText.Values)
                {
                    sentenceValueList.Add(new { ModuleId = string.Empty, TranslationKey = sentenceTextValue.HasValue ? sentenceTextValue.Value : string.Empty });
                }
                link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
            }

            link.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "WidgetAuction",
				ActionName = "RedirectToEAuctionIFrame",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument()
					{
						Name = "market",
						Value = item.Value.Market
					},
					new MVCViewArgument()
					{
						Name = "externalId",
						Value = item.Value.ExternalId
					}
				})
			});
			
			GetServiceActionConfiguration(new List<string>()
			{
				"WidgetAuction.RedirectToEAuctionIFrame"
			}, link);
			
			return link;
		}
		#endregion
        #region Initialize imgWarningNoState Element

		/// <summary>
		/// Builds the warning icon shown while an auction has no external id yet. The alt text,
		/// help text and title share one message. Source is the content URL that GenerateContentUrl
		/// produces for the warning image path.
		/// </summary>
		public virtual MVCViewImage InitializeWarningNoStateElement(MVCViewElement eAuctionStateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxEAuctionGrid)
		{
			var helpTextAndTitle = new StringValueWrapper("Auction is being created. Please wait...");
			
			// The visibility delegate uses object.Equals on boxed values. A null request state
			// never equals 1, and a null IsBuyer is not treated as false. For example, no
			// ExternalId, a request state of 2 and IsBuyer true keeps the icon hidden.
			var img = new MVCViewImage("BusinessLine.Tendering.WidgetAuction." + "imgWarningNoState@Alt")
			{
				Controller = this,
				Id = string.Format("imgWarningNoState_{0}", rowIdxEAuctionGrid),
				CssClass = "PaddingRight10",
				IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.ExternalId.HasValue && (Equals(item.Value.EAuctionRequestState.Value, 1) || Equals(Model.IsBuyer.Value, false))),
				Alt = new StringValueWrapper("Auction is being created. Please wait..."),
				ParentElement = eAuctionStateColColumn,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png")),
			};
			
			return img;
		}
		#endregion
        #region Initialize divActionsContextMenuDiv Element

        /// <summary>
        /// Builds the header actions container. The context menu is added before the Create button,
        /// so it comes first among the div's children. Both children get this div as their parent
        /// because the field is assigned before they are built.
        /// </summary>
        public virtual void InitializeActionsContextMenuDivElement()
        {
            if (_divActionsContextMenuDiv == null)
            {
                _divActionsContextMenuDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divActionsContextMenuDiv",
                    ParentElement = _sumWidgetAuctions
                };
    			
    			_divActionsContextMenuDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
    			InitializeActionsContextMenuElement();
    			
    			_divActionsContextMenuDiv.ChildElements.Add(_cmActionsContextMenu);
    
    			InitializeCreateAuctionElement();
    			
    			_divActionsContextMenuDiv.ChildElements.Add(_btnCreateAuction);
            }
        }
        #endregion
        #region Initialize cmActionsContextMenu Element

        /// <summary>
        /// Creates the context menu with only its Id and parent set. No items are added to it here.
        /// </summary>
        public virtual void InitializeActionsContextMenuElement()
        {
            if (_cmActionsContextMenu == null)
            {
                _cmActionsContextMenu = new MVCViewContextMenu(null)
                {
                    Controller = this,
                    Id = "cmActionsContextMenu",
                    ParentElement = _divActionsContextMenuDiv
    			};
            }
        }
        #endregion
        #region Initialize btnCreateAuction Element

        /// <summary>
        /// Builds the Create button. IsVisible is a delegate checked at render time: IsBuyer
        /// exactly true, and both IsDropDownActionsAvailable and UserHasCreatePermission true.
        /// IsEnabled is a plain value computed now, so IsDropDownActionsAvailable must already hold
        /// a value, because .Value on an empty nullable throws.
        /// </summary>
        public virtual void InitializeCreateAuctionElement()
        {
            if (_btnCreateAuction == null)
            {
    			StringValueWrapper helpTextAndTitle = new StringValueWrapper("Create");

            	// IsEnabled requires IsAwarded exactly false, drop-down actions available, and
            	// IsGridActionsAvailable exactly true. For example, IsAwarded null with both other
            	// flags true still leaves the button disabled, since Equals(null, false) is false.
            	_btnCreateAuction = new MVCViewButton("BusinessLine.Tendering.WidgetAuction." + "btnCreateAuction")
            	{
					Controller = this, 
					Id = "btnCreateAuction", 
					CssClass = "WidgetCreateButton pull-right", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsBuyer.Value, true) && Model.IsDropDownActionsAvailable.Value.Value && Model.UserHasCreatePermission.Value.Value),
					IsEnabled = Equals(Model.IsAwarded.Value, false) && Model.IsDropDownActionsAvailable.Value.Value && Equals(Model.IsGridActionsAvailable.Value, true),
					Alt = new StringValueWrapper("Create EAuction"),
					ParentElement = _divActionsContextMenuDiv, 
					HelpText = helpTextAndTitle,
					Title = helpTextAndTitle, 
					Text = helpTextAndTitle	
            	};
            	
            	if (_btnCreateAuction.Text is StringFormatValueWrapper)
                {
                    var sentenceValueList = new List<object>();
                    var sentenceText = _btnCreateAuction.Text as StringFormatValueWrapper;
                    foreach (var sentenceTextValue in sentenceText.Values)
                    {
                        sentenceValueList.Add(new { ModuleId = string.Empty, TranslationKey = sentenceTextValue.HasValue ? sentenceTextValue.Value : string.Empty });
                    }
                    _btnCreateAuction.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
    			
    			// A click issues an argument-less Ajax GET to CreateAuction with the form blocked.
    			// The key list that follows names the same action.
    			_btnCreateAuction.OnClick.Add(new MVCViewElementCallActionTrigger()
			    {
				    AreaName = AREA_NAME,
				    ControllerName = "WidgetAuction",
				    ActionName = "CreateAuction",
				    UseAjax = true,
				    BlockForm = true,
				    Method = HttpVerbs.Get
			    });
			    
			    GetServiceActionConfiguration(new List<string>()
			    {
				    "WidgetAuction.CreateAuction"
			    }, _btnCreateAuction);
            }
        }
        #endregion
        #endregion
        
        
        /// <summary>
        /// The base initialization runs first, then the whole widget tree is built from its root.
        /// OnAfterInitializeElements runs last, so it sees every element already in place.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            
            InitializeWidgetAuctionsContainerElement();
            
            OnAfterInitializeElements();
        }

        /// <summary>
        /// The switch on the current perspective has no cases, so this method returns null for
        /// every perspective. A subclass can override it to supply values.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
            }

            return result;
        }

        /// <summary>
        /// Like the placeholder-value method, this returns null for every perspective unless it is
        /// overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
            }

            return result;
        }

        /// <summary>
        /// Like the two methods above, this returns null for every perspective unless it is
        /// overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
            }

            return result;
        }

        /// <summary>
        /// Clears every cached element field. Because each Initialize method skips work when its
        /// field is set, this is the only shown way to make InitializeElements build new elements
        /// on the same controller.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divWidgetAuctionsContainer = null;
            _sumWidgetAuctions = null;
            _divMyAuctionsGrid = null;
            _grdEAuctionGrid = null;
            _divActionsContextMenuDiv = null;
            _cmActionsContextMenu = null;
            _btnCreateAuction = null;
        }
        
        /// <summary>
        /// Fills IsOnPrintMode with false only when it has no value. A value that was already bound
        /// or loaded is left unchanged.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.IsOnPrintMode.HasValue)
            {
                Model.IsOnPrintMode.Value = false;
            }
            
        }
        
        /// <summary>
        /// Replaces the grid and auctions nodes with empty, initialized node collections. Later
        /// checks such as HasValue and ChildNodesCount then work on a new model, and FillModel's
        /// adapter receives these nodes as the target it transforms.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.EAuctionsGrid.Value = new NodeBase<EAuctionRequestTemplateModelValueNode>();
        	Model.EAuctionsGrid.Value.InitializeChildNodes();
            Model.EAuctions.Value = new NodeBase<EAuctionRequestTemplateModelValueNode>();
        	Model.EAuctions.Value.InitializeChildNodes();

        }
        
        /// <summary>
        /// Builds a model for the Index init action with the current perspective, which may be
        /// null.
        /// </summary>
        protected override WidgetAuctionModel CreateModel()
        {
            return new WidgetAuctionModel(WidgetAuctionInitActionEnum.Index, _currentPerspective);
        }

        #region Index 
            
        /// <summary>
        /// Entry point for the widget. The arguments are kept in fields first because both the
        /// model rebuild and the later service request read them from there.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string opportunityDossierUniqueIdentifier, string procedureRequestUniqueIdentifier, string buyerDossierUniqueIdentifier, bool? isBuyer, StepMetaDataModel currentStep, bool? isAwarded, bool? isGridActionsAvailable, string contractNoticeUniqueIdentifier, string buyerDossierState, RequestTypeDataContract? requestType)
        {
            _indexOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
            _indexProcedureRequestUniqueIdentifier = procedureRequestUniqueIdentifier;
            _indexBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _indexIsBuyer = isBuyer;
            _indexCurrentStep = currentStep;
            _indexIsAwarded = isAwarded;
            _indexIsGridActionsAvailable = isGridActionsAvailable;
            _indexContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
            _indexBuyerDossierState = buyerDossierState;
            _indexRequestType = requestType;
            
            // With model storage on, a fresh model is built in this order: attributes before bound
            // arguments so the nodes exist, defaults after the arguments so only unset values are
            // filled, and the context URL updated last, once the model holds the arguments.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                
                Model = new WidgetAuctionModel(WidgetAuctionInitActionEnum.Index, _currentPerspective.GetValueOrDefault());
                
                AfterModelInstanciation();
                
                InitializeModelAttributes();
                
                ProcessIndexBoundArguments();
                
                SetModelDefaultValues();
                
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();

            // The before-action check gates the real work. On success IndexInternal produces the
            // result and the after-action hook runs. On failure a message is added and the
            // Internal method and after-hook are skipped.
            if (ExecuteBeforeActionMetaAction("Index"))
            {
                result = IndexInternal();
                ExecuteAfterActionMetaAction("Index");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Index");

                // After a failed check an Ajax call gets an EmptyResult, while a normal request
                // still gets the full view built from the current model. The same branch appears
                // in every gated action below.
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Loads the model, then builds the elements and view actions and returns the view. The
        /// order matters because elements read the model when they are built, for example the
        /// Create button's IsEnabled.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            
            // If loading the model started a redirect, nothing is rendered and an empty result
            // lets the redirect stand.
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // When AvoidInitializingElements is set, the view is returned without building
            // elements or view actions.
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Copies every Index argument into the model as given, nulls included, so the model's
        /// earlier values are overwritten.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() 
        {
            Model.OpportunityDossierUniqueIdentifier.Value = _indexOpportunityDossierUniqueIdentifier; 
            Model.ProcedureRequestUniqueIdentifier.Value = _indexProcedureRequestUniqueIdentifier; 
            Model.BuyerDossierUniqueIdentifier.Value = _indexBuyerDossierUniqueIdentifier; 
            Model.IsBuyer.Value = _indexIsBuyer; 
            Model.CurrentStep.Value = _indexCurrentStep; 
            Model.IsAwarded.Value = _indexIsAwarded; 
            Model.IsGridActionsAvailable.Value = _indexIsGridActionsAvailable; 
            Model.ContractNoticeUniqueIdentifier.Value = _indexContractNoticeUniqueIdentifier; 
            Model.BuyerDossierState.Value = _indexBuyerDossierState; 
            Model.RequestType.Value = _indexRequestType; 
        }
        
        /// <summary>
        /// Rebuilds the Index URL from the model: the path, the Perspective parameter, then each
        /// model value that has one. For example, with only IsBuyer set the result is
        /// "Tendering/WidgetAuction/Index?Perspective=" plus the perspective, then "&amp;IsBuyer="
        /// plus the IsBuyer wrapper's string form.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var sb = new StringBuilder();
        
            sb.Append("Tendering/WidgetAuction/Index");
            
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            // The flag starts false and each branch sets it to false again, so every parameter
            // after Perspective is joined with '&'.
            var inQuerystring = false;
            
            if (Model.OpportunityDossierUniqueIdentifier.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("OpportunityDossierUniqueIdentifier={0}", Model.OpportunityDossierUniqueIdentifier);
                
                inQuerystring = false;
            }
            
            if (Model.ProcedureRequestUniqueIdentifier.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("ProcedureRequestUniqueIdentifier={0}", Model.ProcedureRequestUniqueIdentifier);
                
                inQuerystring = false;
            }
            
            if (Model.BuyerDossierUniqueIdentifier.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("BuyerDossierUniqueIdentifier={0}", Model.BuyerDossierUniqueIdentifier);
                
                inQuerystring = false;
            }
            
            if (Model.IsBuyer.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("IsBuyer={0}", Model.IsBuyer);
                
                inQuerystring = false;
            }
            
            if (Model.CurrentStep.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("CurrentStep={0}", Model.CurrentStep);
                
                inQuerystring = false;
            }
            
            if (Model.IsAwarded.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("IsAwarded={0}", Model.IsAwarded);
                
                inQuerystring = false;
            }
            
            if (Model.IsGridActionsAvailable.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("IsGridActionsAvailable={0}", Model.IsGridActionsAvailable);
                
                inQuerystring = false;
            }
            
            if (Model.ContractNoticeUniqueIdentifier.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                
                inQuerystring = false;
            }
            
            if (Model.BuyerDossierState.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("BuyerDossierState={0}", Model.BuyerDossierState);
                
                inQuerystring = false;
            }
            
            if (Model.RequestType.HasValue)
            {
                sb.Append(inQuerystring ? '?' : '&');
                
                sb.AppendFormat("RequestType={0}", Model.RequestType);
                
                inQuerystring = false;
            }
            return sb.ToString();
        }
        
        #endregion

        /// <summary>
        /// Only the Index init action has a link. Any other init action, or a null model, gives
        /// null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;

            // With no braces, this if statement guards the switch statement that follows, so a
            // null Model skips the switch and the method returns null.
            if(Model != null)

            switch (Model.InitAction)
            {
                    case WidgetAuctionInitActionEnum.Index:
                        result = GetIndexHyperLink();
                        break;
            }

            return result;
        }
        
        /// <summary>
        /// With a model, the fixed page id is returned only for the Index perspective, and any
        /// other perspective gives null. Without a model the same id is returned.
        /// </summary>
        protected override string GetPageId() 
        {
            string result = null;
            
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                        case WidgetAuctionPerspectiveEnum.Index:
                        result = "10003839";
                        break;
                }
            }
            else
            {
                result = "10003839";
            }

            return result;
        }

        /// <summary>
        /// Unlike GetPageId, a null model here yields null. Only the Index perspective maps to a
        /// package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                        case WidgetAuctionPerspectiveEnum.Index:
                        result = "tendering.10003839";
                        break;
                }
            }

            return result;
        }

        #region Create Auction 
            
        /// <summary>
        /// Target of the Create button. It takes no arguments and does not rebuild the model; after
        /// the gate passes, CreateAuctionInternal builds the elements and view actions from the
        /// model already present and returns the view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateAuction()
        {
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("CreateAuction"))
            {
                result = CreateAuctionInternal();
                ExecuteAfterActionMetaAction("CreateAuction");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CreateAuction");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult CreateAuctionInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
            
        #endregion

        #region Create Auction Fake 
            
        /// <summary>
        /// Has the same shape as CreateAuction under its own meta-action name, and likewise does
        /// not rebuild the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateAuctionFake()
        {
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("CreateAuctionFake"))
            {
                result = CreateAuctionFakeInternal();
                ExecuteAfterActionMetaAction("CreateAuctionFake");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CreateAuctionFake");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult CreateAuctionFakeInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
            
        #endregion

        #region Refresh 
            
        /// <summary>
        /// Keeps the success message for overriding code through RefreshSuccessMessage. With model
        /// storage on, it only runs the empty bound-arguments hook and updates the context URL; it
        /// does not rebuild the model as Index does.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Refresh(string successMessage)
        {
            _refreshSuccessMessage = successMessage;
            
            if(ModelStorageEnabled)
            {
                ProcessRefreshBoundArguments();
                
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("Refresh"))
            {
                result = RefreshInternal();
                ExecuteAfterActionMetaAction("Refresh");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Refresh");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult RefreshInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessRefreshBoundArguments() 
        {
        }
        #endregion
        
        #region SeeMore 
            
        /// <summary>
        /// Target of the widget's See more trigger. After the gate it renders the view from the
        /// current model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreAuctions()
        {
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("SeeMoreAuctions"))
            {
                result = SeeMoreAuctionsInternal();
                ExecuteAfterActionMetaAction("SeeMoreAuctions");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("SeeMoreAuctions");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult SeeMoreAuctionsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
            
        #endregion

        #region RedirectToEAuction 
            
        /// <summary>
        /// Target of the reference link. The three parameter names match the trigger arguments
        /// built per row. The values are stored for the properties; the Internal method shown here
        /// renders the view without using them.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToEAuction(string docUniqueIdentifier, string market, string externalId)
        {
            _redirectToEAuctionDocUniqueIdentifier = docUniqueIdentifier;
            _redirectToEAuctionMarket = market;
            _redirectToEAuctionExternalId = externalId;
            
            if(ModelStorageEnabled)
            {
                ProcessRedirectToEAuctionBoundArguments();
                
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("RedirectToEAuction"))
            {
                result = RedirectToEAuctionInternal();
                ExecuteAfterActionMetaAction("RedirectToEAuction");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToEAuction");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult RedirectToEAuctionInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessRedirectToEAuctionBoundArguments() 
        {
        }
        #endregion
        
        #region RedirectToEAuctionIFrame 
            
        /// <summary>
        /// Target of the state link. It receives only market and externalId, matching the two
        /// arguments that link sends.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToEAuctionIFrame(string market, string externalId)
        {
            _redirectToEAuctionIFrameMarket = market;
            _redirectToEAuctionIFrameExternalId = externalId;
            
            if(ModelStorageEnabled)
            {
                ProcessRedirectToEAuctionIFrameBoundArguments();
                
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("RedirectToEAuctionIFrame"))
            {
                result = RedirectToEAuctionIFrameInternal();
                ExecuteAfterActionMetaAction("RedirectToEAuctionIFrame");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToEAuctionIFrame");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult RedirectToEAuctionIFrameInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessRedirectToEAuctionIFrameBoundArguments() 
        {
        }
        #endregion
        
        #region RedirectToEAuctionInNewWindow 
            
        /// <summary>
        /// Stores the four arguments, including a nullable isBuyer, then follows the same
        /// gate-and-render flow as the other redirect actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToEAuctionInNewWindow(bool? isBuyer, string docUniqueIdentifier, string market, string externalId)
        {
            _redirectToEAuctionInNewWindowIsBuyer = isBuyer;
            _redirectToEAuctionInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            _redirectToEAuctionInNewWindowMarket = market;
            _redirectToEAuctionInNewWindowExternalId = externalId;
            
            if(ModelStorageEnabled)
            {
                ProcessRedirectToEAuctionInNewWindowBoundArguments();
                
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("RedirectToEAuctionInNewWindow"))
            {
                result = RedirectToEAuctionInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToEAuctionInNewWindow");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToEAuctionInNewWindow");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult RedirectToEAuctionInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessRedirectToEAuctionInNewWindowBoundArguments() 
        {
        }
        #endregion
        
        #region AuctionsPrintPDF 
            
        /// <summary>
        /// Both arguments are nullable or reference types, so a request without them binds them to
        /// null rather than failing, and they are stored as given.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AuctionsPrintPDF(int? index, string nodeId)
        {
            _auctionsPrintPDFindex = index;
            _auctionsPrintPDFNodeId = nodeId;
            
            if(ModelStorageEnabled)
            {
                ProcessAuctionsPrintPDFBoundArguments();
                
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("AuctionsPrintPDF"))
            {
                result = AuctionsPrintPDFInternal();
                ExecuteAfterActionMetaAction("AuctionsPrintPDF");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("AuctionsPrintPDF");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult AuctionsPrintPDFInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessAuctionsPrintPDFBoundArguments() 
        {
        }
        #endregion
        
        #region DeleteEAuctions 
            
        /// <summary>
        /// Takes no arguments. After the gate it renders the view from the model currently held.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteEAuctions()
        {
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("DeleteEAuctions"))
            {
                result = DeleteEAuctionsInternal();
                ExecuteAfterActionMetaAction("DeleteEAuctions");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DeleteEAuctions");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult DeleteEAuctionsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
            
        #endregion

        #region CopyEAuction 
            
        /// <summary>
        /// Takes no arguments. After the gate it renders the view like the other argument-less
        /// actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CopyEAuction()
        {
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("CopyEAuction"))
            {
                result = CopyEAuctionInternal();
                ExecuteAfterActionMetaAction("CopyEAuction");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CopyEAuction");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        protected virtual ActionResult CopyEAuctionInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
            
        #endregion

        #region EAuctionGridOrderBy 
            
        /// <summary>
        /// Goes straight to the Internal method without the before/after meta-actions, and that
        /// method returns an empty result whatever the column and sort values are.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EAuctionGridOrderBy(string columnId, string sort)
        {
            return EAuctionGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult EAuctionGridOrderByInternal(string columnId, string sort)
        {
            
            return new EmptyResult();
        }
            
        #endregion

        /// <summary>
        /// Loads the model from the tendering service unless AvoidCallingInitTransaction is set. In
        /// that case the model keeps what the bound arguments and defaults gave it, and
        /// CurrentPageName is not set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitWidgetAuctionModelResponseMessage response;

                // The client is disposed as soon as the call returns. FillModel runs after the
                // using block, so it works only on the response, never on the client.
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The current user context is cast to the request-caller type the message
                    // constructor takes. A context of another type would throw
                    // InvalidCastException here.
                    var request = new InitWidgetAuctionModelRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)CurrentUserContext);

                    FillInitModelRequestMessage(request);
                    
                    response = serviceClient.InitWidgetAuctionModel(request);
                }

                // The page name is set after FillModel, so OnAfterFillModel runs before
                // CurrentPageName is assigned.
                FillModel(response);
            	Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Auctions Widget"));

            }
        }
        
        /// <summary>
        /// Copies the service response into the model and mirrors each copied value into
        /// OriginalValue as well. Most fields are copied only when the response carries them, so
        /// values bound from Index survive a response that leaves them empty.
        /// </summary>
        protected virtual void FillModel(InitWidgetAuctionModelResponseMessage resp)
        {
            // A null identifier in the response leaves the Index-bound value in place. A non-null
            // value replaces it and also becomes the original value.
            if (resp.ProcedureRequestUniqueIdentifier != null)
            {
                Model.ProcedureRequestUniqueIdentifier.Value = resp.ProcedureRequestUniqueIdentifier;
                Model.ProcedureRequestUniqueIdentifier.OriginalValue = Model.ProcedureRequestUniqueIdentifier.Value;
            }
            
            if (resp.OpportunityDossierUniqueIdentifier != null)
            {
                Model.OpportunityDossierUniqueIdentifier.Value = resp.OpportunityDossierUniqueIdentifier;
                Model.OpportunityDossierUniqueIdentifier.OriginalValue = Model.OpportunityDossierUniqueIdentifier.Value;
            }
            
            if (resp.BuyerDossierState != null)
            {
                Model.BuyerDossierState.Value = resp.BuyerDossierState;
                Model.BuyerDossierState.OriginalValue = Model.BuyerDossierState.Value;
            }
            
            if (resp.ContractNoticeUniqueIdentifier != null)
            {
                Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
                Model.ContractNoticeUniqueIdentifier.OriginalValue = Model.ContractNoticeUniqueIdentifier.Value;
            }
            
            			// The current step is always rebuilt from the response through the
            			// adapter, starting from the step bound by Index. Unlike the identifiers
            			// above, it is not guarded by a null check.
            			Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep );			Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            
            
            if (resp.BuyerDossierUniqueIdentifier != null)
            {
                Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
                Model.BuyerDossierUniqueIdentifier.OriginalValue = Model.BuyerDossierUniqueIdentifier.Value;
            }
            
            // The drop-down flag is copied only when present. The Create button reads .Value.Value
            // on it, so a response without it leaves the model in whatever state it had before.
            var respIsDropDownActionsAvailable = resp.IsDropDownActionsAvailable; 
            if(respIsDropDownActionsAvailable != null) 
            {
                Model.IsDropDownActionsAvailable.Value = resp.IsDropDownActionsAvailable;
                Model.IsDropDownActionsAvailable.OriginalValue = Model.IsDropDownActionsAvailable.Value;
            }
            
            // These three flags are overwritten unconditionally, so a null in the response
            // replaces a value that Index bound from the query string.
            Model.IsBuyer.Value = resp.IsBuyer;
            Model.IsBuyer.OriginalValue = Model.IsBuyer.Value;
            Model.IsAwarded.Value = resp.IsAwarded;
            Model.IsAwarded.OriginalValue = Model.IsAwarded.Value;
            Model.IsGridActionsAvailable.Value = resp.IsGridActionsAvailable;
            Model.IsGridActionsAvailable.OriginalValue = Model.IsGridActionsAvailable.Value;
            
            if (resp.RequestType.HasValue)
            {
                Model.RequestType.Value = resp.RequestType;
                Model.RequestType.OriginalValue = Model.RequestType.Value;
            }
            
			// An auction list is transformed only when it has at least one entry. A null or empty
			// list keeps the empty node from InitializeModelAttributes, which is what makes the
			// grid div hide (0 children).
			if ((resp.EAuctionsForModalDialog != null) && (resp.EAuctionsForModalDialog.Count>0))
			{
			Model.EAuctionsForModalDialog.Value = EauctionsModelsAdapter.Transform( Model.EAuctionsForModalDialog.Value, resp.EAuctionsForModalDialog );
			Model.EAuctionsForModalDialog.OriginalValue = Model.EAuctionsForModalDialog.Value;
			}
            
			if ((resp.EAuctions != null) && (resp.EAuctions.Count>0))
			{
			Model.EAuctions.Value = EauctionsModelsAdapter.Transform( Model.EAuctions.Value, resp.EAuctions );
			Model.EAuctions.OriginalValue = Model.EAuctions.Value;
			}
            
			if ((resp.EAuctionsGrid != null) && (resp.EAuctionsGrid.Count>0))
			{
			Model.EAuctionsGrid.Value = EauctionsModelsAdapter.Transform( Model.EAuctionsGrid.Value, resp.EAuctionsGrid );
			Model.EAuctionsGrid.OriginalValue = Model.EAuctionsGrid.Value;
			}
            
            if (resp.EAuctionsGridSearchCriteria != null)
            {
                Model.EAuctionsGridSearchCriteria.Value = resp.EAuctionsGridSearchCriteria;
                Model.EAuctionsGridSearchCriteria.OriginalValue = Model.EAuctionsGridSearchCriteria.Value;
            }
            
            var respIsOnPrintMode = resp.IsOnPrintMode; 
            if(respIsOnPrintMode != null) 
            {
                Model.IsOnPrintMode.Value = resp.IsOnPrintMode;
                Model.IsOnPrintMode.OriginalValue = Model.IsOnPrintMode.Value;
            }

			// The selected ids are rebuilt from scratch only when the response has at least one.
			// Each id string becomes its own child node, in the order the response lists them.
			if ((resp.SelectedIds != null) && (resp.SelectedIds.Count>0))
			{
			Model.SelectedIds.Value = new NodeBase<StringValueNode>();
			Model.SelectedIds.OriginalValue = Model.SelectedIds.Value;
				foreach (string respSelectedIdsNode in resp.SelectedIds.Items )
				{
				Model.SelectedIds.Value.AddChildNode(new StringValueNode(respSelectedIdsNode));
				}
			}
            
            // The create permission is copied only when present. The Create button's visibility
            // reads it with .Value.Value at render time.
            if (resp.UserHasCreatePermission.HasValue)
            {
                Model.UserHasCreatePermission.Value = resp.UserHasCreatePermission;
                Model.UserHasCreatePermission.OriginalValue = Model.UserHasCreatePermission.Value;
            }
            
            // Runs after every field has been copied, so an override can adjust the fully loaded
            // model.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the request only for the Index init action. For any other init action the request
        /// goes out with nothing from this method.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitWidgetAuctionModelRequestMessage req)
        {
            if(Model.InitAction == WidgetAuctionInitActionEnum.Index)
            {
                req.OpportunityDossierUniqueIdentifier = _indexOpportunityDossierUniqueIdentifier;
                req.ProcedureRequestUniqueIdentifier = _indexProcedureRequestUniqueIdentifier;
                req.BuyerDossierUniqueIdentifier = _indexBuyerDossierUniqueIdentifier;
                // isBuyer, isAwarded and isGridActionsAvailable must have been supplied to Index,
                // because .Value on an empty nullable throws InvalidOperationException before the
                // service is called. The step goes through the same adapter that FillModel uses in
                // the other direction.
                req.IsBuyer = _indexIsBuyer.Value;
                req.CurrentStep = ProcedureProfileModelsAdapter.Transform(_indexCurrentStep);
                req.IsAwarded = _indexIsAwarded.Value;
                req.IsGridActionsAvailable = _indexIsGridActionsAvailable.Value;
                req.ContractNoticeUniqueIdentifier = _indexContractNoticeUniqueIdentifier;
                req.BuyerDossierState = _indexBuyerDossierState;
                req.RequestType = _indexRequestType;
            
                // The init action name is sent as the enum member's name, as given by ToString.
                req.ControllerInitActionName = WidgetAuctionInitActionEnum.Index.ToString();
            }
        }
    }
}
