/*
 * Builds and serves a screen that lists markets in a paged grid with one checkbox per row, plus
 * Cancel and Confirm buttons. The Multiple GET action stores the passed market codes, builds a
 * fresh model when model storage is enabled and renders the view. When it is not suppressed,
 * InitModelInternal fetches the market lists from CommonServiceClient and FillModel copies them
 * into the model. InitializeElements builds the form, then the grid, then the button div, and each
 * initializer skips its work when its field is already set. Confirm and grid paging both post the
 * checked rows, and that selection is written into Model.SelectedMarketCodes, which every row
 * reads to decide whether its checkbox starts checked. Multiple, SelectMultiple and CancelAction
 * all pass through the same sequence: a credit check, a before-action hook, the internal method,
 * an after-action hook, and credit booking on success.
 */
namespace AlneDex.EvaluationManagement.Mvc.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Text;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Filters.BusinessFilters;
    using Fenlalio.CommonLibrary.MvcLib.Search;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Convertors;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.DataAccess.Criterias;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.Security.Services.Contracts;
    using Fenlalio.CommonLibrary.Security.Services.Contracts.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
    using Fenlalio.CommonLibrary.Services.Contracts.References;
    using Fenlalio.CommonLibrary.Security.Services.References.Enum;
    using Fenlalio.CommonLibrary.Security.Services.References.Models;
    using Fenlalio.CommonLibrary.Security.Services.References.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Security.References.Models;
    using Fenlalio.CommonLibrary.MvcLib.References.Models;
    using Fenlalio.CommonLibrary.Services.References.Http;
    using AlneDex.EvaluationManagement.Mvc.ResourceGenerator;
using Fenlalio.CommonLibrary.ObjectModel.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Security.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Security.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Application;
using Fenlalio.CommonLibrary.References.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Data;

    using Fenlalio.CommonLibrary.ObjectModel.Queries;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Translations.Popovers;
    using System.Web.Routing;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Translations;

    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Markets;
    using AlneDex.Mvc.Marketplace.References;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.EvaluationManagement.Services.Contracts.Common;
    using AlneDex.EvaluationManagement.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Security.ViewElements.Element;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.EvaluationManagement.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using AlneDex.Services.Marketplace.Contracts.ValueObjects;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popover;
    using AlneDex.EvaluationManagement.Mvc.Common.Models;

    using ModelType = AlneDex.EvaluationManagement.Mvc.Common.Models.AssociateMarketModel;

    /// <summary>
    /// This class is intended to serve as a base class for the controller
    /// AlneDex.EvaluationManagement.Mvc.Common.AssociateMarketController and 
    /// if any modifications are to be made, they should be inside this class so they don't 
    /// get lost in case of a code regeneration.
    /// </summary>
    public abstract partial class AssociateMarketControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Common.Models.AssociateMarketModel>
    {
        #region Constants and Fields

        /// <summary>
        /// Name of the Area in which this controller and it's views 
        /// are located.
        /// </summary>
        private const string AREA_NAME = "Common";

        /// <summary>
        /// Name of the controller.
        /// </summary>
        private const string CONTROLLER_NAME = "AssociateMarket";

        /// <summary>
        /// Name of the main view.
        /// </summary>
        private const string VIEW_NAME = "AssociateMarket";

        /// <summary>
        /// Stores the value of the CurrentPerspective
        /// </summary>
        private AssociateMarketPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Root of the element tree. It stays null until InitializeMainFormElement builds it, and
        /// the child initializers read it as their ParentElement.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Grid bound to Model.AllMarkets. A non-null value makes InitializeMarketsGridElement
        /// return without rebuilding columns, rows or the paginator.
        /// </summary>
        protected MVCViewGrid _grdMarketsGrid;

        /// <summary>
        /// Container for the two action buttons. Its null check in
        /// InitializeActionsButtonsDivElement keeps the buttons from being added twice.
        /// </summary>
        protected MVCViewDiv _divActionsButtonsDiv;

        /// <summary>
        /// Cancel link wired to the CancelAction endpoint.
        /// </summary>
        protected MVCViewLink _lnkCancelButton;

        /// <summary>
        /// Confirm button that posts the grid selection to SelectMultiple.
        /// </summary>
        protected MVCViewButton _btnConfirm;
        #endregion

        #region Public Properties

        /// <summary>
        /// Name of the Release in which this controller and it's views 
        /// are located.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
            }
        }

        /// <summary>
        /// Name of the Area in which this controller and it's views 
        /// are located.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Name of the controller.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Name of the main view.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The screen code of the current page
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Also used as the prefix of the credit codes booked after successful actions, for
                // example ScreenCode + ".AssociateMarket.Multiple", and as the key for the
                // page-name label read in InitModelInternal.
                return "EvaluationManagement.Common.AssociateMarket";
            }
        }

        /// <summary>
        /// GetSet MultipleAlreadyAssociatedMarketsCodes
        /// Description: Coma separated codes of markets already associated to the document 
        /// </summary>
        public string MultipleAlreadyAssociatedMarketsCodes
        {
            get
            {
                // Holds the raw string passed to Multiple exactly as received. Nothing here splits
                // it into codes or checks it, so a null or empty argument is stored as is.
                return _multipleAlreadyAssociatedMarketsCodes;
            }
            set
            {
                this._multipleAlreadyAssociatedMarketsCodes = value;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Stores the value of the MultipleAlreadyAssociatedMarketsCodes
        /// </summary>
        private string _multipleAlreadyAssociatedMarketsCodes;
        #endregion

        /// <summary>
        /// Excluded from serialization. A deserialized controller therefore starts with null here,
        /// and BreadCrumbAvailabledScreenCodes recreates the list on demand.
        /// </summary>
        [NonSerialized]
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets or sets the list of the previous screens to be display on the breadcrumb,
        /// the last ones to be included (if there are too many) would be the first ones and 
        /// the most recent ones
        /// </summary>
        /// <returns>The list of screens previous to the current one</returns>
        
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Created on the first call, and the same instance is returned on later calls.
            // Anything a caller adds to the returned list is seen by every later caller, and with
            // no additions the breadcrumb gets an empty list.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #region Initializers

        protected override bool DisableAccessValidation() 
        {
            return true;
        }

        /// <summary>
        /// The main form of this view, initializes the form.
        /// If the element is currently not initialized then it is initialized, otherwise it gets only recalculates the element's children.
        /// All the initializers called will be called directly or indirectly from this one.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes repeated calls harmless: once the form exists, nothing is
            // rebuilt or re-added and ViewData is not written again.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    CssClass = "Padding20"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The form is assigned before this call because the grid initializer uses
                // _frmMainForm as the grid's ParentElement. Calling it earlier would leave the
                // grid with a null parent.
                InitializeMarketsGridElement();
                _frmMainForm.ChildElements.Add(_grdMarketsGrid);
                InitializeActionsButtonsDivElement();
                _frmMainForm.ChildElements.Add(_divActionsButtonsDiv);
                // Stored under the same string as the element Id. Only the branch that builds a
                // new tree writes it.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMarketsGridElement()
        {
            if (_grdMarketsGrid == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // empty text.
                var strEmpty = new StringValueWrapper("");

                // ValueNode is a lambda, so Model.AllMarkets is read when the grid evaluates it,
                // not when the grid is constructed.
                _grdMarketsGrid = new MVCViewGrid("EvaluationManagement.Common.AssociateMarket.grdMarketsGrid")
                {
                    Controller = this,
                    Id = "grdMarketsGrid",
                    ValueNode = () => Model.AllMarkets,
                    ParentElement = _frmMainForm, 
                    HelpText = strEmpty, 
                    Title = strEmpty, 
                    TableCssClass = "FenlalioGrid"
                };

                _grdMarketsGrid.IsSelectable = true;
                _grdMarketsGrid.IsMultiSelection = true;

                // A paginator is attached only when AllMarkets already holds a node. With no
                // loaded markets the grid gets no paginator and no active paginator.
                if (Model.AllMarkets.Value != null)
                {
                    // The paginator takes the loaded node's child count and its more-rows flag.
                    // Its page changes post to MarketsGridGoToPage in this area and controller,
                    // and int.Parse("5") fixes the page size at 5 rows.
                    var mvcViewGridPaginator = new MVCViewNumberedPaginatorGrid(Model.AllMarkets.Value.ChildNodesCount, Model.AllMarkets.Value.HasMoreChildNodes, _grdMarketsGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger
                        { 
                            AreaName = AREA_NAME, 
                            ActionName = "MarketsGridGoToPage", 
                            ControllerName = CONTROLLER_NAME,
                        },
                        PageSize = int.Parse("5")
                    };
                    _grdMarketsGrid.Paginators.Add(mvcViewGridPaginator);
                    // The paginator is also made the active one, which is the paginator the grid
                    // uses for its current paging state.
                    _grdMarketsGrid.ActivePaginator = mvcViewGridPaginator;
                }

                // Narrow 5% header cell with no text and no ordering. It exists only to hold the
                // select-all checkbox.
                var thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdMarketsGrid_thCheck",
                    Text = new StringValueWrapper(string.Empty), 
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };
                _grdMarketsGrid.HeaderColumns.Add(thCheck);
                // Header checkbox with HasSelectAll set. Its Name is the grid's own name, which
                // differs from the row checkboxes, whose Name is "grdMarketsGrid_chkCheck".
                var chkCheck = new MVCViewCheckBox(null)
                {
                    Id = "grdMarketsGrid_chkCheck", 
                    IsVisible = new BooleanValueWrapper(true),
                    Name = "grdMarketsGrid",
                    IsChecked = false,
                    InsideColumnHeader = true,
                    HasSelectAll = true
                };
                thCheck.CheckBox = chkCheck;
                // Column header for the market name, with ordering turned off. The odd Id string
                // is passed through unchanged.
                var thMarketNameColumn = new MVCViewGridHeaderColumn("EvaluationManagement.Common.AssociateMarket.tdMarketNameColumn@")
                {
                    Id = "grdMarketsGrid_thMarketNameColumn",
                    Text = new StringValueWrapper("Market"), 
                    DisplayOrderBy = false
                };
                _grdMarketsGrid.HeaderColumns.Add(thMarketNameColumn);
                // Called once per market node with that node's row index. Every call builds a
                // complete row: a selection cell holding a checkbox and a hidden code, and a name
                // cell holding a span.
                var gridRowCreator = new MVCViewGridRowCreator<MarketRefModelValueNode>((rowIdxMarketsGrid, item) =>
                {   
                    var mvcViewRow = new MVCViewGridRow(_grdMarketsGrid, rowIdxMarketsGrid)
                    {
                        Controller = this
                    };
                    // A row inherits the grid's visibility, so hiding the grid also hides every
                    // row built afterwards.
                    mvcViewRow.IsVisible = _grdMarketsGrid.IsVisible;
                    var tdCheckColumn = new MVCViewGridColumn(mvcViewRow)
                    {
                        Id = "grdMarketsGrid_tdCheck",
                        HeaderId = "grdMarketsGrid_thCheck",
                        CssClass = "GridSelectionCell"
                    };
                    mvcViewRow.Columns.Add(tdCheckColumn);
                    // Each checkbox Id carries the row index, so row 2 becomes
                    // "grdMarketsGrid_chkCheck_2". The shared Name groups every row checkbox
                    // together. A box starts checked only when SelectedMarketCodes has a value and
                    // one of its entries equals this row's MarketCode: with a selection of
                    // {"A","C"}, rows A and C are checked and row B is not.
                    var chkMarketsGridCheckColumn = new MVCViewCheckBox(null)
                    {
                        Id = string.Format("grdMarketsGrid_chkCheck_{0}", rowIdxMarketsGrid), 
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = "grdMarketsGrid_chkCheck",
                        HasSelectAll = true,
                        IsChecked = this.Model.SelectedMarketCodes.HasValue && this.Model.SelectedMarketCodes.Value.Any(obj => obj.Value.Equals(item.Value.MarketCode.Value))
                    };
                    
                    chkMarketsGridCheckColumn.Controller = this;
                    tdCheckColumn.Elements.Add(chkMarketsGridCheckColumn);
                    // Hidden field in the same cell as the checkbox that carries the row's
                    // MarketCode, so each checked box sits next to the code it stands for. The Id
                    // again includes the row index, for example
                    // "grdMarketsGrid_tdCheck_2_chkCheck_hdfRowValue".
                    var hdfMarketsGridHdfRowValueColumn1 = new MVCViewHidden(null)
                    {
                        Id = string.Format("grdMarketsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMarketsGrid),
                        Name = "grdMarketsGrid_hdfRowValue",
                        Value = item.Value.MarketCode
                    };
                    
                    hdfMarketsGridHdfRowValueColumn1.Controller = this;
                    tdCheckColumn.Elements.Add(hdfMarketsGridHdfRowValueColumn1);
                    // Name cell for the row. Its span is built by
                    // InitializeMarketNameColumnMarketNameSpanElement with this cell passed in as
                    // the span's parent.
                    var tdMarketNameColumnMarketNameColumn = new MVCViewGridColumn(mvcViewRow)
                    {
                        Id = "grdMarketsGridtd_thMarketNameColumn",
                        HeaderId = "grdMarketsGrid_thMarketNameColumn"
                    };
                    mvcViewRow.Columns.Add(tdMarketNameColumnMarketNameColumn);
                    var spnMarketNameSpan = InitializeMarketNameColumnMarketNameSpanElement(tdMarketNameColumnMarketNameColumn, item, rowIdxMarketsGrid);
                    tdMarketNameColumnMarketNameColumn.Elements.Add(spnMarketNameSpan);
                    return mvcViewRow;
                });
                // Pairs Model.AllMarkets with the per-row lambda above. That lambda produces one
                // row for each MarketRefModelValueNode child of the collection.
                _grdMarketsGrid.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator<MarketRefModelValueNode, MarketRefModel>(Model.AllMarkets, gridRowCreator);
                // The node gets an identifier named "grdMarketsGrid" only when it exists and is
                // enabled, which links the model node to the grid by name.
                if (!ReferenceEquals(Model.AllMarkets, null) && Model.AllMarkets.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.AllMarkets)
                    {
                        Name = "grdMarketsGrid"
                    };
                    Model.AllMarkets.NodeId = nodeId;
                }   
            }
        }

        /// <summary>
        /// The main form of this view, element spnMarketNameSpan initialization.
        /// If the element is currently not initialized then it is initialized, otherwise it gets only recalculates the element's children.
        /// All the initializers called will be called directly or indirectly from this one.
        /// </summary>
        public virtual MVCViewSpan InitializeMarketNameColumnMarketNameSpanElement(MVCViewElement marketNameColumnColumn, AlneDex.Mvc.Marketplace.References.Models.MarketRefModelValueNode item, int rowIdxMarketsGrid)
        {
            // Unlike the other initializers, this one has no null check: every call builds a new
            // span for the given row. Text is null when the row item or its Name has no value,
            // while ValueNode still points at item.Value.Name.
            MVCViewSpan spnMarketNameSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format ("tdMarketNameColumn_spnMarketNameSpan_{0}", rowIdxMarketsGrid),
                ValueNode = () => item.Value.Name,
                ParentElement = marketNameColumnColumn,
                Text =
                    (item.HasValue && item.Value.Name.HasValue)
                        ? item.Value.Name
                        : null
            };
            // This branch runs only when the market name's wrapper is a StringFormatValueWrapper.
            // Each format value becomes an entry with an empty DataField and the value as its
            // SentenceCode, or an empty string when the value is missing, and the list is
            // serialized into the data-sentencevalues attribute.
            if (spnMarketNameSpan.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = spnMarketNameSpan.Text as StringFormatValueWrapper;
                foreach (var value in stringFormat.Values)
                {
                    sentenceValues.Add(new { DataField = string.Empty, SentenceCode = value.HasValue ? value.Value : string.Empty });
                }
                spnMarketNameSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The node identifier's name matches the span Id for the same row: for row 3, both are
            // "tdMarketNameColumn_spnMarketNameSpan_3". It is set only when the item has a value,
            // Name is not null and Name is enabled.
            if (item.HasValue && !ReferenceEquals(item.Value.Name, null))
            {
                if (item.Value.Name.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                    nodeId.Name = string.Format ("tdMarketNameColumn_spnMarketNameSpan_{0}", rowIdxMarketsGrid);

                    item.Value.Name.NodeId = nodeId;
                }   
            }
            return spnMarketNameSpan;
        }



        /// <summary>
        /// Same lazy pattern as the form. Cancel is added before Confirm, and that is their order
        /// in the div's child collection.
        /// </summary>
        public virtual void InitializeActionsButtonsDivElement()
        {
            if (_divActionsButtonsDiv == null)
            {
                // ParentElement reads _frmMainForm, which is set when this runs from
                // InitializeMainFormElement. A direct call before the form exists would leave the
                // div without a parent.
                _divActionsButtonsDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divActionsButtonsDiv",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainForm
                };
                _divActionsButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeCancelButtonElement();
                _divActionsButtonsDiv.ChildElements.Add(_lnkCancelButton);
                
                InitializeConfirmElement();
                _divActionsButtonsDiv.ChildElements.Add(_btnConfirm);
            }
        }

        public virtual void InitializeCancelButtonElement()
        {
            if (_lnkCancelButton == null)
            {
                // One "Cancel" wrapper is shared by HelpText, Title and Text. OpenInNewWindow
                // always evaluates to false.
                var strCancel = new StringValueWrapper("Cancel");
                
                _lnkCancelButton = new MVCViewLink("EvaluationManagement.Common.AssociateMarket.lnkCancelButton")
                {
                    Controller = this,
                    Id = "lnkCancelButton",
                    CssClass = "FenlalioBlueButton ActionLink MarginRight10",
                    ParentElement = _divActionsButtonsDiv,
                    HelpText = strCancel,
                    Title = strCancel,
                    Text = strCancel,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                if (_lnkCancelButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _lnkCancelButton.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { DataField = string.Empty, SentenceCode = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls CancelAction with an Ajax GET and blocks the form while the call
                // runs. No arguments are sent, which matches CancelAction taking no parameters.
                _lnkCancelButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "CancelAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Uses the same "AssociateMarket.CancelAction" key that CancelAction passes to
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new[]{"AssociateMarket.CancelAction"}, _lnkCancelButton);
            }
        }

        public virtual void InitializeConfirmElement()
        {
            if (_btnConfirm == null)
            {
                // One "Confirm" wrapper is shared by HelpText, Title and Text.
                var strConfirm = new StringValueWrapper("Confirm");
                
                _btnConfirm = new MVCViewButton("EvaluationManagement.Common.AssociateMarket.btnConfirm")
                {
                    Controller = this,
                    Id = "btnConfirm",
                    CssClass = "btn btn-main MarginLeft10",
                    ParentElement = _divActionsButtonsDiv,
                    HelpText = strConfirm,
                    Title = strConfirm,
                    Text = strConfirm
                };
                
                if (_btnConfirm.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _btnConfirm.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { DataField = string.Empty, SentenceCode = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts with Ajax to SelectMultiple. The argument name
                // "grdMarketsGridSelection" must stay equal to SelectMultiple's parameter name,
                // because MVC model binding matches posted values to parameters by name. Renaming
                // either side would leave the selection null.
                _btnConfirm.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SelectMultiple",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument
                                                                {
                                                                    // The value is the multi-selection state of the grid
                                                                    // whose id comes from GetId("grdMarketsGrid"), so
                                                                    // the checked rows are sent, not a single value.
                                                                    Name = "grdMarketsGridSelection",
                                                                    Value =  new MVCViewSelectionArgumentValue
                                                                    {
                                                                     GridId = GetId("grdMarketsGrid"),
                                                                     MultiSelection = true
                                                                    }, 
                                                                }
                        }
                                        )
                });
                // Uses the same "AssociateMarket.SelectMultiple" key that SelectMultiple checks
                // for credits.
                GetServiceActionConfiguration(new[]{"AssociateMarket.SelectMultiple"}, _btnConfirm);
            }
        }

        /// <summary>
        /// This method initializes all the elements in this class by calling
        /// the initializer for all the main elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, then this screen's tree is built.
            // OnAfterInitializeElements runs last, so the hook sees fully built elements.
            base.InitializeElements();

            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns a value only for the Multiple perspective with key "Title". It gives "Associate
        /// Market" and, when an element is passed, sets that element's sentence code. Any other key
        /// or perspective returns null, so Default with "Title" gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case AssociateMarketPerspectiveEnum.Multiple:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Associate Market");
                        if (element != null)
                        {
                            element.SetSentenceCode("EvaluationManagement.Common.AssociateMarket.Multiple_Title");
                        }
                    }

                    break;
                case AssociateMarketPerspectiveEnum.Default:
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Same selection rule as the value placeholder. Multiple with "Title" gives an
        /// empty-string wrapper, and every other case gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case AssociateMarketPerspectiveEnum.Multiple:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                case AssociateMarketPerspectiveEnum.Default:
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Same selection rule as the help-text placeholder, with an empty-string wrapper only for
        /// Multiple with "Title".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case AssociateMarketPerspectiveEnum.Multiple:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                case AssociateMarketPerspectiveEnum.Default:
                default:
                    break;
            }
            return result;
        }



        /// <summary>
        /// This method can be used to set the relations that have references declared 
        /// in this controller to null so that the objects are not saved to TempData,
        /// it helps optimize the amount of memory/storage used.
        /// </summary>
        protected virtual void CleanElements()
        {
            // After these fields are cleared, the next InitializeMainFormElement call rebuilds the
            // form, the button div and both buttons because their null checks pass again.
            // _grdMarketsGrid is left as is, so the rebuilt form reuses the existing grid
            // instance.
            _frmMainForm = null;
            _divActionsButtonsDiv = null;
            _lnkCancelButton = null;
            _btnConfirm = null;
        }

        /// <summary>
        /// Use this method to override logic that the Model should perform where fields need to be initialized, etc;
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Method that initializes the Model attributes, e.g.: Extensible Attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {            
        }

        /// <summary>
        /// Receieves the Main Form with the button that was clicked and sets the data on the Model
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #region Multiple

        #endregion Multiple

        #endregion

        /// <summary>
        /// Method that instantiates the model if it hadn't been instantiated before
        /// </summary>
        protected override ModelType CreateModel()
        {
            
                    // The init action is always Multiple. The perspective is passed as stored and
                    // may be null, whereas the Multiple action falls back to the Multiple
                    // perspective.
                    return new AlneDex.EvaluationManagement.Mvc.Common.Models.AssociateMarketModel(AssociateMarketInitActionEnum.Multiple, _currentPerspective);
                    
        }

        #region Actions

        #region Multiple

        /// <summary>
        /// Must by called by the controller instanciating view if init is to be performed in multiple mode
        /// </summary>
        /// <param name="alreadyAssociatedMarketsCodes">Comma separated list of codes of markets already associated with the given document</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Multiple(String alreadyAssociatedMarketsCodes)
        {
            // Stored before any other step, so the string is kept whichever branch runs and
            // whether or not model storage is enabled.
            this._multipleAlreadyAssociatedMarketsCodes = alreadyAssociatedMarketsCodes;
            // With model storage enabled, the model is replaced rather than reused. The steps run
            // in this order: the pre-creation hook, construction, the post-creation hook,
            // attributes, bound arguments, defaults, and finally the context URL, which is built
            // from the new model.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The model instance needs to be populated with the Perspective and the InitAction
                Model = new AlneDex.EvaluationManagement.Mvc.Common.Models.AssociateMarketModel(AssociateMarketInitActionEnum.Multiple, _currentPerspective.HasValue ? _currentPerspective.Value : AssociateMarketPerspectiveEnum.Multiple);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessMultipleBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }            
            // Stays empty for Ajax requests that fail the credit check or the before-action hook,
            // so those requests get no view back.
            ActionResult resultMultiple = new EmptyResult();
            // The action body runs only when credits are available for this action's key.
            if (HasCreditsToPerformAction("AssociateMarket.Multiple"))
            {
                if (ExecuteBeforeActionMetaAction("Multiple"))
                {
                    resultMultiple = MultipleInternal();
                    ExecuteAfterActionMetaAction("Multiple");
                    // Credits are booked only after the internal method and the after-action hook
                    // have run and the action reports success.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AssociateMarket.Multiple",
                                                                                                 "AssociateMarket", "EvaluationManagement");
                    }
                }
                else
                {
                	// When the before-action hook refuses, a message is added. Non-Ajax requests
                	// still get the full view with elements built, while Ajax requests get the
                	// empty result.
                	AddExecuteBeforeActionFailedMessage("Multiple");                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultMultiple = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path handles Ajax the same way: a full view only for
                // non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultMultiple = View(ViewName, Model);
                }
            }
            return resultMultiple;
        }

        /// <summary>
        /// Must by called by the controller instanciating view if init is to be performed in multiple mode
        /// </summary>
        protected virtual ActionResult MultipleInternal()
        {
            // The model is initialized first. If that starts a redirect, an empty result is
            // returned so no view is rendered over it.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Skipping element initialization still returns the view, just without the element
            // tree or view actions built here.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes the arguments of Multiple and replaces the Model's values if necessary
        /// </summary>
        protected virtual void ProcessMultipleBoundArguments()
        {
        }

        /// <summary>
        /// Method Created for construction of a Breadcrumb item's hyperlink for the "Multiple" action.
        /// Serves to construct a link of this type: "Common/AssociateMarket/Multiple?Perspective=Multiple".
        /// </summary>
        protected virtual string GetMultipleHyperLink()
        {       
            // For the Multiple perspective this gives
            // "Common/AssociateMarket/Multiple?Perspective=Multiple", because formatting an enum
            // writes its name. The market codes passed to Multiple are not part of the link.
            StringBuilder multipleHyperLink = new StringBuilder();
            
            multipleHyperLink.Append(@"Common/AssociateMarket/Multiple");            
            multipleHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                    
              	
            return multipleHyperLink.ToString();
        }

        #endregion

        #region ScreenCodes, Hyperlinks and other overrides

        /// <summary>
        /// Implements method from the BaseController in order to details the controller
        /// hyperlinks based on the model state and Init Action
        /// </summary>
        protected override string GetHyperLink()
        {
            // Returns null when there is no model or when InitAction is anything other than
            // Multiple.
            string resultHyperLink = null;
        	if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case AssociateMarketInitActionEnum.Multiple:
                        resultHyperLink = GetMultipleHyperLink();                    
                        break;
                }
            }
            return resultHyperLink;
        }

        protected override string GetPageId()
        {
            // A null model gets the same id as the Default perspective. A model with a perspective
            // that is neither Default nor Multiple gets null.
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AssociateMarketPerspectiveEnum.Default)
                {
                    result = "25000599";
                }
                else if (Model.CurrentPerspective == AssociateMarketPerspectiveEnum.Multiple)
                {
                    result = "25000614";
                }
            }
            else
            {
                result = "25000599";
            }
            return result;
        }

        protected override string GetPackageId()
        {
            // Follows GetPageId except that a null model yields null here, not the Default package
            // id.
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AssociateMarketPerspectiveEnum.Default)
                {
                    result = "common.25000599";
                }
                else if (Model.CurrentPerspective == AssociateMarketPerspectiveEnum.Multiple)
                {
                    result = "common.25000614";
                }
            }
            return result;
        }
        #endregion

        #region SelectMultiple

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectMultiple(
            string grdMarketsGridSelection)
        {
            // The posted selection is written to the model only when model storage is enabled.
            // Without it, this action does not read the posted selection.
            if (ModelStorageEnabled)
            {
                ProcessSelectMultipleSelectionArguments(
            grdMarketsGridSelection);
                UpdateCurrentContextUrl();
            }            
            ActionResult resultSelectMultiple = new EmptyResult();
            // The same credit and hook sequence as Multiple, under the key
            // "AssociateMarket.SelectMultiple".
            if (HasCreditsToPerformAction("AssociateMarket.SelectMultiple"))
            {
                if (ExecuteBeforeActionMetaAction("SelectMultiple"))
                {
                    resultSelectMultiple = SelectMultipleInternal();
                    ExecuteAfterActionMetaAction("SelectMultiple");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AssociateMarket.SelectMultiple",
                                                                                                 "AssociateMarket", "EvaluationManagement");
                    }
                }
                else
                {
                	AddExecuteBeforeActionFailedMessage("SelectMultiple");                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultSelectMultiple = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultSelectMultiple = View(ViewName, Model);
                }
            }
            return resultSelectMultiple;
        }

        /// <summary>
        /// Rebuilds elements and view actions and re-renders the main view. Because rows read
        /// SelectedMarketCodes, the checkboxes reflect the selection that was just applied.
        /// </summary>
        protected virtual ActionResult SelectMultipleInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes the arguments of SelectMultiple
        /// </summary>
        /// <param name="grdMarketsGridSelection">From :Markets(Market)</param>
        protected virtual void ProcessSelectMultipleSelectionArguments(
            string grdMarketsGridSelection)
        {
            // ParseGridSelection turns the posted grid selection string into a list, and
            // SetValueFromSelectionList writes it into SelectedMarketCodes. The checkbox state of
            // each row is read from that value.
            Model.SelectedMarketCodes.SetValueFromSelectionList(ParseGridSelection(grdMarketsGridSelection));
        }
        #endregion

        #region CancelAction

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CancelAction()
        {
            // No model is set up here. The action relies on whatever model the controller already
            // has, then follows the same credit and hook sequence.
            ActionResult resultCancelAction = new EmptyResult();
            if (HasCreditsToPerformAction("AssociateMarket.CancelAction"))
            {
                if (ExecuteBeforeActionMetaAction("CancelAction"))
                {
                    resultCancelAction = CancelActionInternal();
                    ExecuteAfterActionMetaAction("CancelAction");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AssociateMarket.CancelAction",
                                                                                                 "AssociateMarket", "EvaluationManagement");
                    }
                }
                else
                {
                	AddExecuteBeforeActionFailedMessage("CancelAction");                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultCancelAction = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultCancelAction = View(ViewName, Model);
                }
            }
            return resultCancelAction;
        }

        /// <summary>
        /// Renders the main view again from the current model after rebuilding elements and view
        /// actions.
        /// </summary>
        protected virtual ActionResult CancelActionInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion

        #region MarketsGridGoToPage

        /// <summary>
        /// Used to Request the Model in an AJAX-like post to update the selected market grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MarketsGridGoToPage(int startIdx, int endIdx, int pageNumber, AssociateMarketPerspectiveEnum? currentPerspective, AssociateMarketInitActionEnum? currentInitAction, string grdMarketsGridSelection)
        {
            // Only when storage is off and no model exists, the posted perspective is kept where
            // CreateModel reads it. The init transaction is switched off, so InitModelInternal
            // skips the service call while the model is created.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // The posted checkbox selection is applied to SelectedMarketCodes once a model exists;
            // each rendered row then takes its checked state from that list.
            this.Model.SelectedMarketCodes.SetValueFromSelectionList(ParseGridSelection(grdMarketsGridSelection));
            // The posted indices and page number go to the paging logic unchanged, after the
            // selection has been applied.
            return MarketsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        #endregion

        #region MarketsGridOrderBy

        /// <summary>
        /// Used to Request the Model in an AJAX-like post to order the order of rows in the selected list of markets.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MarketsGridOrderBy(string columnId, string sort, string grdMarketsGridSelection)
        {
            // Forwards all three values unchanged. Unlike MarketsGridGoToPage, the selection is
            // passed along rather than written into the model here.
            return MarketsGridOrderByInternal(columnId, sort, grdMarketsGridSelection);
        }

        /// <summary>
        /// Method MarketsGridOrderByInternal.
        /// Description: Changes page order by
        /// </summary>
        protected virtual ActionResult MarketsGridOrderByInternal(string columnId, string sort, string grdMarketsGridSelection)
        {
            return new EmptyResult();
        }
        #endregion

        #endregion

        #region Model

        /// <summary>
        /// Overrides the base Init method in order to make an init transaction, filling the model with 
        /// the response.
        /// </summary>
        protected override void InitModelInternal()
        {
            // Set by MarketsGridGoToPage when it rebuilds a model, so that path creates the model
            // without calling the service or setting the page name.
            if (!AvoidCallingInitTransaction)
            {
                InitAssociateMarketModelResponseMessage resp = null;
                // The client is disposed as soon as the call returns, and the response is used
                // only afterwards in FillModel.
                using (var client = new CommonServiceClient())
                {
            
                    // The request carries the current user context. FillInitModelRequestMessage
                    // adds nothing further for the Multiple init action.
                    var req = new InitAssociateMarketModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitAssociateMarketModel(req);
                }
                FillModel(resp);
                // The page name comes from the screen label for ScreenCode, with "Associate
                // Market" passed as the default text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Associate Market"));
            }
        }

        /// <summary>
        /// Receives the response type and is supposes to update the current Model
        /// </summary>
        /// <param name="resp">The response to fill with</param>
        protected virtual void FillModel(InitAssociateMarketModelResponseMessage resp)
        {
             // Each response list is copied only when it is non-null and has at least one item. An
             // empty or missing list leaves the model's existing value untouched, so a response
             // with zero selected codes keeps the previous selection.
             if (resp.AllMarkets != null && resp.AllMarkets.Count > 0)
            {
                // Markets are converted into reference models by the adapter, and OriginalValue is
                // then pointed at the same object as Value.
                Model.AllMarkets.Value = ReferencesModelsAdapter.Transform(Model.AllMarkets.Value, resp.AllMarkets);
                Model.AllMarkets.OriginalValue = Model.AllMarkets.Value;
            }
            if (resp.AlreadyAddedMarketCodes != null && resp.AlreadyAddedMarketCodes.Count > 0)
            {
                // A new node is created and OriginalValue is assigned before the loop. Because
                // both refer to the same object, the codes added below also appear under
                // OriginalValue: three codes in the response give one node with three children,
                // seen through both properties.
                Model.AlreadyAddedMarketCodes.Value = new NodeBase<StringValueNode>();
                Model.AlreadyAddedMarketCodes.OriginalValue = Model.AlreadyAddedMarketCodes.Value;
                foreach (var item in resp.AlreadyAddedMarketCodes.Items)
                {
                    Model.AlreadyAddedMarketCodes.Value.AddChildNode(new StringValueNode(item));
                }
            }
            if (resp.SelectedMarketCodes != null && resp.SelectedMarketCodes.Count > 0)
            {
                // The selected codes are built the same way and become what each grid row compares
                // its MarketCode against when deciding its checked state.
                Model.SelectedMarketCodes.Value = new NodeBase<StringValueNode>();
                Model.SelectedMarketCodes.OriginalValue = Model.SelectedMarketCodes.Value;
                foreach (var item in resp.SelectedMarketCodes.Items)
                {
                    Model.SelectedMarketCodes.Value.AddChildNode(new StringValueNode(item));
                }
            }
            if (resp.SelectedMarkets != null && resp.SelectedMarkets.Count > 0)
            {
                // Selected markets are converted like AllMarkets, with OriginalValue sharing the
                // converted object.
                Model.SelectedMarkets.Value = ReferencesModelsAdapter.Transform(Model.SelectedMarkets.Value, resp.SelectedMarkets);
                Model.SelectedMarkets.OriginalValue = Model.SelectedMarkets.Value;
            }
            // Runs after all four copies, so the hook sees whichever lists were filled.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills the InitModel Request object with the current controller values from Model, TempData, Forms or others.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAssociateMarketModelRequestMessage req)
        {
            switch (Model.InitAction)
            {
                case AssociateMarketInitActionEnum.Multiple:
                    break;
            }
        }
        #endregion        
    }
}
