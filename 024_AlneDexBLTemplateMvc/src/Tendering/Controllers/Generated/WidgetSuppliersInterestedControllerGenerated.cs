/*
 * Builds the page for a widget that lists the suppliers interested in a request, and handles its
 * two GET actions. The Index action stores its three arguments, creates the model and asks the
 * tendering service for the supplier lists and scalar values. It then renders the view from an
 * element tree built by a chain of lazy initializers that runs from the outer container down to a
 * repeater. The per-row builders under that repeater nest tables around a company link, optional
 * feedback text and a read-only date. Built elements are cached in protected fields, and
 * CleanElements clears them so they can be rebuilt. Each company link calls back into
 * RedirectToCompanyProfile through Ajax.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the base class for controller WidgetSuppliersInterestedController.
    /// </summary>
    /// <remarks>All changes made to this file will be overwritten if the code is regenerated.</remarks>
    public abstract class WidgetSuppliersInterestedControllerGenerated : BusinessLineControllerBase<WidgetSuppliersInterestedModel>
    {
        #region Attributes

        /// <summary>
        /// The area property, the See More modal trigger and every row's company-link trigger all
        /// read this constant, so changing it moves all three targets together.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        private const string CONTROLLER_NAME = "WidgetSuppliersInterested";
        private const string VIEW_NAME = "WidgetSuppliersInterested";

        /// <summary>
        /// Nothing in this class assigns this field, so it stays null. CreateModel passes it on as
        /// null, while Index replaces null with the Index perspective.
        /// </summary>
        private WidgetSuppliersInterestedPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// These fields hold the Index arguments as raw strings between the action and later steps.
        /// ProcessIndexBoundArguments copies them into the model, and FillInitModelRequestMessage
        /// sends them to the service, so Index must set them before either of those runs.
        /// </summary>
        private string _indexRequestUniqueIdentifier;
        private string _indexPPI;
        private string _indexSupplierBusinessCardName;

        /// <summary>
        /// Created on first request by BreadCrumbAvailabledScreenCodes and then reused for the life
        /// of this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <value>BusinessLine</value>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        /// <value>Tendering</value>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <value>WidgetSuppliersInterested</value>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <value>WidgetSuppliersInterested</value>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <value>BusinessLine.Tendering.WidgetSuppliersInterested</value>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.WidgetSuppliersInterested"; }
        }

        /// <summary>
        /// Stores the request parameter value of the RedirectToCompanyProfile action.
        /// </summary>
        private string _redirectToCompanyProfileCompanyCode;

        /// <value>_redirectToCompanyProfileCompanyCode</value>
        public string RedirectToCompanyProfileCompanyCode
        {
            get { return _redirectToCompanyProfileCompanyCode; }
            set { _redirectToCompanyProfileCompanyCode = value; }
        }
        #endregion

        #region Controls

        /// <summary>
        /// Cached element instances. Null means an element is not built yet, because each
        /// Initialize method below does its work only while its field is null. CleanElements resets
        /// all six fields. The per-row elements are not kept in fields; the repeater rebuilds them
        /// for each row.
        /// </summary>
        protected MVCViewDiv _divWidgetSuppliersInterestedContainer;

        protected MVCViewSummaryWidget _divWidgetSuppliersInterestedContainerSumSuppliersInterested;

        protected MVCViewDiv _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding;

        protected MVCViewSpan _spnNoSuppliersInterestedListGen;

        protected MVCViewTable _tblSuppliersInterestedList;

        protected MVCViewRepeater _tblSuppliersInterestedListRptSuppliersInterestedList;

        #endregion

        /// <summary>
        /// Returns the same list on every call, so items added by a caller stay there for later
        /// calls on this instance. The list is empty until someone adds to it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
			{
                availableScreenCodes =  new List<string>();
            }

			return availableScreenCodes;
        }
		
        protected override bool DisableAccessValidation()
        {
			return true;
        }

        /// <summary>
        /// Root of the element chain that InitializeElements starts. A second call does nothing
        /// while the field is set, so the tree is built once per controller instance unless
        /// CleanElements runs first.
        /// </summary>
        public virtual void InitializeWidgetSuppliersInterestedContainerElement() {
            if (_divWidgetSuppliersInterestedContainer == null)
            {
                var divWidgetSuppliersInterestedContainer = new MVCViewDiv();

                _divWidgetSuppliersInterestedContainer = divWidgetSuppliersInterestedContainer;
                _divWidgetSuppliersInterestedContainer.Controller = this;
                _divWidgetSuppliersInterestedContainer.Id = "divWidgetSuppliersInterestedContainer";

                _divWidgetSuppliersInterestedContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The container field is assigned before this call, so the summary widget's
                // ParentElement points at this container and not at null. The Add below relies on
                // the field that this call fills.
                InitializeWidgetSuppliersInterestedContainerSuppliersInterestedElement();

                _divWidgetSuppliersInterestedContainer.ChildElements.Add(_divWidgetSuppliersInterestedContainerSumSuppliersInterested);

                
                // Publishes the container both through ViewData and as a named element instance,
                // so the view can reach it under either key.
                base.ViewData["divWidgetSuppliersInterestedContainer"] = _divWidgetSuppliersInterestedContainer;
                AddViewElementInstance("WidgetSuppliersInterestedContainer", _divWidgetSuppliersInterestedContainer);
            }
        }

        /// <summary>
        /// Builds the collapsible summary widget that holds the list. Its See More action opens a
        /// modal support view. Its only child is the padding div, which is built before it is
        /// added.
        /// </summary>
        public virtual void InitializeWidgetSuppliersInterestedContainerSuppliersInterestedElement() {
            if (_divWidgetSuppliersInterestedContainerSumSuppliersInterested == null)
            {
                // The same wrapper object serves as help text and title. Changing its content
                // affects both.
                var tooltipDivWidgetSuppliersInterestedContainerSumSuppliersInterested = new StringValueWrapper("Suppliers Interested");
                var divWidgetSuppliersInterestedContainerSumSuppliersInterested = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetSuppliersInterested.divWidgetSuppliersInterestedContainer_sumSuppliersInterested");

                _divWidgetSuppliersInterestedContainerSumSuppliersInterested = divWidgetSuppliersInterestedContainerSumSuppliersInterested;
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.Controller = this;
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.Id = "divWidgetSuppliersInterestedContainer_sumSuppliersInterested";
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.ParentElement = _divWidgetSuppliersInterestedContainer;
                
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.HelpText = tooltipDivWidgetSuppliersInterestedContainerSumSuppliersInterested;
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.Title = tooltipDivWidgetSuppliersInterestedContainerSumSuppliersInterested;
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.WidgetTitle = new StringValueWrapper("Suppliers Interested");
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.UseElevator = BooleanValueWrapper.FALSE;
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.ShowTitle = BooleanValueWrapper.TRUE;
                // Content starts open and is placed at the top. With no elevator and a shown
                // title, the widget renders its title text above the list.
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.ContentStartsClosed = new BooleanValueWrapper(false);
                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.OpenContentPosition = SummaryWidgetOpenContentPosition.Top;


                // Adds a trigger to the See More click list that opens a modal 800 wide and 600
                // high on the SuppliersInterestedSupport controller's Index action in the same
                // area. Escape does not close the modal, but ModalClose is true. The iframe keeps
                // its scroll bar while the dialog's own scroll bar is off.
                var onClickDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore = _divWidgetSuppliersInterestedContainerSumSuppliersInterested.SeeMore.OnClick;
                var openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore = new MVCViewElementOpenNewModalSupportViewTrigger();
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.ModalDialogId = "SuppliersInterestedModalId";
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.DialogHeight = 600;
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.DialogWidth = 800;
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.ScrollBar = false;
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.EscClose = false;
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.ModalClose = true;
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.ShowTitle = true;
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.IframeScrollBar = true;
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.AreaName = AREA_NAME;
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.ControllerName = "SuppliersInterestedSupport";
                openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.ActionName = "Index";
                onClickDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore.Add(openModalSupportViewTriggerDivWidgetSuppliersInterestedContainerSumSuppliersInterestedSeeMore);

                // Passes a list with one empty key for the See More element. The company link in
                // each row passes a named action key instead.
                GetServiceActionConfiguration(new List<String> () {""}, _divWidgetSuppliersInterestedContainerSumSuppliersInterested.SeeMore);
                InitializeWidgetSuppliersInterestedContainerSuppliersInterestedPaddingElement();

                _divWidgetSuppliersInterestedContainerSumSuppliersInterested.ChildElements.Add(_divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding);
                
            }
        }

        /// <summary>
        /// Inner div that wraps the list. The empty-message span is added first and the table
        /// second, which fixes their order in the child collection. Both child initializers run
        /// after this field is assigned, so their ParentElement is this div.
        /// </summary>
        public virtual void InitializeWidgetSuppliersInterestedContainerSuppliersInterestedPaddingElement() {
            if (_divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding == null)
            {
                var divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding = new MVCViewDiv();

                _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding = divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding;
                _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding.Controller = this;
                _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding.Id = "divWidgetSuppliersInterestedContainer_sumSuppliersInterested_divPadding";
                _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding.CssClass = "PaddingTable OverflowHidden";
                _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding.ParentElement = _divWidgetSuppliersInterestedContainerSumSuppliersInterested;

                _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeNoSuppliersInterestedListGenElement();

                _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding.ChildElements.Add(_spnNoSuppliersInterestedListGen);

                InitializeSuppliersInterestedListElement();

                _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding.ChildElements.Add(_tblSuppliersInterestedList);
                
            }
        }

        /// <summary>
        /// Message span shown in place of the table when there are no suppliers. Its text, title
        /// and help text share one wrapper.
        /// </summary>
        public virtual void InitializeNoSuppliersInterestedListGenElement() {
            if (_spnNoSuppliersInterestedListGen == null)
            {
                var tooltipSpnNoSuppliersInterestedListGen = new StringValueWrapper("You do not have any supplier interested");
                var spnNoSuppliersInterestedListGen = new MVCViewSpan("BusinessLine.Tendering.WidgetSuppliersInterested.spnNoSuppliersInterestedListGen");

                _spnNoSuppliersInterestedListGen = spnNoSuppliersInterestedListGen;
                _spnNoSuppliersInterestedListGen.Controller = this;
                _spnNoSuppliersInterestedListGen.Id = "spnNoSuppliersInterestedListGen";
                _spnNoSuppliersInterestedListGen.CssClass = "SummaryWidgetNoElementsMessage PaddingTable";
                
                
                // Evaluated each time visibility is read, not once at build time. A list node
                // without a value counts as zero rows. For example, with three child nodes the
                // comparison is 3 == 0, so the span is hidden; with an empty node it is 0 == 0, so
                // it is shown.
                _spnNoSuppliersInterestedListGen.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                (Model.SuppliersInterestedListToDisplay.HasValue ? Model.SuppliersInterestedListToDisplay.Value.ChildNodesCount : 0) == 0
                            );

                _spnNoSuppliersInterestedListGen.ParentElement = _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding;
                _spnNoSuppliersInterestedListGen.HelpText = tooltipSpnNoSuppliersInterestedListGen;
                _spnNoSuppliersInterestedListGen.Title = tooltipSpnNoSuppliersInterestedListGen;
                _spnNoSuppliersInterestedListGen.Text = tooltipSpnNoSuppliersInterestedListGen;
                

                // When the text is a format wrapper, each of its values is serialized into the
                // data-sentencevalues attribute with an empty label. Values that are missing
                // become empty strings. Any other text wrapper adds no attribute.
                if (_spnNoSuppliersInterestedListGen.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _spnNoSuppliersInterestedListGen.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper.Values) {
                        sentenceValues.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnNoSuppliersInterestedListGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Outer table for the list. Its single child is the repeater, which is built before it is
        /// added.
        /// </summary>
        public virtual void InitializeSuppliersInterestedListElement() {
            if (_tblSuppliersInterestedList == null)
            {
                var tblSuppliersInterestedList = new MVCViewTable();

                _tblSuppliersInterestedList = tblSuppliersInterestedList;
                _tblSuppliersInterestedList.Controller = this;
                _tblSuppliersInterestedList.Id = "tblSuppliersInterestedList";
                _tblSuppliersInterestedList.ParentElement = _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding;
                
                

                _tblSuppliersInterestedList.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSuppliersInterestedListSuppliersInterestedListElement();

                _tblSuppliersInterestedList.ChildElements.Add(_tblSuppliersInterestedListRptSuppliersInterestedList);
                
            }
        }

        /// <summary>
        /// Builds the repeater that produces one nested row structure per child of
        /// SuppliersInterestedListToDisplay.
        /// </summary>
        public virtual void InitializeSuppliersInterestedListSuppliersInterestedListElement() {
            if (_tblSuppliersInterestedListRptSuppliersInterestedList == null)
            {
                MVCViewRepeater rptSuppliersInterestedList;

                rptSuppliersInterestedList = new MVCViewRepeater();
                rptSuppliersInterestedList.Controller = this;
                rptSuppliersInterestedList.Id = "tblSuppliersInterestedList_rptSuppliersInterestedList";
                // ValueNode re-reads the model each time it is called. The element creator below,
                // however, receives the list wrapper that exists when this initializer runs. That
                // is why the model must be filled before InitializeElements, and IndexInternal
                // calls InitModel first.
                rptSuppliersInterestedList.ValueNode = () => { return Model.SuppliersInterestedListToDisplay;};
             
                rptSuppliersInterestedList.ParentElement = _tblSuppliersInterestedList;
                _tblSuppliersInterestedListRptSuppliersInterestedList = rptSuppliersInterestedList;
                // Called once per list item with its row index. It makes one repeater element
                // holding one item, and gives that item a single row built by the Row1 method. For
                // row index n, every Id below it carries n, for example "..._trRow1_2" for index
                // 2.
                MVCViewRepeaterElementCreator<GetRequestInterestedSuppliersQueryResultSetModelValueNode> rptSuppliersInterestedListValueNodeCreator = (rowIdxSuppliersInterestedList, item) => {
                    MVCViewRepeaterElementItem repeaterItem;
                    MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(_tblSuppliersInterestedListRptSuppliersInterestedList, rowIdxSuppliersInterestedList);
                    repeaterElement.Controller = this;
                    repeaterItem = new MVCViewRepeaterElementItem(repeaterElement);
                   
                    repeaterItem.ParentElement = repeaterElement;
                    
                    repeaterElement.Items.Add(repeaterItem);
                    MVCViewTableRow tblSuppliersInterestedListElementsRow1;

                    tblSuppliersInterestedListElementsRow1 = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Element(repeaterItem, item, rowIdxSuppliersInterestedList);
                    repeaterItem.Elements.Add(tblSuppliersInterestedListElementsRow1);
                    return repeaterElement;
                };
                // Binds the creator to the typed value nodes of the display list. Each child node
                // becomes the item argument of the creator above.
                _tblSuppliersInterestedListRptSuppliersInterestedList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetRequestInterestedSuppliersQueryResultSetModelValueNode, GetRequestInterestedSuppliersQueryResultSetModel>(Model.SuppliersInterestedListToDisplay, rptSuppliersInterestedListValueNodeCreator);                


                // Attaches a node identifier named after the repeater only when the list wrapper
                // exists and is enabled. A disabled list gets no identifier.
                if (Model.SuppliersInterestedListToDisplay != null
                    && Model.SuppliersInterestedListToDisplay.IsEnabled) {
                    var rptSuppliersInterestedListValueNodeId = new MVCViewElementNodeIdentifier(Model.SuppliersInterestedListToDisplay);
                        rptSuppliersInterestedListValueNodeId.Name = "tblSuppliersInterestedList_rptSuppliersInterestedList";
                            
                    Model.SuppliersInterestedListToDisplay.NodeId = rptSuppliersInterestedListValueNodeId;
                }

            }
        }

        /// <summary>
        /// First level under each repeater item: a row whose single cell is built by the next
        /// method. The row's ParentElement is the repeater item passed in as parent.
        /// </summary>
        public virtual MVCViewTableRow InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewTableRow tblSuppliersInterestedListElementsRow1;

                MVCViewTableRow trRow1;

                trRow1 = new MVCViewTableRow();
                trRow1.Controller = this;
                // The Id embeds the row index so that repeated rows get distinct Ids; index 4
                // gives
                // "tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_4".
                trRow1.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}", rowIdxSuppliersInterestedList);
                
                trRow1.ParentElement = parent;
                trRow1.Cells = new MVCViewTableCellCollection();

                MVCViewTableCell tdCell1;
                tdCell1 = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1Element(trRow1, item, rowIdxSuppliersInterestedList);
                trRow1.Cells.Add(tdCell1);
                tblSuppliersInterestedListElementsRow1 = trRow1;
                return tblSuppliersInterestedListElementsRow1;
        }

        /// <summary>
        /// Cell of the outer row. It holds one inner table, and the row index and item are passed
        /// down unchanged.
        /// </summary>
        public virtual MVCViewTableCell InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewTableCell tblSuppliersInterestedListElementsRow1Cell1;

                MVCViewTableCell tdCell1;

                tdCell1 = new MVCViewTableCell();
                tdCell1.Controller = this;
                tdCell1.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1", rowIdxSuppliersInterestedList);
                
                tdCell1.ParentElement = parent;
                tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewTable tblTableSuppliersInterested;
                
                tblTableSuppliersInterested = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedElement(tdCell1, item, rowIdxSuppliersInterestedList);
                tdCell1.ChildElements.Add(tblTableSuppliersInterested);
                tblSuppliersInterestedListElementsRow1Cell1 = tdCell1;
                return tblSuppliersInterestedListElementsRow1Cell1;
        }

        /// <summary>
        /// Inner table inside the outer cell. It holds a single row, whose Id extends this table's
        /// Id with "_trRow1".
        /// </summary>
        public virtual MVCViewTable InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewTable tblSuppliersInterestedListElementsRow1Cell1TableSuppliersInterested;

                MVCViewTable tblTableSuppliersInterested;

                tblTableSuppliersInterested = new MVCViewTable();
                tblTableSuppliersInterested.Controller = this;
                tblTableSuppliersInterested.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1_tblTableSuppliersInterested", rowIdxSuppliersInterestedList);
                
                tblTableSuppliersInterested.ParentElement = parent;
                tblTableSuppliersInterested.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewTableRow trRow1;
                
                trRow1 = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Element(tblTableSuppliersInterested, item, rowIdxSuppliersInterestedList);
                tblTableSuppliersInterested.ChildElements.Add(trRow1);
                tblSuppliersInterestedListElementsRow1Cell1TableSuppliersInterested = tblTableSuppliersInterested;
                return tblSuppliersInterestedListElementsRow1Cell1TableSuppliersInterested;
        }

        /// <summary>
        /// Row of the inner table with a single cell. Every level passes itself as parent, so the
        /// ParentElement chain mirrors the nesting.
        /// </summary>
        public virtual MVCViewTableRow InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewTableRow tblSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1;

                MVCViewTableRow trRow1;

                trRow1 = new MVCViewTableRow();
                trRow1.Controller = this;
                trRow1.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1_tblTableSuppliersInterested_trRow1", rowIdxSuppliersInterestedList);
                
                trRow1.ParentElement = parent;
                trRow1.Cells = new MVCViewTableCellCollection();

                MVCViewTableCell tdCell1;
                tdCell1 = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1Element(trRow1, item, rowIdxSuppliersInterestedList);
                trRow1.Cells.Add(tdCell1);
                tblSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1 = trRow1;
                return tblSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1;
        }

        /// <summary>
        /// Innermost cell. Its only child is the wrapper div that carries all the visible content
        /// of one supplier.
        /// </summary>
        public virtual MVCViewTableCell InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewTableCell tblSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1;

                MVCViewTableCell tdCell1;

                tdCell1 = new MVCViewTableCell();
                tdCell1.Controller = this;
                tdCell1.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1", rowIdxSuppliersInterestedList);
                
                tdCell1.ParentElement = parent;
                tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewDiv divSuppliersInterestedWrapper;
                
                divSuppliersInterestedWrapper = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperElement(tdCell1, item, rowIdxSuppliersInterestedList);
                tdCell1.ChildElements.Add(divSuppliersInterestedWrapper);
                tblSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1 = tdCell1;
                return tblSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1;
        }

        /// <summary>
        /// The wrapper div adds its children in a fixed order: company link, break, feedback label,
        /// feedback message, conditional break, then the interest date. Reordering the Add calls
        /// reorders them in the child collection.
        /// </summary>
        public virtual MVCViewDiv InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewDiv divSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapper;

                MVCViewDiv divSuppliersInterestedWrapper;

                divSuppliersInterestedWrapper = new MVCViewDiv();
                divSuppliersInterestedWrapper.Controller = this;
                divSuppliersInterestedWrapper.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper", rowIdxSuppliersInterestedList);
                
                divSuppliersInterestedWrapper.ParentElement = parent;
                // Adds an inline style that fixes the width at 280px and lets long words wrap
                // inside it. Both key and value are cast to StringValueWrapper for the
                // AddAttributes map.
                divSuppliersInterestedWrapper.AddAttributes[(StringValueWrapper) "style"] = (StringValueWrapper) "word-wrap:break-word; width:280px";
                divSuppliersInterestedWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewLink lnkCompanyLink;
                
                lnkCompanyLink = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperCompanyLinkElement(divSuppliersInterestedWrapper, item, rowIdxSuppliersInterestedList);
                divSuppliersInterestedWrapper.ChildElements.Add(lnkCompanyLink);
                
                MVCViewBreakline br0;
                br0 = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbr0Element(divSuppliersInterestedWrapper, item, rowIdxSuppliersInterestedList);
                divSuppliersInterestedWrapper.ChildElements.Add(br0);
                
                MVCViewLabel lblFeedbackGen;
                lblFeedbackGen = InitializeFeedbackGenElement(divSuppliersInterestedWrapper, item, rowIdxSuppliersInterestedList);
                divSuppliersInterestedWrapper.ChildElements.Add(lblFeedbackGen);
                
                MVCViewSpan spnFeedbackMessageElement;
                spnFeedbackMessageElement = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessageElement(divSuppliersInterestedWrapper, item, rowIdxSuppliersInterestedList);
                divSuppliersInterestedWrapper.ChildElements.Add(spnFeedbackMessageElement);
                
                MVCViewBreakline brElement;
                brElement = InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbrElement(divSuppliersInterestedWrapper, item, rowIdxSuppliersInterestedList);
                divSuppliersInterestedWrapper.ChildElements.Add(brElement);
                
                MVCViewDateTimeBox dtmbDateInterestedBox1Gen;
                dtmbDateInterestedBox1Gen = InitializeDateInterestedBox1GenElement(divSuppliersInterestedWrapper, item, rowIdxSuppliersInterestedList);
                divSuppliersInterestedWrapper.ChildElements.Add(dtmbDateInterestedBox1Gen);
                

                divSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapper = divSuppliersInterestedWrapper;
                return divSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapper;
        }

        /// <summary>
        /// Builds the per-row company link. Its text is the supplier name, and clicking it calls
        /// RedirectToCompanyProfile with that supplier's company code.
        /// </summary>
        public virtual MVCViewLink InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperCompanyLinkElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewLink lnkCompanyLink;

                lnkCompanyLink = new MVCViewLink();
                lnkCompanyLink.Controller = this;
                lnkCompanyLink.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_lnkCompanyLink", rowIdxSuppliersInterestedList);
                
                lnkCompanyLink.CssClass = "FenlalioBlueButton";
                lnkCompanyLink.ParentElement = parent;

                // Read once at build time from item.Value, so this line needs the item to carry a
                // value.
                lnkCompanyLink.Text = item.Value.Name;
                // The delegate returns true on every evaluation, so this link's OpenInNewWindow is
                // always true.
                lnkCompanyLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
									var val = (bool)true;
                return val;
                });
                if (lnkCompanyLink.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = lnkCompanyLink.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper.Values) {
                        sentenceValues.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    lnkCompanyLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }

                var onClickLnkCompanyLink = lnkCompanyLink.OnClick;
                // The call goes back to this controller's RedirectToCompanyProfile action as an
                // Ajax GET. BlockForm is set for the duration of the call.
                var callActionTriggerLnkCompanyLink = new MVCViewElementCallActionTrigger();
                callActionTriggerLnkCompanyLink.AreaName = AREA_NAME;
                callActionTriggerLnkCompanyLink.ControllerName = "WidgetSuppliersInterested";
                callActionTriggerLnkCompanyLink.ActionName = "RedirectToCompanyProfile";
                
                callActionTriggerLnkCompanyLink.UseAjax = true;
                callActionTriggerLnkCompanyLink.BlockForm = true;
                callActionTriggerLnkCompanyLink.Method = HttpVerbs.Get;
                // The companyCode argument is fixed when the row is built, so each row's link
                // carries its own supplier's code. It matches the companyCode parameter of
                // RedirectToCompanyProfile.
                callActionTriggerLnkCompanyLink.Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {
                  new MVCViewArgument {
                    Name = "companyCode",
                    Value =   item.Value.CompanyCode
                  }});

                onClickLnkCompanyLink.Add(callActionTriggerLnkCompanyLink);
                // Uses the named key "WidgetSuppliersInterested.RedirectToCompanyProfile", where
                // the See More element passes a single empty key.
                GetServiceActionConfiguration(new List<String> () {"WidgetSuppliersInterested.RedirectToCompanyProfile"}, lnkCompanyLink);
                
                return lnkCompanyLink;
        }

        /// <summary>
        /// Unconditional line break after the company link, so the feedback or date always starts
        /// on a new line.
        /// </summary>
        public virtual MVCViewBreakline InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbr0Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewBreakline br0;

                br0 = new MVCViewBreakline();
                br0.Controller = this;
                br0.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_brkbr0", rowIdxSuppliersInterestedList);
                
                br0.ParentElement = parent;

                
                return br0;
        }

        /// <summary>
        /// Bold "Feedback: " label. Unlike the other row elements, its Id is the short form
        /// "lblFeedbackGen_" plus the row index, so index 0 gives "lblFeedbackGen_0".
        /// </summary>
        public virtual MVCViewLabel InitializeFeedbackGenElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                var lblFeedbackGenTooltipValue = new StringValueWrapper("Feedback: ");
                MVCViewLabel lblFeedbackGen;

                lblFeedbackGen = new MVCViewLabel("BusinessLine.Tendering.WidgetSuppliersInterested.lblFeedbackGen@");
                lblFeedbackGen.Controller = this;
                lblFeedbackGen.Id = String.Format("lblFeedbackGen_{0}", rowIdxSuppliersInterestedList);
                lblFeedbackGen.CssClass = "Bold";
                
                // Visible only while the item's LastAttachedMessage has a value. The message span
                // and the second break use the same test, so the three appear and disappear
                // together.
                lblFeedbackGen.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                item.Value.LastAttachedMessage.HasValue
                            );
                lblFeedbackGen.ParentElement = parent;
                lblFeedbackGen.HelpText = lblFeedbackGenTooltipValue;
                lblFeedbackGen.Title = lblFeedbackGenTooltipValue;

                lblFeedbackGen.Text = lblFeedbackGenTooltipValue;
                

                if (lblFeedbackGen.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = lblFeedbackGen.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper.Values) {
                        sentenceValues.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    lblFeedbackGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                
                return lblFeedbackGen;
        }

        /// <summary>
        /// Span with the item's last attached message. It is bound both through a ValueNode
        /// delegate and through Text captured at build time.
        /// </summary>
        public virtual MVCViewSpan InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessageElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewSpan spnFeedbackMessageElement;

                spnFeedbackMessageElement = new MVCViewSpan();
                spnFeedbackMessageElement.Controller = this;
                spnFeedbackMessageElement.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_spnFeedbackMessage", rowIdxSuppliersInterestedList);
                
                spnFeedbackMessageElement.ValueNode = () => { return item.Value.LastAttachedMessage; };
                spnFeedbackMessageElement.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                item.Value.LastAttachedMessage.HasValue
                            );
                spnFeedbackMessageElement.ParentElement = parent;
                
                // Text is set only when the item has a value and its message has one. Otherwise it
                // is null, which also leaves the data-sentencevalues step below without an
                // attribute.
                spnFeedbackMessageElement.Text = item.HasValue && item.Value.LastAttachedMessage.HasValue ? item.Value.LastAttachedMessage : null;

                if (spnFeedbackMessageElement.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = spnFeedbackMessageElement.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper.Values) {
                        sentenceValues.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    spnFeedbackMessageElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }

                // Gives the message node an identifier named like this span's Id, but only when
                // the item has a value and the message node exists and is enabled.
                if (item.HasValue && item.Value.LastAttachedMessage != null && item.Value.LastAttachedMessage.IsEnabled) {
                    var spnFeedbackMessageElementValueNodeId = new MVCViewElementNodeIdentifier(item.Value.LastAttachedMessage);
                        spnFeedbackMessageElementValueNodeId.Name = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_spnFeedbackMessage", rowIdxSuppliersInterestedList);
                            
                    item.Value.LastAttachedMessage.NodeId = spnFeedbackMessageElementValueNodeId;
                }
                
                return spnFeedbackMessageElement;
        }

        /// <summary>
        /// Second break after the feedback message. It is hidden when there is no message, so the
        /// date then follows directly under the company link's break.
        /// </summary>
        public virtual MVCViewBreakline InitializeSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbrElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                MVCViewBreakline brElement;

                brElement = new MVCViewBreakline();
                brElement.Controller = this;
                brElement.Id = String.Format("tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{0}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_brkbr", rowIdxSuppliersInterestedList);
                
                
                brElement.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                item.Value.LastAttachedMessage.HasValue
                            );
                brElement.ParentElement = parent;

                
                return brElement;
        }

        /// <summary>
        /// Read-only date box that shows when the supplier first viewed the request, using the
        /// default pattern with time.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDateInterestedBox1GenElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item, int rowIdxSuppliersInterestedList) {
                var dtmbDateInterestedBox1GenTooltipValue = new StringValueWrapper("");
                MVCViewDateTimeBox dtmbDateInterestedBox1Gen;
                        
                dtmbDateInterestedBox1Gen = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetSuppliersInterested.dtmbDateInterestedBox1Gen@");
                dtmbDateInterestedBox1Gen.Controller = this;
                dtmbDateInterestedBox1Gen.Id = String.Format("dtmbDateInterestedBox1Gen_{0}", rowIdxSuppliersInterestedList);
                // Id and Name are both "dtmbDateInterestedBox1Gen_" plus the row index. The node
                // identifier below uses the "_txt_" form, so row 3 yields
                // "dtmbDateInterestedBox1Gen_txt_3".
                dtmbDateInterestedBox1Gen.Name = String.Format("dtmbDateInterestedBox1Gen_{0}", rowIdxSuppliersInterestedList);
                dtmbDateInterestedBox1Gen.ValueNode = () => { return item.Value.FirstViewerDate;};
                dtmbDateInterestedBox1Gen.CssClass = "ws_rc_date NoWrapText";
                // Disabled, so the date is shown but cannot be edited.
                dtmbDateInterestedBox1Gen.IsEnabled = false;
                dtmbDateInterestedBox1Gen.ParentElement = parent;
                dtmbDateInterestedBox1Gen.HelpText = dtmbDateInterestedBox1GenTooltipValue;
                dtmbDateInterestedBox1Gen.Title = dtmbDateInterestedBox1GenTooltipValue;
                
                // The value is copied at build time, while ValueNode re-reads
                // item.Value.FirstViewerDate on each call.
                dtmbDateInterestedBox1Gen.Value = item.Value.FirstViewerDate;
                dtmbDateInterestedBox1Gen.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DefaultWithTime;
                // The working-hours check runs once while the row is built and passes the key
                // "item_FirstViewerDate". The result is frozen into a BooleanValueWrapper.
                dtmbDateInterestedBox1Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbDateInterestedBox1Gen, "item_FirstViewerDate"));

                // A node identifier is attached only when the item has a value and the date node
                // exists and is enabled.
                if (item.HasValue && item.Value.FirstViewerDate != null && item.Value.FirstViewerDate.IsEnabled) {
                    var dtmbDateInterestedBox1GenValueNodeId = new MVCViewElementNodeIdentifier(item.Value.FirstViewerDate);
                        dtmbDateInterestedBox1GenValueNodeId.Name = String.Format("dtmbDateInterestedBox1Gen_txt_{0}", rowIdxSuppliersInterestedList);

                    item.Value.FirstViewerDate.NodeId = dtmbDateInterestedBox1GenValueNodeId;
                }
                
                
                return dtmbDateInterestedBox1Gen;
        }

        #region Initialization methods

        /// <summary>
        /// Runs the base initialization first, then builds the whole element chain from the
        /// container down, then calls the post-initialization hook. Because of the null guards,
        /// calling it twice does not duplicate elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeWidgetSuppliersInterestedContainerElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns a value wrapper for the value of a placeholder control element, or null when none is required.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
        IValueWrapper<string> value = null;
        switch (Model.CurrentPerspective) {
          case WidgetSuppliersInterestedPerspectiveEnum.Default: {
            break;
            }
          case WidgetSuppliersInterestedPerspectiveEnum.Index: {
            break;
            }
          case WidgetSuppliersInterestedPerspectiveEnum.Print: {
            break;
            }
          default: {
            break;
          }
          }
          return value;
        }

        /// <summary>
        /// Returns a value wrapper for the help text of a placeholder control element, or null when none is required.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
        IValueWrapper<string> value = null;
        switch (Model.CurrentPerspective) {
          case WidgetSuppliersInterestedPerspectiveEnum.Default: {
            break;
            }
          case WidgetSuppliersInterestedPerspectiveEnum.Index: {
            break;
            }
          case WidgetSuppliersInterestedPerspectiveEnum.Print: {
            break;
            }
          default: {
            break;
          }
        }
        return value;
        }

        /// <summary>
        /// Returns a value wrapper for the tool tip of a placeholder control element, or null when none is required.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
        IValueWrapper<string> value = null;
        switch (Model.CurrentPerspective) {
          case WidgetSuppliersInterestedPerspectiveEnum.Default: {
            break;
            }
          case WidgetSuppliersInterestedPerspectiveEnum.Index: {
            break;
            }
          case WidgetSuppliersInterestedPerspectiveEnum.Print: {
            break;
            }
          default: {
            break;
          }
        }
        return value;
        }

        /// <summary>
        /// Clears every cached element field so the next InitializeElements rebuilds the tree from
        /// scratch. The per-row elements are not listed because they are not stored in fields.
        /// </summary>
        protected virtual void CleanElements() {
            _divWidgetSuppliersInterestedContainer = null;
            _divWidgetSuppliersInterestedContainerSumSuppliersInterested = null;
            _divWidgetSuppliersInterestedContainerSumSuppliersInterestedDivPadding = null;
            _spnNoSuppliersInterestedListGen = null;
            _tblSuppliersInterestedList = null;
            _tblSuppliersInterestedListRptSuppliersInterestedList = null;
        }

        /// <summary>
        /// Index calls this after ProcessIndexBoundArguments, so any default set here would replace
        /// the argument values copied from the request.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Gives each of the three lists an empty node before the service is called. If the service
        /// then returns an empty or null list, FillModel leaves this node in place, and the
        /// no-suppliers span sees zero children.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SuppliersInterestedListAll.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
            Model.SuppliersInterestedListTop5.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
            Model.SuppliersInterestedListToDisplay.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
        }

        /// <summary>
        /// Passes _currentPerspective as it stands, which is null here, whereas Index substitutes
        /// the Index perspective.
        /// </summary>
        protected override WidgetSuppliersInterestedModel CreateModel()
        {
            return new WidgetSuppliersInterestedModel(WidgetSuppliersInterestedInitActionEnum.Index, _currentPerspective );
        }

        #endregion

        #region Actions Index methods

        /// <summary>
        /// GET entry point. Its three arguments are stored in fields first, because both
        /// ProcessIndexBoundArguments and FillInitModelRequestMessage read them from there.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string requestUniqueIdentifier, string pPI, string supplierBusinessCardName)
        {
            _indexRequestUniqueIdentifier = requestUniqueIdentifier;
            _indexPPI = pPI;
            _indexSupplierBusinessCardName = supplierBusinessCardName;

            // With model storage enabled, the steps run in this order: a new model in the Index
            // init action, attribute setup, argument copy, defaults, then the context URL update.
            // Defaults run after the argument copy, and the URL is built from the model these
            // steps filled.
            if (ModelStorageEnabled) 
            {
               BeforeModelInstanciation();
               Model = new WidgetSuppliersInterestedModel(WidgetSuppliersInterestedInitActionEnum.Index, _currentPerspective ?? WidgetSuppliersInterestedPerspectiveEnum.Index);
               AfterModelInstanciation();
               InitializeModelAttributes();
               ProcessIndexBoundArguments();
               SetModelDefaultValues();   
               UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The Index work runs only when the before-action meta action allows it. The
            // after-action hook runs only on that path.
            if (ExecuteBeforeActionMetaAction("Index"))
            {
                result = IndexInternal();
                ExecuteAfterActionMetaAction("Index");
            } else {
                AddExecuteBeforeActionFailedMessage("Index");
                // On a refused Ajax request the result stays an EmptyResult. A refused regular
                // request still renders the view with its elements, after the failure message is
                // added.
                if(!Request.IsAjaxRequest()) {
                  InitializeElements(); 
                  result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes the model first. If that leads to a redirect, it returns an empty result
        /// without building elements or rendering.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            if(IsRequestBeingRedirected) {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, the view is rendered with the model but
            // without building elements or view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies the stored Index arguments into the model wrappers, null values included.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            Model.RequestUniqueIdentifier.Value = _indexRequestUniqueIdentifier;
            Model.PPI.Value = _indexPPI;
            Model.SupplierBusinessCardName.Value = _indexSupplierBusinessCardName;
        }

        protected virtual string GetIndexHyperLink()
        {
          // Builds a relative URL that always starts with the perspective pair. For example,
          // perspective Index with only PPI "x" set gives
          // "Tendering/WidgetSuppliersInterested/Index?Perspective=Index&PPI=x".
          var r = new StringBuilder();
            r.Append("Tendering/WidgetSuppliersInterested/Index");
            r.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // firstArgument stays false throughout, so every optional argument below is joined
            // with '&' after the Perspective pair.
            bool firstArgument = false;
            if (Model.RequestUniqueIdentifier.HasValue) {
                r.Append(firstArgument ? '?' : '&');
                r.AppendFormat("RequestUniqueIdentifier={0}", Model.RequestUniqueIdentifier);
                firstArgument = false;
            }
            if (Model.PPI.HasValue) {
                r.Append(firstArgument ? '?' : '&');
                r.AppendFormat("PPI={0}", Model.PPI);
                firstArgument = false;
            }
            if (Model.SupplierBusinessCardName.HasValue) {
                r.Append(firstArgument ? '?' : '&');
                // The card name is converted to a string and URL-encoded before it is appended.
                r.AppendFormat("SupplierBusinessCardName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SupplierBusinessCardName)));
                firstArgument = false;
            }
            return r.ToString();
        }

        #endregion

        /// <summary>
        /// Returns the Index hyperlink only for a model created by the Index init action. It
        /// returns null without a model or for any other init action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null && Model.InitAction == WidgetSuppliersInterestedInitActionEnum.Index) {
                result = GetIndexHyperLink();
            }
            return result;
        }

        /// <summary>
        /// Maps each perspective to a fixed page identifier. A missing model gets the Default
        /// perspective's identifier, and any perspective outside the three listed gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null) {
              if (Model.CurrentPerspective == WidgetSuppliersInterestedPerspectiveEnum.Default) {
                result = "10004050";
              } else if (Model.CurrentPerspective == WidgetSuppliersInterestedPerspectiveEnum.Index) {
                result = "10004069";
              } else if (Model.CurrentPerspective == WidgetSuppliersInterestedPerspectiveEnum.Print) {
                result = "10004078";
              }
            } else {
                result = "10004050";
            }
            return result;
        }

        /// <summary>
        /// Same mapping as GetPageId with a "tendering." prefix. Unlike GetPageId, a missing model
        /// gives null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null) {
              if (Model.CurrentPerspective == WidgetSuppliersInterestedPerspectiveEnum.Default) {
                result = "tendering.10004050";
              } else if (Model.CurrentPerspective == WidgetSuppliersInterestedPerspectiveEnum.Index) {
                result = "tendering.10004069";
              } else if (Model.CurrentPerspective == WidgetSuppliersInterestedPerspectiveEnum.Print) {
                result = "tendering.10004078";
              }
            }
            return result;
        }

        #region Actions RedirectToCompanyProfile methods

        /// <summary>
        /// Target of each row's company link. The code is stored in the field that backs the public
        /// RedirectToCompanyProfileCompanyCode property.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToCompanyProfile(string companyCode)
        {
            _redirectToCompanyProfileCompanyCode = companyCode;

            // Unlike Index, this path creates no model. It only runs the empty argument hook and
            // updates the context URL.
            if (ModelStorageEnabled) 
            {
               ProcessRedirectToCompanyProfileBoundArguments();  
               UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToCompanyProfile"))
            {
                result = RedirectToCompanyProfileInternal();
                ExecuteAfterActionMetaAction("RedirectToCompanyProfile");
            } else {
                AddExecuteBeforeActionFailedMessage("RedirectToCompanyProfile");
                // As in Index, a refused Ajax call returns an EmptyResult and a refused regular
                // request renders the view.
                if(!Request.IsAjaxRequest()) {
                  InitializeElements(); 
                  result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the elements and view actions and renders the view from whatever Model currently
        /// holds. There is no InitModel call on this path.
        /// </summary>
        protected virtual ActionResult RedirectToCompanyProfileInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook. The company code stays only in its field and is not copied into the model.
        /// </summary>
        protected virtual void ProcessRedirectToCompanyProfileBoundArguments()
        {
        }

        #endregion
        #region Action of read model

        /// <summary>
        /// Calls the service to initialize the model and fills the model with the response.
        /// </summary>
        protected override void InitModelInternal()
        {
            // Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as
            // Index built it.
            if (!AvoidCallingInitTransaction)
            {
                InitWidgetSuppliersInterestedModelResponseMessage resp;
                // The using block disposes the service proxy right after the call, before
                // FillModel processes the response.
                using(var serviceProxy = new TenderingServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage adds the Index arguments before the call.
                    var req = new InitWidgetSuppliersInterestedModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                
                    resp = serviceProxy.InitWidgetSuppliersInterestedModel(req);
                }

                FillModel(resp);
                // The page name comes from GetScreenLabelSentenceValue with this screen code and
                // the literal "Interested suppliers Widget".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Interested suppliers Widget"));
            }
        }

        /// <summary>
        /// Copies the response into the model one property at a time. A property is copied only
        /// when the response supplies it, so missing parts keep the values set earlier.
        /// </summary>
        protected virtual void FillModel(InitWidgetSuppliersInterestedModelResponseMessage resp)
        {
            // A list is replaced only when the response list is non-null and has at least one
            // entry. Otherwise the empty node from InitializeModelAttributes stays, and the
            // no-suppliers span shows.
            if (resp.SuppliersInterestedListTop5 != null && resp.SuppliersInterestedListTop5.Count > 0)
            {
                Model.SuppliersInterestedListTop5.Value = TenderingModelsAdapter.Transform(Model.SuppliersInterestedListTop5.Value, resp.SuppliersInterestedListTop5);
                // OriginalValue is set to the same object as Value, recording the loaded list as
                // the starting state.
                Model.SuppliersInterestedListTop5.OriginalValue = Model.SuppliersInterestedListTop5.Value;
            }
            if (resp.SuppliersInterestedListAll != null && resp.SuppliersInterestedListAll.Count > 0)
            {
                Model.SuppliersInterestedListAll.Value = TenderingModelsAdapter.Transform(Model.SuppliersInterestedListAll.Value, resp.SuppliersInterestedListAll);
                Model.SuppliersInterestedListAll.OriginalValue = Model.SuppliersInterestedListAll.Value;
            }
            if (resp.SuppliersInterestedListToDisplay != null && resp.SuppliersInterestedListToDisplay.Count > 0)
            {
                Model.SuppliersInterestedListToDisplay.Value = TenderingModelsAdapter.Transform(Model.SuppliersInterestedListToDisplay.Value, resp.SuppliersInterestedListToDisplay);
                Model.SuppliersInterestedListToDisplay.OriginalValue = Model.SuppliersInterestedListToDisplay.Value;
            }
            // The scalar values overwrite the model only when non-null. A null PPI, identifier or
            // card name in the response keeps the value copied from the request arguments.
            if (resp.TimeZoneCode != null)
            {
                Model.TimeZoneCode.Value = resp.TimeZoneCode;
                Model.TimeZoneCode.OriginalValue = Model.TimeZoneCode.Value;
            }
            if (resp.PPI != null)
            {
                Model.PPI.Value = resp.PPI;
                Model.PPI.OriginalValue = Model.PPI.Value;
            }
            if (resp.RequestUniqueIdentifier != null)
            {
                Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;
                Model.RequestUniqueIdentifier.OriginalValue = Model.RequestUniqueIdentifier.Value;
            }
            if (resp.SupplierBusinessCardName != null)
            {
                Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
                Model.SupplierBusinessCardName.OriginalValue = Model.SupplierBusinessCardName.Value;
            }
            // Called after all copies, so an override sees the fully filled model.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitWidgetSuppliersInterestedModelRequestMessage req)
        {
            // Fills the request only for the Index init action, using the raw stored arguments and
            // not the model wrappers. For any other init action, the service gets only the user
            // context.
            if (Model.InitAction == WidgetSuppliersInterestedInitActionEnum.Index) {
                req.RequestUniqueIdentifier = _indexRequestUniqueIdentifier;
                req.PPI = _indexPPI;
                req.SupplierBusinessCardName = _indexSupplierBusinessCardName;
                req.ControllerInitActionName = WidgetSuppliersInterestedInitActionEnum.Index.ToString();
            }
        }

        #endregion
    }
}
