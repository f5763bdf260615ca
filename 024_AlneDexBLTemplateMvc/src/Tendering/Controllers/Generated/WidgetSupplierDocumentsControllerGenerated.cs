using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Xml.XPath;

using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Interests;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Community.Interests.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Controller that manages the behavior of the view: WidgetSupplierDocuments/WidgetSupplierDocuments.cshtml.<br/>
    /// <b>Note about the Area</b>: Tendering.<br/>
    /// <b>Note about the PackageId</b>: tendering.<br/>
    /// <b>Note about the PageId</b>: 10006942.<br/>
    /// </summary>
    /// <remarks>
    /// This controller is used by the 'Supplier Documents Widget' Widget Component.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    public abstract class WidgetSupplierDocumentsControllerGenerated : BusinessLineControllerBase<WidgetSupplierDocumentsModel> {
        
        
        /// <summary>
        /// The area name 'Tendering'.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        
        /// <summary>
        /// The controller name 'WidgetSupplierDocuments'.
        /// </summary>
        private const string CONTROLLER_NAME = "WidgetSupplierDocuments";
        
        
        /// <summary>
        /// The view name 'WidgetSupplierDocuments'.
        /// </summary>
        private const string VIEW_NAME = "WidgetSupplierDocuments";
        
        
        /// <summary>
        /// The variable that keeps the current model perspective.
        /// </summary>
        private System.Nullable<WidgetSupplierDocumentsPerspectiveEnum> _currentPerspective;
        
        
        /// <summary>
        /// The element 'divWidgetSupplierDocumentsContainer' of the MVCViewDiv type.
        /// </summary>
        protected MVCViewDiv _divWidgetSupplierDocumentsContainer;
        
        
        /// <summary>
        /// The element 'sumSupplierDocumentsBuy' of the MVCViewSummaryWidget type.
        /// </summary>
        protected MVCViewSummaryWidget _divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy;
        
        
        /// <summary>
        /// The element 'divPadding' of the MVCViewDiv type.
        /// </summary>
        protected MVCViewDiv _divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding;
        
        
        /// <summary>
        /// The element 'spnNoDocumentsSentGen' of the MVCViewSpan type.
        /// </summary>
        protected MVCViewSpan _spnNoDocumentsSentGen;
        
        
        /// <summary>
        /// The element 'table' of the MVCViewTable type.
        /// </summary>
        protected MVCViewTable _tblSupplierDocumentTableTable;
        
        
        /// <summary>
        /// The element 'rptMessageRepeater' of the MVCViewRepeater type.
        /// </summary>
        protected MVCViewRepeater _tblSupplierDocumentTableTableRptMessageRepeater;
        
        
        /// <summary>
        /// The element 'buttonOpenSuppliers' of the MVCViewButton type.
        /// </summary>
        protected MVCViewButton _btnbuttonOpenSuppliers;
        
        
        /// <summary>
        /// The element 'buttonOpenInterestedSuppliers' of the MVCViewButton type.
        /// </summary>
        protected MVCViewButton _btnbuttonOpenInterestedSuppliers;
        
        
        /// <summary>
        /// The bound argument 'docUniqueIdentifier' of the Index action.
        /// </summary>
        private string _indexDocUniqueIdentifier;
        
        
        /// <summary>
        /// The bound argument 'isBuyerSide' of the Index action.
        /// </summary>
        private System.Nullable<bool> _indexIsBuyerSide;
        
        
        /// <summary>
        /// The bound argument 'timeZoneCode' of the Index action.
        /// </summary>
        private string _indexTimeZoneCode;
        
        
        /// <summary>
        /// The bound argument 'currentPPI' of the Index action.
        /// </summary>
        private string _indexCurrentPPI;
        
        
        /// <summary>
        /// The bound argument 'allWords2Search' of the SearchCompanies action.
        /// </summary>
        private string _searchCompaniesAllWords2Search;
        
        
        /// <summary>
        /// The bound argument 'companyName' of the SearchCompanies action.
        /// </summary>
        private string _searchCompaniesCompanyName;
        
        
        /// <summary>
        /// The bound argument 'vAT' of the SearchCompanies action.
        /// </summary>
        private string _searchCompaniesVAT;
        
        
        /// <summary>
        /// The bound argument 'dUNS' of the SearchCompanies action.
        /// </summary>
        private string _searchCompaniesDUNS;
        
        
        /// <summary>
        /// The bound argument 'countryCode' of the SearchCompanies action.
        /// </summary>
        private string _searchCompaniesCountryCode;
        
        
        /// <summary>
        /// The screen codes that are available for breadcrumb.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// The release name 'BusinessLine'.<br/>
        /// </summary>
        public override string ReleaseName {
            get {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// The area name 'Tendering'.<br/>
        /// </summary>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// The controller name 'WidgetSupplierDocuments'.<br/>
        /// </summary>
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// The view name 'WidgetSupplierDocuments'.<br/>
        /// </summary>
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// The default screen code of the 'Widget' component.<br/>
        /// Current value is: 'BusinessLine.Tendering.WidgetSupplierDocuments'.
        /// </summary>
        public override string ScreenCode {
            // The same string starts every resource key passed to the element constructors below,
            // for example "BusinessLine.Tendering.WidgetSupplierDocuments.spnNoDocumentsSentGen",
            // so changing it here without changing those keys separates the screen from its
            // element keys.
            get {
                return "BusinessLine.Tendering.WidgetSupplierDocuments";
            }
        }
        
        /// <summary>
        /// Gets the screen codes that are available for the current breadcrumb.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is created on first call and the same instance is returned every time after
            // that. This class never adds codes to it, so it stays empty unless a caller fills it,
            // and anything a caller adds persists for the controller's lifetime.
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Method that defines when the parameters are not initialized.
        /// </summary>
        protected override bool DisableAccessValidation() {
            // Returns true unconditionally, so the base class gets the same answer for every
            // request, whatever the arguments or model state.
            return true;
        }
        
        /// <summary>
        /// Initialization performed in the 'WidgetSupplierDocumentsContainer' element of the 'MVCViewDiv' type.
        /// </summary>
        public virtual void InitializeWidgetSupplierDocumentsContainerElement() {
            // The null check makes the method run its body only once per controller instance:
            // repeated InitializeElements calls reuse the existing tree until CleanElements sets
            // the fields back to null.
            if ((this._divWidgetSupplierDocumentsContainer == null)) {
                this._divWidgetSupplierDocumentsContainer = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "divWidgetSupplierDocumentsContainer"};
                // The child collection has to exist before the child initializer is called,
                // because the next lines add the summary widget to it.
                this._divWidgetSupplierDocumentsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The summary widget initializer reads _divWidgetSupplierDocumentsContainer for
                // its ParentElement, so the container field must be assigned before this call, or
                // the widget would get a null parent.
                this.InitializeWidgetSupplierDocumentsContainerSupplierDocumentsBuyElement();
                this._divWidgetSupplierDocumentsContainer.ChildElements.Add(this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy);
                // The container is published twice: to the view through ViewData under its Id
                // "divWidgetSupplierDocumentsContainer", and to the base controller under the key
                // "WidgetSupplierDocumentsContainer" with no "div" prefix. Code that looks it up
                // must use the key that matches the store it reads.
                ViewData["divWidgetSupplierDocumentsContainer"] = this._divWidgetSupplierDocumentsContainer;
                this.AddViewElementInstance("WidgetSupplierDocumentsContainer", this._divWidgetSupplierDocumentsContainer);
            }
        }
        
        /// <summary>
        /// Initialization performed in the 'WidgetSupplierDocumentsContainerSupplierDocumentsBuy' element of the 'MVCViewSummaryWidget' type.
        /// </summary>
        public virtual void InitializeWidgetSupplierDocumentsContainerSupplierDocumentsBuyElement() {
            // Same lazy pattern as the container: the summary widget and everything below it are
            // built only while the field is null.
            if ((this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy == null)) {
                // One wrapper instance serves as both HelpText and Title, while WidgetTitle below
                // gets its own wrapper with the same text.
                StringValueWrapper Documentslbl = new StringValueWrapper("Documents");
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetSupplierDocuments.divWidgetSupplierDocumentsContainer_sumSupplierDocumentsBuy") {
                        Controller = this,
                        Id = "divWidgetSupplierDocumentsContainer_sumSupplierDocumentsBuy",
                        ParentElement = this._divWidgetSupplierDocumentsContainer,
                        HelpText = Documentslbl,
                        Title = Documentslbl};
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.WidgetTitle = new StringValueWrapper("Documents");
                // The elevator, title visibility and open content position come from global
                // parameters and are read once here, when the widget is built, not at render time.
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.UseElevator = GlobalParametersHelper.SummaryWidgetUseElevator;
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.ShowTitle = GlobalParametersHelper.SummaryWidgetShowTitle;
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.OpenContentPosition = GlobalParametersHelper.SummaryWidgetOpenContentPosition;
                // The See More link redirects to the Index action of MessageBoxManagement in the
                // Messages area of the Marketplace release. Its two arguments are the model nodes
                // SuppliersDocumentsBoxId and DocUniqueIdentifier, so base.Model must already be
                // set when this runs. SuppliersDocumentsBoxId is filled by FillModel only when the
                // service returns a box id.
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, AreaName = "Messages", ControllerName = "MessageBoxManagement", ActionName = "Index", ReleaseName = "Marketplace", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                        Name = "messageBoxId", 
                                        Value = base.Model.SuppliersDocumentsBoxId}, new MVCViewArgument() {
                                        Name = "buyerDossierUniqueIdentifier", 
                                        Value = base.Model.DocUniqueIdentifier}})});
                // The "Controller.Action" key passed here must name the same target as the trigger
                // just added (MessageBoxManagement, Index); the base class configures the See More
                // element using that key.
                this.GetServiceActionConfiguration(new string[] {
                            "MessageBoxManagement.Index"}, this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.SeeMore);
                // Both buttons read _divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy as
                // their parent, so they are initialized only after that field is assigned. They go
                // into HeaderChildElements in this order, "Others" first and then "Interested",
                // while the padding div goes into the body ChildElements.
                this.InitializebuttonOpenSuppliersElement();
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.HeaderChildElements.Add(this._btnbuttonOpenSuppliers);
                this.InitializebuttonOpenInterestedSuppliersElement();
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.HeaderChildElements.Add(this._btnbuttonOpenInterestedSuppliers);
                this.InitializeWidgetSupplierDocumentsContainerSupplierDocumentsBuyPaddingElement();
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.ChildElements.Add(this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding);
            }
        }
        
        /// <summary>
        /// Initialization performed in the 'WidgetSupplierDocumentsContainerSupplierDocumentsBuyPadding' element of the 'MVCViewDiv' type.
        /// </summary>
        public virtual void InitializeWidgetSupplierDocumentsContainerSupplierDocumentsBuyPaddingElement() {
            // Built once per controller, like its parents. The padding div carries the
            // "PaddingTable" class and holds the empty-list message and the document table.
            if ((this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding == null)) {
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "divWidgetSupplierDocumentsContainer_sumSupplierDocumentsBuy_divPadding", 
                        CssClass = "PaddingTable", 
                        ParentElement = this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy};
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is added before the table, so in document order the "No documents sent"
                // message precedes the table. Visibility decides which of them shows content.
                this.InitializeNoDocumentsSentGenElement();
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding.ChildElements.Add(this._spnNoDocumentsSentGen);
                this.InitializeSupplierDocumentTableTableElement();
                this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding.ChildElements.Add(this._tblSupplierDocumentTableTable);
            }
        }
        
        /// <summary>
        /// Initialization performed in the 'NoDocumentsSentGen' element of the 'MVCViewSpan' type.
        /// </summary>
        public virtual void InitializeNoDocumentsSentGenElement() {
            if ((this._spnNoDocumentsSentGen == null)) {
                // One wrapper supplies HelpText, Title and Text, so the message, its tooltip and
                // its title are always the same string.
                StringValueWrapper Nodocumentssentlbl = new StringValueWrapper("No documents sent");
                // IsVisible is a delegate, so it reads the model every time visibility is
                // evaluated, not once here. The message shows when SuppliersSentListGrid has no
                // value or has zero child nodes. For example, when the service returns an empty
                // SuppliersSentListGrid, FillModel skips it because of its Count > 0 test, the
                // grid keeps whatever it held before, and if that was nothing this span becomes
                // visible.
                this._spnNoDocumentsSentGen = new MVCViewSpan("BusinessLine.Tendering.WidgetSupplierDocuments.spnNoDocumentsSentGen") {
                        Controller = this,
                        Id = "spnNoDocumentsSentGen", 
                        CssClass = "SummaryWidgetNoElementsMessage PaddingTable", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.SuppliersSentListGrid.HasValue != true) || object.Equals(this.Model.SuppliersSentListGrid.Value.ChildNodesCount, 0))), 
                        ParentElement = this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding, 
                        HelpText = Nodocumentssentlbl, 
                        Title = Nodocumentssentlbl, 
                        Text = Nodocumentssentlbl};
                // This branch runs only when the text is a StringFormatValueWrapper. It then lists
                // every format value as an object with an empty key and the value's text, using an
                // empty string for values that are absent. For example, values "A" and an unset
                // value give two entries whose values are "A" and "".
                if ((this._spnNoDocumentsSentGen.Text is StringFormatValueWrapper)) {
                    List<object> viewValues = new List<object>();
                    StringFormatValueWrapper wrapper = (this._spnNoDocumentsSentGen.Text as StringFormatValueWrapper);
                    for (int counter = 0; (counter < wrapper.Values.Count); counter = (counter + 1)) {
                        viewValues.Add(new {
                                    key = string.Empty, 
                                    value = (wrapper.Values[counter].HasValue ? wrapper.Values[counter].Value : string.Empty)});
                    }
                    // The data-sentencevalues attribute is set only inside this branch, so an
                    // element whose text is a plain wrapper gets no such attribute.
                    this._spnNoDocumentsSentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viewValues);
                }
            }
        }
        
        /// <summary>
        /// Initialization performed in the 'SupplierDocumentTableTable' element of the 'MVCViewTable' type.
        /// </summary>
        public virtual void InitializeSupplierDocumentTableTableElement() {
            // The table spans the full width of the padding div. Its only child is the message
            // repeater, which produces all of its rows.
            if ((this._tblSupplierDocumentTableTable == null)) {
                this._tblSupplierDocumentTableTable = new MVCViewTable(null) {
                        Controller = this,
                        Id = "tblSupplierDocumentTableTable", 
                        Width = new Unit("100%"), 
                        ParentElement = this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding};
                this._tblSupplierDocumentTableTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupplierDocumentTableTableMessageRepeaterElement();
                this._tblSupplierDocumentTableTable.ChildElements.Add(this._tblSupplierDocumentTableTableRptMessageRepeater);
            }
        }
        
        /// <summary>
        /// Initialization performed in the 'SupplierDocumentTableTableMessageRepeater' element of the 'MVCViewRepeater' type.
        /// </summary>
        public virtual void InitializeSupplierDocumentTableTableMessageRepeaterElement() {
            // The local starts as null and is checked right after, so the check always succeeds
            // and a new per-item creator is built whenever the repeater itself is built.
            MVCViewRepeaterElementCreator<BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode> elementCreatorSupplierDocumentTableTableMessageRepeater = null;
            if ((this._tblSupplierDocumentTableTableRptMessageRepeater == null)) {
                // ValueNode is a lambda, so it reads this.Model.SuppliersSentListGrid each time it
                // is invoked and always sees the current model's grid.
                this._tblSupplierDocumentTableTableRptMessageRepeater = new MVCViewRepeater(null) {
                        Controller = this,
                        Id = "tblSupplierDocumentTableTable_rptMessageRepeater", 
                        ValueNode = () => this.Model.SuppliersSentListGrid, 
                        ParentElement = this._tblSupplierDocumentTableTable};
                if ((elementCreatorSupplierDocumentTableTableMessageRepeater == null)) {
                    // For each row index and grid item, the delegate creates one repeater element
                    // holding one inner item with two table rows. The first row holds the state
                    // icon cell (row span 2) and the subject link cell. The second row holds the
                    // supplier code cell and the date cell. Because the icon cell spans both rows,
                    // each item looks like a two-line entry with the icon on the left.
                    elementCreatorSupplierDocumentTableTableMessageRepeater = new MVCViewRepeaterElementCreator<BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode>(delegate (int rowIdxMessageRepeater, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item) {
                                MVCViewRepeaterElement viewElementRepeaterItem = new MVCViewRepeaterElement(this._tblSupplierDocumentTableTableRptMessageRepeater, rowIdxMessageRepeater, null) {
                                        Controller = this};
                                MVCViewRepeaterElementItem viewElementRepeaterItemInner = new MVCViewRepeaterElementItem(viewElementRepeaterItem, null) {
                                        ParentElement = viewElementRepeaterItem};
                                viewElementRepeaterItem.Items.Add(viewElementRepeaterItemInner);
                                // Each row initializer gets the inner item as its parent together
                                // with the same item and row index. The index is built into every
                                // element Id, so Ids stay unique across rows: row 0 gives
                                // "trSupplierDocumentRow_0", row 1 gives
                                // "trSupplierDocumentRow_1".
                                MVCViewTableRow _divElement = this.InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromElement(viewElementRepeaterItemInner, item, rowIdxMessageRepeater);
                                viewElementRepeaterItemInner.Elements.Add(_divElement);
                                MVCViewTableRow _spanElement = this.InitializeSupplierDocumentRowElement(viewElementRepeaterItemInner, item, rowIdxMessageRepeater);
                                viewElementRepeaterItemInner.Elements.Add(_spanElement);
                                return viewElementRepeaterItem;
                            });
                }
                // Unlike the ValueNode lambda, base.Model.SuppliersSentListGrid is evaluated once
                // here, so the elements creator keeps the grid node that existed when the repeater
                // was built. If the model's grid node is replaced later, the creator still refers
                // to the old one.
                this._tblSupplierDocumentTableTableRptMessageRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode, BuyerDossierGetDocumentsSentRecipientQueryResultSetModel>(base.Model.SuppliersSentListGrid, elementCreatorSupplierDocumentTableTableMessageRepeater);
                // A node identifier is attached only when the grid node exists and is enabled. Its
                // name equals the repeater's Id, which ties the model node to this element; a
                // disabled or null grid keeps whatever NodeId it had.
                if (((object.ReferenceEquals(base.Model.SuppliersSentListGrid, null) != true) 
                            && base.Model.SuppliersSentListGrid.IsEnabled)) {
                    MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(base.Model.SuppliersSentListGrid);
                    elementNodeId.Name = "tblSupplierDocumentTableTable_rptMessageRepeater";
                    base.Model.SuppliersSentListGrid.NodeId = elementNodeId;
                }
            }
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewTableRow'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewTableRow InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // First row of an item. It is styled with a 10px line height and top alignment so the
            // icon and subject line up at the top, and its cells collection is filled below.
            MVCViewTableRow _spnElement = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = string.Format("rpteSupplierDocumentTableTableConElements_trSupplierDocumentFrom_{0}", rowIdxMessageRepeater), 
                    ParentElement = parent, 
                    AddAttributes = {
                            {
                                new StringValueWrapper("style"), 
                                new StringValueWrapper("line-height:10px; vertical-align:top")}}, 
                    Cells = new MVCViewTableCellCollection()};
            // Cell order defines column order: the icon cell first, then the cell holding the
            // subject links.
            MVCViewTableCell tdCellFrom = this.InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromCell1Element(_spnElement, item, rowIdxMessageRepeater);
            _spnElement.Cells.Add(tdCellFrom);
            MVCViewTableCell _dtmbElement = this.InitializeSupplierDocumentCellElement(_spnElement, item, rowIdxMessageRepeater);
            _spnElement.Cells.Add(_dtmbElement);
            return _spnElement;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewTableCell'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewTableCell InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromCell1Element(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // The 1% width keeps the icon column as narrow as its content. The row span of 2 lets
            // it reach down into the item's second row, which therefore has only the supplier and
            // date cells.
            MVCViewTableCell tdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("rpteSupplierDocumentTableTableConElements_trSupplierDocumentFrom_{0}_tdCell1", rowIdxMessageRepeater), 
                    Width = new Unit("1%"), 
                    ParentElement = parent, 
                    RowSpan = new IntValueWrapper(2), 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            // Six icons are added to the same cell and each one's visibility depends on the item's
            // message state and, for New and Read, on the reply flag. For example, a Read item
            // whose IsReply is true shows only readReply.png, and a Sent item shows sent.png
            // whatever its reply flag. A state outside New, Read, Sent and Draft shows no icon.
            MVCViewImage imgNewMessageIconP2Gen = this.InitializeNewMessageIconP2GenElement(tdCell1, item, rowIdxMessageRepeater);
            tdCell1.ChildElements.Add(imgNewMessageIconP2Gen);
            MVCViewImage imgNewMessageReplyIconP2Gen = this.InitializeNewMessageReplyIconP2GenElement(tdCell1, item, rowIdxMessageRepeater);
            tdCell1.ChildElements.Add(imgNewMessageReplyIconP2Gen);
            MVCViewImage imgReadMessageIconP2Gen = this.InitializeReadMessageIconP2GenElement(tdCell1, item, rowIdxMessageRepeater);
            tdCell1.ChildElements.Add(imgReadMessageIconP2Gen);
            MVCViewImage imgReadMessageReplyIconP2Gen = this.InitializeReadMessageReplyIconP2GenElement(tdCell1, item, rowIdxMessageRepeater);
            tdCell1.ChildElements.Add(imgReadMessageReplyIconP2Gen);
            MVCViewImage imgSentMessageIconP2Gen = this.InitializeSentMessageIconP2GenElement(tdCell1, item, rowIdxMessageRepeater);
            tdCell1.ChildElements.Add(imgSentMessageIconP2Gen);
            MVCViewImage imgDraftMessageIconP2Gen = this.InitializeDraftMessageIconP2GenElement(tdCell1, item, rowIdxMessageRepeater);
            tdCell1.ChildElements.Add(imgDraftMessageIconP2Gen);
            tdCell1.RowSpan = new IntValueWrapper(2);
            return tdCell1;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewImage'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewImage InitializeNewMessageIconP2GenElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // Visible for New messages that are not replies. Because `!= true` on a nullable bool
            // is also true for null, an item whose IsReply has no value counts as a non-reply and
            // shows this icon. The closure captures this row's item, so each row's icon checks its
            // own message.
            StringValueWrapper imgNewMessageIconP2GenAltlbl = new StringValueWrapper("New");
            MVCViewImage imgNewMessageIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetSupplierDocuments.imgNewMessageIconP2Gen@Alt") {
                    Controller = this, 
                    Id = string.Format("imgNewMessageIconP2Gen_{0}", rowIdxMessageRepeater), 
                    CssClass = "WidgetIcon", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(item.Value.MessageState.Value, MessageStateDataContract.New) 
                                    && (item.Value.IsReply.Value.Value != true))), 
                    Alt = new StringValueWrapper("New"), 
                    ParentElement = parent, 
                    HelpText = imgNewMessageIconP2GenAltlbl, 
                    Title = imgNewMessageIconP2GenAltlbl, 
                    Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Mail\new.png"))};
            return imgNewMessageIconP2Gen;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewImage'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewImage InitializeNewMessageReplyIconP2GenElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // Visible only for New messages whose reply flag is exactly true; a null flag compares
            // unequal to true, so such items fall to the plain New icon instead.
            StringValueWrapper imgNewMessageReplyIconP2GenAltlbl = new StringValueWrapper("New Reply");
            MVCViewImage imgNewMessageReplyIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetSupplierDocuments.imgNewMessageReplyIconP2Gen@Alt") {
                    Controller = this, 
                    Id = string.Format("imgNewMessageReplyIconP2Gen_{0}", rowIdxMessageRepeater), 
                    CssClass = "WidgetIcon", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(item.Value.MessageState.Value, MessageStateDataContract.New) 
                                    && (item.Value.IsReply.Value.Value == true))), 
                    Alt = new StringValueWrapper("New Reply"), 
                    ParentElement = parent, 
                    HelpText = imgNewMessageReplyIconP2GenAltlbl, 
                    Title = imgNewMessageReplyIconP2GenAltlbl, 
                    Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Mail\newReply.png"))};
            return imgNewMessageReplyIconP2Gen;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewImage'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewImage InitializeReadMessageIconP2GenElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // Read counterpart of the New icon: shown for Read messages whose reply flag is false
            // or has no value.
            StringValueWrapper imgReadMessageIconP2GenAltlbl = new StringValueWrapper("Read");
            MVCViewImage imgReadMessageIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetSupplierDocuments.imgReadMessageIconP2Gen@Alt") {
                    Controller = this, 
                    Id = string.Format("imgReadMessageIconP2Gen_{0}", rowIdxMessageRepeater), 
                    CssClass = "WidgetIcon", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Read) 
                                    && (item.Value.IsReply.Value.Value != true))), 
                    Alt = new StringValueWrapper("Read"), 
                    ParentElement = parent, 
                    HelpText = imgReadMessageIconP2GenAltlbl, 
                    Title = imgReadMessageIconP2GenAltlbl, 
                    Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Mail\read.png"))};
            return imgReadMessageIconP2Gen;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewImage'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewImage InitializeReadMessageReplyIconP2GenElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // Shown only when the state is Read and IsReply is exactly true, which makes it
            // exclusive with the plain Read icon for any single item.
            StringValueWrapper imgReadMessageReplyIconP2GenAltlbl = new StringValueWrapper("Read Reply");
            MVCViewImage imgReadMessageReplyIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetSupplierDocuments.imgReadMessageReplyIconP2Gen@Alt") {
                    Controller = this, 
                    Id = string.Format("imgReadMessageReplyIconP2Gen_{0}", rowIdxMessageRepeater), 
                    CssClass = "WidgetIcon", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Read) 
                                    && (item.Value.IsReply.Value.Value == true))), 
                    Alt = new StringValueWrapper("Read Reply"), 
                    ParentElement = parent, 
                    HelpText = imgReadMessageReplyIconP2GenAltlbl, 
                    Title = imgReadMessageReplyIconP2GenAltlbl, 
                    Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Mail\readReply.png"))};
            return imgReadMessageReplyIconP2Gen;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewImage'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewImage InitializeSentMessageIconP2GenElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // The Sent icon ignores the reply flag, so every item in the Sent state shows it,
            // reply or not. The image path is resolved through GenerateContentUrl, like the
            // others.
            StringValueWrapper imgSentMessageIconP2GenAltlbl = new StringValueWrapper("Sent");
            MVCViewImage imgSentMessageIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetSupplierDocuments.imgSentMessageIconP2Gen@Alt") {
                    Controller = this, 
                    Id = string.Format("imgSentMessageIconP2Gen_{0}", rowIdxMessageRepeater), 
                    CssClass = "WidgetIcon", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Sent)), 
                    Alt = new StringValueWrapper("Sent"), 
                    ParentElement = parent, 
                    HelpText = imgSentMessageIconP2GenAltlbl, 
                    Title = imgSentMessageIconP2GenAltlbl, 
                    Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Mail\sent.png"))};
            return imgSentMessageIconP2Gen;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewImage'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewImage InitializeDraftMessageIconP2GenElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // Like Sent, the Draft icon depends only on the state. Draft items are also the ones
            // whose subject links open the edit page instead of the display page.
            StringValueWrapper imgDraftMessageIconP2GenAltlbl = new StringValueWrapper("Draft");
            MVCViewImage imgDraftMessageIconP2Gen = new MVCViewImage("BusinessLine.Tendering.WidgetSupplierDocuments.imgDraftMessageIconP2Gen@Alt") {
                    Controller = this, 
                    Id = string.Format("imgDraftMessageIconP2Gen_{0}", rowIdxMessageRepeater), 
                    CssClass = "WidgetIcon", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Draft)), 
                    Alt = new StringValueWrapper("Draft"), 
                    ParentElement = parent, 
                    HelpText = imgDraftMessageIconP2GenAltlbl, 
                    Title = imgDraftMessageIconP2GenAltlbl, 
                    Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Mail\draft.png"))};
            return imgDraftMessageIconP2Gen;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewTableCell'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewTableCell InitializeSupplierDocumentCellElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // The cell holds two links with complementary visibility: one shows when
            // MessageSubject has a value and the other when it does not. Exactly one of them is
            // visible for any item, and both lead to the same target.
            MVCViewTableCell populateTdColHtmlMessageCell = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("tdSupplierDocumentCell_{0}", rowIdxMessageRepeater), 
                    ParentElement = parent, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            MVCViewLink lnkDetailLinkEdit = this.InitializeSupplierDocumentCellDetailLinkEditElement(populateTdColHtmlMessageCell, item, rowIdxMessageRepeater);
            populateTdColHtmlMessageCell.ChildElements.Add(lnkDetailLinkEdit);
            MVCViewLink lnkDetailLinkEditNoSubjectP3Gen = this.InitializeDetailLinkEditNoSubjectP3GenElement(populateTdColHtmlMessageCell, item, rowIdxMessageRepeater);
            populateTdColHtmlMessageCell.ChildElements.Add(lnkDetailLinkEditNoSubjectP3Gen);
            return populateTdColHtmlMessageCell;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewLink'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewLink InitializeSupplierDocumentCellDetailLinkEditElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // The link text is the message subject node itself, and Alt is the message date node,
            // so the link shows the subject and carries the date as alternate text. It always
            // opens in the same window.
            MVCViewLink lnkDetailLinkEdit = new MVCViewLink(null) {
                    Controller = this, 
                    Id = string.Format("tdSupplierDocumentCell_{0}_lnkDetailLinkEdit", rowIdxMessageRepeater), 
                    CssClass = "FenlalioBlueButton", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.MessageSubject.HasValue), 
                    Alt = item.Value.MessageDate, 
                    ParentElement = parent, 
                    Text = item.Value.MessageSubject, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
            // Serializes format values into data-sentencevalues only when the subject node is a
            // StringFormatValueWrapper; any other wrapper type leaves the attribute unset.
            if ((lnkDetailLinkEdit.Text is StringFormatValueWrapper)) {
                List<object> viewValues = new List<object>();
                StringFormatValueWrapper wrapper = (lnkDetailLinkEdit.Text as StringFormatValueWrapper);
                for (int counter = 0; (counter < wrapper.Values.Count); counter = (counter + 1)) {
                    viewValues.Add(new {
                                key = string.Empty, 
                                value = (wrapper.Values[counter].HasValue ? wrapper.Values[counter].Value : string.Empty)});
                }
                lnkDetailLinkEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viewValues);
            }
            // Every item must carry a message state, because reading Value on an empty nullable
            // throws InvalidOperationException. The same holds in the no-subject link and in the
            // icon visibility delegates.
            System.Nullable<MessageStateDataContract> state = item.Value.MessageState.Value;
            // Draft messages redirect to ProcedureMessage/Edit and all other states to
            // ProcedureMessageDisplay/Index. Both receive the message id, the dossier identifier
            // and the current URL and page name as prevCtxUrl and prevCtxLbl. CurrentPageName is
            // set in InitModelInternal, so it has to be filled before elements are built.
            if (object.Equals(state.Value, MessageStateDataContract.Draft)) {
                lnkDetailLinkEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, AreaName = AREA_NAME, ControllerName = "ProcedureMessage", ActionName = "Edit", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                        Name = "id", 
                                        Value = item.Value.MessageId}, new MVCViewArgument() {
                                        Name = "buyerDossierUniqueIdentifier", 
                                        Value = base.Model.DocUniqueIdentifier}, new MVCViewArgument() {
                                        Name = "prevCtxUrl", 
                                        Value = base.Model.CurrentUrl}, new MVCViewArgument() {
                                        Name = "prevCtxLbl", 
                                        Value = base.Model.CurrentPageName}})});
            }
            else {
                // In this branch the state is already known to differ from Draft, so the re-read
                // and the second test always pass and every non-draft item gets the display
                // trigger.
                state = item.Value.MessageState.Value;
                if ((object.Equals(state.Value, MessageStateDataContract.Draft) != true)) {
                    lnkDetailLinkEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                                Controller = this, AreaName = AREA_NAME, ControllerName = "ProcedureMessageDisplay", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            Name = "id", 
                                            Value = item.Value.MessageId}, new MVCViewArgument() {
                                            Name = "buyerDossierUniqueIdentifier", 
                                            Value = base.Model.DocUniqueIdentifier}, new MVCViewArgument() {
                                            Name = "prevCtxUrl", 
                                            Value = base.Model.CurrentUrl}, new MVCViewArgument() {
                                            Name = "prevCtxLbl", 
                                            Value = base.Model.CurrentPageName}})});
                }
            }
            // Both action keys are passed whichever trigger was added, so the element is
            // configured for the edit and display targets alike.
            this.GetServiceActionConfiguration(new string[] {
                        "ProcedureMessage.Edit", 
                        "ProcedureMessageDisplay.Index"}, lnkDetailLinkEdit);
            return lnkDetailLinkEdit;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewLink'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewLink InitializeDetailLinkEditNoSubjectP3GenElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // Fallback label used when the message has no subject. It fills HelpText, Title and
            // Text, so the user sees "No subject" as a clickable link.
            StringValueWrapper noSubject = new StringValueWrapper("No subject");
            // Visible exactly when the subject link above is hidden. Its Alt is the same
            // MessageDate node, and its click behavior repeats the subject link's, so the two
            // differ only in their text.
            MVCViewLink lnkDetailLinkEditNoSubjectP3Gen = new MVCViewLink("BusinessLine.Tendering.WidgetSupplierDocuments.lnkDetailLinkEditNoSubjectP3Gen@") {
                    Controller = this, 
                    Id = string.Format("lnkDetailLinkEditNoSubjectP3Gen_{0}", rowIdxMessageRepeater), 
                    CssClass = "FenlalioBlueButton", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.MessageSubject.HasValue == false)), 
                    Alt = item.Value.MessageDate, 
                    ParentElement = parent, 
                    HelpText = noSubject, 
                    Title = noSubject, 
                    Text = noSubject, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
            if ((lnkDetailLinkEditNoSubjectP3Gen.Text is StringFormatValueWrapper)) {
                List<object> viewValues = new List<object>();
                StringFormatValueWrapper wrapper = (lnkDetailLinkEditNoSubjectP3Gen.Text as StringFormatValueWrapper);
                for (int counter = 0; (counter < wrapper.Values.Count); counter = (counter + 1)) {
                    viewValues.Add(new {
                                key = string.Empty, 
                                value = (wrapper.Values[counter].HasValue ? wrapper.Values[counter].Value : string.Empty)});
                }
                lnkDetailLinkEditNoSubjectP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viewValues);
            }
            // Same routing rule as the subject link: Draft goes to ProcedureMessage/Edit, any
            // other state to ProcedureMessageDisplay/Index, with identical arguments.
            System.Nullable<MessageStateDataContract> state = item.Value.MessageState.Value;
            if (object.Equals(state.Value, MessageStateDataContract.Draft)) {
                lnkDetailLinkEditNoSubjectP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, AreaName = AREA_NAME, ControllerName = "ProcedureMessage", ActionName = "Edit", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                        Name = "id", 
                                        Value = item.Value.MessageId}, new MVCViewArgument() {
                                        Name = "buyerDossierUniqueIdentifier", 
                                        Value = base.Model.DocUniqueIdentifier}, new MVCViewArgument() {
                                        Name = "prevCtxUrl", 
                                        Value = base.Model.CurrentUrl}, new MVCViewArgument() {
                                        Name = "prevCtxLbl", 
                                        Value = base.Model.CurrentPageName}})});
            }
            else {
                state = item.Value.MessageState.Value;
                if ((object.Equals(state.Value, MessageStateDataContract.Draft) != true)) {
                    lnkDetailLinkEditNoSubjectP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                                Controller = this, AreaName = AREA_NAME, ControllerName = "ProcedureMessageDisplay", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            Name = "id", 
                                            Value = item.Value.MessageId}, new MVCViewArgument() {
                                            Name = "buyerDossierUniqueIdentifier", 
                                            Value = base.Model.DocUniqueIdentifier}, new MVCViewArgument() {
                                            Name = "prevCtxUrl", 
                                            Value = base.Model.CurrentUrl}, new MVCViewArgument() {
                                            Name = "prevCtxLbl", 
                                            Value = base.Model.CurrentPageName}})});
                }
            }
            // Uses the same two "Controller.Action" keys as the subject link, so both links are
            // configured alike.
            this.GetServiceActionConfiguration(new string[] {
                        "ProcedureMessage.Edit", 
                        "ProcedureMessageDisplay.Index"}, lnkDetailLinkEditNoSubjectP3Gen);
            return lnkDetailLinkEditNoSubjectP3Gen;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewTableRow'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewTableRow InitializeSupplierDocumentRowElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // Second row of an item, with a 10px line height. It has two cells because the icon
            // cell of the first row already covers the left column through its row span.
            MVCViewTableRow _spnElement = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = string.Format("trSupplierDocumentRow_{0}", rowIdxMessageRepeater), 
                    ParentElement = parent, 
                    AddAttributes = {
                            {
                                new StringValueWrapper("style"), 
                                new StringValueWrapper("line-height:10px")}}, 
                    Cells = new MVCViewTableCellCollection()};
            // The supplier code cell comes first, then the date cell, giving the order supplier
            // then date on the second line.
            MVCViewTableCell cellFrom = this.InitializeSupplierDocumentRowcellFromElement(_spnElement, item, rowIdxMessageRepeater);
            _spnElement.Cells.Add(cellFrom);
            MVCViewTableCell dateCell = this.InitializeSupplierDocumentRowdateCellElement(_spnElement, item, rowIdxMessageRepeater);
            _spnElement.Cells.Add(dateCell);
            return _spnElement;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewTableCell'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewTableCell InitializeSupplierDocumentRowcellFromElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            MVCViewTableCell cellFrom = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("trSupplierDocumentRow_{0}_tdcellFrom", rowIdxMessageRepeater), 
                    ParentElement = parent, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            MVCViewSpan cellFromspanFrom = this.InitializeSupplierDocumentRowcellFromspanFromElement(cellFrom, item, rowIdxMessageRepeater);
            cellFrom.ChildElements.Add(cellFromspanFrom);
            return cellFrom;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewSpan'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewSpan InitializeSupplierDocumentRowcellFromspanFromElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // The span gets no resource key because its text comes from data, not from a label.
            MVCViewSpan spanFrom = new MVCViewSpan(null) {
                    Controller = this, 
                    Id = string.Format("trSupplierDocumentRow_{0}_tdcellFrom_spnspanFrom", rowIdxMessageRepeater), 
                    ParentElement = parent};
            // The supplier code node becomes the text only when both the item and its SupplierCode
            // have values; otherwise Text is null. For example, an item with an unset SupplierCode
            // renders an empty span.
            spanFrom.Text = ((item.HasValue && item.Value.SupplierCode.HasValue) ? item.Value.SupplierCode : null);
            if ((spanFrom.Text is StringFormatValueWrapper)) {
                List<object> viewValues = new List<object>();
                StringFormatValueWrapper wrapper = (spanFrom.Text as StringFormatValueWrapper);
                for (int counter = 0; (counter < wrapper.Values.Count); counter = (counter + 1)) {
                    viewValues.Add(new {
                                key = string.Empty, 
                                value = (wrapper.Values[counter].HasValue ? wrapper.Values[counter].Value : string.Empty)});
                }
                spanFrom.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viewValues);
            }
            return spanFrom;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewTableCell'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewTableCell InitializeSupplierDocumentRowdateCellElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // Holds only the message date box for this row.
            MVCViewTableCell editTd = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = string.Format("trSupplierDocumentRow_{0}_tddateCell", rowIdxMessageRepeater), 
                    ParentElement = parent, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            MVCViewDateTimeBox dtmbMessageDateGen = this.InitializeMessageDateGenElement(editTd, item, rowIdxMessageRepeater);
            editTd.ChildElements.Add(dtmbMessageDateGen);
            return editTd;
        }
        
        /// <summary>
        /// Initialization performed in a child element of the type 'MVCViewDateTimeBox'.
        /// </summary>
        /// <returns>The element instance.</returns>
        public virtual MVCViewDateTimeBox InitializeMessageDateGenElement(MVCViewElement parent, BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode item, int rowIdxMessageRepeater) {
            // The label is an empty string, so the date box's HelpText and Title are empty.
            StringValueWrapper dtmbMessageDateGenlbl = new StringValueWrapper("");
            // Read-only date and time display: IsEnabled is false, the pattern includes seconds,
            // and the time zone code comes from the model. TimeZoneCode is filled by the Index
            // argument and may then be overwritten by the service response. Id and Name are the
            // same row-indexed string.
            MVCViewDateTimeBox dtmbMessageDateGen = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetSupplierDocuments.dtmbMessageDateGen@") {
                    Controller = this, 
                    Id = string.Format("dtmbMessageDateGen_{0}", rowIdxMessageRepeater), 
                    Name = string.Format("dtmbMessageDateGen_{0}", rowIdxMessageRepeater), 
                    ValueNode = () => item.Value.MessageDate, 
                    CssClass = "NoWrapText", 
                    IsEnabled = false, 
                    ParentElement = parent, 
                    HelpText = dtmbMessageDateGenlbl, 
                    Title = dtmbMessageDateGenlbl, 
                    Value = item.Value.MessageDate, 
                    TimeZoneCode = base.Model.TimeZoneCode, 
                    Pattern = MVCViewDateBox.DatePattern.DateTimeSeconds};
            // Working-hours validation is computed once, here, for the key "item_MessageDate", and
            // stored as a fixed boolean wrapper, so later model changes do not alter it.
            dtmbMessageDateGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbMessageDateGen, "item_MessageDate"));
            // The date node gets an identifier only when the item has a value and its MessageDate
            // node exists and is enabled. The identifier name adds "_txt_" before the index, so it
            // differs from the element Id: row 2 gives node name "dtmbMessageDateGen_txt_2" and
            // element Id "dtmbMessageDateGen_2".
            if (((item.HasValue && (object.ReferenceEquals(item.Value.MessageDate, null) != true)) 
                        && item.Value.MessageDate.IsEnabled)) {
                MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(item.Value.MessageDate);
                elementNodeId.Name = string.Format("dtmbMessageDateGen_txt_{0}", rowIdxMessageRepeater);
                item.Value.MessageDate.NodeId = elementNodeId;
            }
            return dtmbMessageDateGen;
        }
        
        /// <summary>
        /// Initialization performed in the 'buttonOpenSuppliers' element of the 'MVCViewButton' type.
        /// </summary>
        public virtual void InitializebuttonOpenSuppliersElement() {
            // Built once per controller. The button sits in the summary widget header and opens a
            // modal dialog for choosing recipients.
            if ((this._btnbuttonOpenSuppliers == null)) {
                StringValueWrapper btnbuttonOpenSupplierslbl = new StringValueWrapper("Others");
                this._btnbuttonOpenSuppliers = new MVCViewButton("BusinessLine.Tendering.WidgetSupplierDocuments.btnbuttonOpenSuppliers") {
                        Controller = this,
                        Id = "btnbuttonOpenSuppliers", 
                        CssClass = "btn btn-sm btn-secondary pull-right", 
                        Alt = new StringValueWrapper("Others"), 
                        ParentElement = this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy, 
                        HelpText = btnbuttonOpenSupplierslbl, 
                        Title = btnbuttonOpenSupplierslbl, 
                        Text = btnbuttonOpenSupplierslbl};
                // As with the other labelled elements, the format-value attribute is written only
                // when the text wrapper is a StringFormatValueWrapper.
                if ((this._btnbuttonOpenSuppliers.Text is StringFormatValueWrapper)) {
                    List<object> viewValues = new List<object>();
                    StringFormatValueWrapper wrapper = (this._btnbuttonOpenSuppliers.Text as StringFormatValueWrapper);
                    for (int counter = 0; (counter < wrapper.Values.Count); counter = (counter + 1)) {
                        viewValues.Add(new {
                                    key = string.Empty, 
                                    value = (wrapper.Values[counter].HasValue ? wrapper.Values[counter].Value : string.Empty)});
                    }
                    this._btnbuttonOpenSuppliers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viewValues);
                }
                // span_renderButton1 is only an alias for the button's OnClick collection, so
                // adding to it adds the trigger to the button.
                MVCViewElementTriggerCollection span_renderButton1 = this._btnbuttonOpenSuppliers.OnClick;
                {
                    // The modal "WidgetSelectRecipientsForDocuments" loads
                    // WidgetSelectRecipientsForDocumentsSupport/Index in this controller's area.
                    // It opens with no outer scroll bar but with an iframe scroll bar and a title,
                    // and it is set not to close on Esc while ModalClose is true. No release name
                    // is set, unlike the See More redirect.
                    MVCViewElementOpenNewModalSupportViewTrigger _openModalButton1_item = new MVCViewElementOpenNewModalSupportViewTrigger();
                    _openModalButton1_item.ModalDialogId = "WidgetSelectRecipientsForDocuments";
                    _openModalButton1_item.ScrollBar = false;
                    _openModalButton1_item.EscClose = false;
                    _openModalButton1_item.ModalClose = true;
                    _openModalButton1_item.ShowTitle = true;
                    _openModalButton1_item.IframeScrollBar = true;
                    _openModalButton1_item.AreaName = AREA_NAME;
                    _openModalButton1_item.ControllerName = "WidgetSelectRecipientsForDocumentsSupport";
                    _openModalButton1_item.ActionName = "Index";
                    span_renderButton1.Add(_openModalButton1_item);
                }
            }
        }
        
        /// <summary>
        /// Initialization performed in the 'buttonOpenInterestedSuppliers' element of the 'MVCViewButton' type.
        /// </summary>
        public virtual void InitializebuttonOpenInterestedSuppliersElement() {
            // Same pattern as the "Others" button, but labelled "Interested" and opening a
            // different modal.
            if ((this._btnbuttonOpenInterestedSuppliers == null)) {
                StringValueWrapper btnbuttonOpenInterestedSupplierslbl = new StringValueWrapper("Interested");
                this._btnbuttonOpenInterestedSuppliers = new MVCViewButton("BusinessLine.Tendering.WidgetSupplierDocuments.btnbuttonOpenInterestedSuppliers") {
                        Controller = this,
                        Id = "btnbuttonOpenInterestedSuppliers", 
                        CssClass = "btn btn-sm btn-secondary pull-right", 
                        Alt = new StringValueWrapper("Interested"), 
                        ParentElement = this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy, 
                        HelpText = btnbuttonOpenInterestedSupplierslbl, 
                        Title = btnbuttonOpenInterestedSupplierslbl, 
                        Text = btnbuttonOpenInterestedSupplierslbl};
                if ((this._btnbuttonOpenInterestedSuppliers.Text is StringFormatValueWrapper)) {
                    List<object> viewValues = new List<object>();
                    StringFormatValueWrapper wrapper = (this._btnbuttonOpenInterestedSuppliers.Text as StringFormatValueWrapper);
                    for (int counter = 0; (counter < wrapper.Values.Count); counter = (counter + 1)) {
                        viewValues.Add(new {
                                    key = string.Empty, 
                                    value = (wrapper.Values[counter].HasValue ? wrapper.Values[counter].Value : string.Empty)});
                    }
                    this._btnbuttonOpenInterestedSuppliers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viewValues);
                }
                MVCViewElementTriggerCollection span_renderButton1 = this._btnbuttonOpenInterestedSuppliers.OnClick;
                {
                    // Differs from the "Others" trigger only in dialog id and target controller
                    // (WidgetSelectRecipientDocumentsInterestedSupport), so both dialogs open with
                    // the same window behavior.
                    MVCViewElementOpenNewModalSupportViewTrigger _openModalButton1_item = new MVCViewElementOpenNewModalSupportViewTrigger();
                    _openModalButton1_item.ModalDialogId = "WidgetSelectRecipientDocumentsInterested";
                    _openModalButton1_item.ScrollBar = false;
                    _openModalButton1_item.EscClose = false;
                    _openModalButton1_item.ModalClose = true;
                    _openModalButton1_item.ShowTitle = true;
                    _openModalButton1_item.IframeScrollBar = true;
                    _openModalButton1_item.AreaName = AREA_NAME;
                    _openModalButton1_item.ControllerName = "WidgetSelectRecipientDocumentsInterestedSupport";
                    _openModalButton1_item.ActionName = "Index";
                    span_renderButton1.Add(_openModalButton1_item);
                }
            }
        }
        
        /// <summary>
        /// Initialize model specific elements.
        /// </summary>
        public override void InitializeElements() {
            // The base elements are initialized first, then the container call builds the whole
            // tree recursively. OnAfterInitializeElements runs last, so that hook sees every
            // element field already assigned.
            base.InitializeElements();
            this.InitializeWidgetSupplierDocumentsContainerElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Initializes the current perspective view element value.
        /// </summary>
        /// <param name="key">The key that represents the current perspective property path.</param>
        /// <param name="element">The view element instance for value initialization.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            // This class returns null for every key and reads the current perspective without
            // matching it against anything; an override can return a value per key and
            // perspective.
            IValueWrapper<string> value = null;
            WidgetSupplierDocumentsPerspectiveEnum perspective = base.Model.CurrentPerspective;
            return value;
        }

        /// <summary>
        /// Initializes the current perspective view element help text value.
        /// </summary>
        /// <param name="key">The key that represents the current perspective property path.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // Like the placeholder value method, it returns null for every key in this class.
            IValueWrapper<string> value = null;
            WidgetSupplierDocumentsPerspectiveEnum perspective = base.Model.CurrentPerspective;
            return value;
        }

        /// <summary>
        /// Initializes the current perspective view element tool tip value.
        /// </summary>
        /// <param name="key">The key that represents the current perspective property path.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // Also returns null for every key here; the perspective read has no effect on the
            // result.
            IValueWrapper<string> value = null;
            WidgetSupplierDocumentsPerspectiveEnum perspective = base.Model.CurrentPerspective;
            return value;
        }

        /// <summary>
        /// Set elements to null
        /// </summary>
        protected virtual void CleanElements() {
            // Every element field is reset here, so each Initialize method builds a new element.
            this._divWidgetSupplierDocumentsContainer = null;
            // Per-row elements are not listed because the repeater builds them fresh for each item
            // and they are never stored in fields.
            this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy = null;
            this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuyDivPadding = null;
            this._spnNoDocumentsSentGen = null;
            this._tblSupplierDocumentTableTable = null;
            this._tblSupplierDocumentTableTableRptMessageRepeater = null;
            this._btnbuttonOpenSuppliers = null;
            this._btnbuttonOpenInterestedSuppliers = null;
        }
        
        #region Model Attributes Methods.
        
        /// <summary>
        /// Set model node default values.
        /// </summary>
        protected override void SetModelDefaultValues() {
            // The default applies only when no business card name is set. In Index this runs after
            // the arguments are bound, and FillModel later overwrites the value whenever the
            // service response carries a non-null name.
            if ((base.Model.CustomSupplierBusinessCardName.HasValue != true)) {
                base.Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }
        }
        
        /// <summary>
        /// Initialize all model attributes.
        /// </summary>
        protected override void InitializeModelAttributes() {
            // Creates an empty recipient node collection with its child nodes initialized, plus a
            // new empty search criteria object. ProcessSearchCompaniesBoundArguments writes into
            // CompaniesMessageRecipientsSearchCriteria.Value, so that value must be set by this
            // method or by FillModel before it runs.
            base.Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
            base.Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
            base.Model.CompaniesMessageRecipientsSearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
        }
        
        #endregion
        
        /// <summary>
        /// Creates the model instance.
        /// </summary>
        protected override WidgetSupplierDocumentsModel CreateModel() {
            // _currentPerspective is never assigned in this class, so the model is created here
            // with a null perspective. Index instead substitutes Perspective1 when the field has
            // no value.
            return new WidgetSupplierDocumentsModel(WidgetSupplierDocumentsInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Method that defines the behavior for GET or POST when requesting the Index action.
        /// </summary>
        /// <param name="docUniqueIdentifier">The document unique identifier.</param>
        /// <param name="isBuyerSide">Indicates if is buyer side.</param>
        /// <param name="timeZoneCode">Time zone code.</param>
        /// <param name="currentPPI">Current Dossier PPI. Used, only, when an entity dossier is being handled.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string docUniqueIdentifier, System.Nullable<bool> isBuyerSide, string timeZoneCode, string currentPPI) {
            // The arguments are kept in fields because two later steps read them:
            // ProcessIndexBoundArguments copies them into the model, and
            // FillInitModelRequestMessage puts them into the service request during IndexInternal.
            this._indexDocUniqueIdentifier = docUniqueIdentifier;
            this._indexIsBuyerSide = isBuyerSide;
            this._indexTimeZoneCode = timeZoneCode;
            this._indexCurrentPPI = currentPPI;
            // When model storage is enabled, a fresh model replaces the current one. The order is
            // fixed: the creation hooks around the constructor, then attribute initialization,
            // then argument binding, then defaults. Defaults run after binding so they fill only
            // what the arguments left empty.
            if (ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // With _currentPerspective unset, the ternary picks Perspective1, which is the
                // only perspective handled by GetPageId and GetPackageId.
                base.Model = new WidgetSupplierDocumentsModel(Models.WidgetSupplierDocumentsInitActionEnum.Index, ((WidgetSupplierDocumentsPerspectiveEnum)(this._currentPerspective.HasValue ? ((WidgetSupplierDocumentsPerspectiveEnum)(this._currentPerspective.Value)) : WidgetSupplierDocumentsPerspectiveEnum.Perspective1)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is what remains when the before-action check fails on an AJAX request,
            // because that path builds no view.
            ActionResult result = new EmptyResult();
            // ExecuteAfterActionMetaAction runs only when the before-action check passes and
            // IndexInternal returns normally; an exception from IndexInternal skips it.
            if (this.ExecuteBeforeActionMetaAction("Index")) {
                result = this.IndexInternal();
                this.ExecuteAfterActionMetaAction("Index");
            }
            else {
                // On a failed check, a failure message is added. A normal request then gets the
                // view with elements built but without InitModel, so the model is not filled from
                // the service. An AJAX request gets the empty result.
                base.AddExecuteBeforeActionFailedMessage("Index");
                if ((Request.IsAjaxRequest() != true)) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Method that defines the behavior for GET or POST when requesting the internal Index action code.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            // The model is initialized before elements are built because elements capture model
            // nodes. If initialization starts a redirect, the method returns an empty result at
            // once and no elements are built.
            this.InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is true, the view is still returned, but without the
            // element tree or view actions built for this request.
            if ((AvoidInitializingElements != true)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Binds the passed arguments from the view to the model instance.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            // The four arguments are copied as given: a missing query value binds as null and
            // clears the model node's value.
            base.Model.DocUniqueIdentifier.Value = this._indexDocUniqueIdentifier;
            base.Model.IsBuyerSide.Value = this._indexIsBuyerSide;
            base.Model.TimeZoneCode.Value = this._indexTimeZoneCode;
            base.Model.CurrentPPI.Value = this._indexCurrentPPI;
        }
        
        /// <summary>
        /// Get Index main HyperLink.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            // The path starts with the perspective as the first query parameter, for example
            // "Tendering/WidgetSupplierDocuments/Index?Perspective=Perspective1". Each later
            // parameter present is appended with '&' and the text string formatting produces for
            // its model node.
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/WidgetSupplierDocuments/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            // firstParam starts false and is only ever set to false, so every conditional
            // parameter uses '&'. That is correct only because "Perspective" has already opened
            // the query with '?'.
            bool firstParam = false;
            if (base.Model.DocUniqueIdentifier.HasValue) {
                sb.Append((firstParam ? '?' : '&'));
                sb.AppendFormat("DocUniqueIdentifier={0}", base.Model.DocUniqueIdentifier);
                firstParam = false;
            }
            if (base.Model.IsBuyerSide.HasValue) {
                sb.Append((firstParam ? '?' : '&'));
                sb.AppendFormat("IsBuyerSide={0}", base.Model.IsBuyerSide);
                firstParam = false;
            }
            if (base.Model.TimeZoneCode.HasValue) {
                sb.Append((firstParam ? '?' : '&'));
                sb.AppendFormat("TimeZoneCode={0}", base.Model.TimeZoneCode);
                firstParam = false;
            }
            if (base.Model.CurrentPPI.HasValue) {
                sb.Append((firstParam ? '?' : '&'));
                sb.AppendFormat("CurrentPPI={0}", base.Model.CurrentPPI);
                firstParam = false;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Get the main hyper link.
        /// </summary>
        protected override string GetHyperLink() {
            // Returns null when there is no model or when the model's init action is anything
            // other than Index.
            string hyperLink = null;
            if ((((object)(base.Model)) != null)) {
                switch (base.Model.InitAction) {
                    case (WidgetSupplierDocumentsInitActionEnum.Index) : {
                        hyperLink = this.GetIndexHyperLink();
                        break;
                    }
                }
            }
            return hyperLink;
        }
        
        /// <summary>
        /// Gets the page id where the controller is deployed currently at TENDERING.
        /// </summary>
        protected override string GetPageId() {
            // With a model, only Perspective1 yields "10006942" and any other perspective yields
            // null. Without a model, the same page id is returned as a fallback.
            string pageId = null;
            if ((((object)(base.Model)) != null)) {
                switch (((WidgetSupplierDocumentsPerspectiveEnum)(base.Model.CurrentPerspective))) {
                    case (WidgetSupplierDocumentsPerspectiveEnum.Perspective1) : {
                        pageId = "10006942";
                        break;
                    }
                }
            }
            else {
                pageId = "10006942";
            }
            return pageId;
        }
        
        /// <summary>
        /// Returns "tendering.10006942" only for a model in Perspective1. Unlike GetPageId, it has
        /// no fallback for a null model and returns null in that case.
        /// </summary>
        protected override string GetPackageId() {
            string result = null;
            if ((((object)(base.Model)) != null)) {
                switch (((WidgetSupplierDocumentsPerspectiveEnum)(base.Model.CurrentPerspective))) {
                    case (WidgetSupplierDocumentsPerspectiveEnum.Perspective1) : {
                        result = "tendering.10006942";
                        break;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Method that defines the behavior for GET or POST when requesting the SendDocuments action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SendDocuments() {
            // SendDocuments takes no arguments and rebuilds no model, so it renders the view from
            // whatever model the controller already has, with the same before and after checks as
            // Index.
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("SendDocuments")) {
                result = this.SendDocumentsInternal();
                this.ExecuteAfterActionMetaAction("SendDocuments");
            }
            else {
                base.AddExecuteBeforeActionFailedMessage("SendDocuments");
                if ((Request.IsAjaxRequest() != true)) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Method that defines the behavior for GET or POST when requesting the internal SendDocuments action code.
        /// </summary>
        protected virtual ActionResult SendDocumentsInternal() {
            // Builds elements and view actions unconditionally and never calls InitModel, so no
            // service call happens on this path.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method that defines the behavior for GET or POST when requesting the SearchCompanies action.
        /// </summary>
        /// <param name="allWords2Search">The bound argument 'allWords2Search' of the SearchCompanies action.</param>
        /// <param name="companyName">The bound argument 'companyName' of the SearchCompanies action.</param>
        /// <param name="vAT">The bound argument 'vAT' of the SearchCompanies action.</param>
        /// <param name="dUNS">The bound argument 'dUNS' of the SearchCompanies action.</param>
        /// <param name="countryCode">The bound argument 'countryCode' of the SearchCompanies action.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SearchCompanies(string allWords2Search, string companyName, string vAT, string dUNS, string countryCode) {
            // Unlike Index, this action creates no new model. When model storage is enabled, the
            // arguments are written into the existing model's search criteria, so that criteria
            // object must already exist.
            this._searchCompaniesAllWords2Search = allWords2Search;
            this._searchCompaniesCompanyName = companyName;
            this._searchCompaniesVAT = vAT;
            this._searchCompaniesDUNS = dUNS;
            this._searchCompaniesCountryCode = countryCode;
            if (ModelStorageEnabled) {
                this.ProcessSearchCompaniesBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("SearchCompanies")) {
                result = this.SearchCompaniesInternal();
                this.ExecuteAfterActionMetaAction("SearchCompanies");
            }
            else {
                base.AddExecuteBeforeActionFailedMessage("SearchCompanies");
                if ((Request.IsAjaxRequest() != true)) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Method that defines the behavior for GET or POST when requesting the internal SearchCompanies action code.
        /// </summary>
        protected virtual ActionResult SearchCompaniesInternal() {
            // Renders the view without calling the service; the search criteria bound above are in
            // the model for the view and the elements to use.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Binds the passed arguments from the view to the model instance.
        /// </summary>
        protected virtual void ProcessSearchCompaniesBoundArguments() {
            // Each criterion is assigned directly, so an omitted query parameter sets its
            // criterion to null rather than keeping an earlier value.
            base.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.Value = this._searchCompaniesAllWords2Search;
            base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.Value = this._searchCompaniesCompanyName;
            base.Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.Value = this._searchCompaniesVAT;
            base.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.Value = this._searchCompaniesDUNS;
            base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value = this._searchCompaniesCountryCode;
        }
        
        /// <summary>
        /// Initializes the model.
        /// </summary>
        protected override void InitModelInternal() {
            // When AvoidCallingInitTransaction is true, the service is not called and the model
            // keeps what binding and defaults gave it, including no CurrentPageName from this
            // method.
            if ((this.AvoidCallingInitTransaction != true)) {
                InitWidgetSupplierDocumentsModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before FillModel runs. If the
                // service call throws, FillModel and the page name assignment never run.
                using (TenderingServiceClient client = new TenderingServiceClient()) {
                    // The request carries the current user context from its constructor;
                    // FillInitModelRequestMessage then adds the action-specific fields.
                    InitWidgetSupplierDocumentsModelRequestMessage req = new InitWidgetSupplierDocumentsModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitWidgetSupplierDocumentsModel(req);
                }
                this.FillModel(resp);
                // The page name is looked up for this screen code, with "Supplier Documents
                // Widget" passed as the second argument. The subject links later send it as
                // prevCtxLbl.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Documents Widget"));
            }
        }
        
        /// <summary>
        /// Fills the model properties with the response object. WidgetSupplierDocuments.
        /// </summary>
        protected virtual void FillModel(InitWidgetSupplierDocumentsModelResponseMessage resp) {
            // Collections are copied only when the response list is non-null and non-empty. An
            // empty list leaves the model's earlier value and OriginalValue untouched: a response
            // with zero sent documents keeps the previous list instead of clearing it.
            if (((resp.SuppliersSentList != null) 
                        && (resp.SuppliersSentList.Count > 0))) {
                // The adapter receives the current model value along with the response data, and
                // its result replaces the model value. OriginalValue is then set to that result,
                // so the freshly loaded state is the baseline.
                base.Model.SuppliersSentList.Value = TenderingModelsAdapter.Transform(base.Model.SuppliersSentList.Value, resp.SuppliersSentList);
                base.Model.SuppliersSentList.OriginalValue = base.Model.SuppliersSentList.Value;
            }
            if (((resp.SuppliersSentListGrid != null) 
                        && (resp.SuppliersSentListGrid.Count > 0))) {
                // This grid feeds the document repeater and the "No documents sent" visibility, so
                // whether it is filled here decides which of the two the widget shows.
                base.Model.SuppliersSentListGrid.Value = TenderingModelsAdapter.Transform(base.Model.SuppliersSentListGrid.Value, resp.SuppliersSentListGrid);
                base.Model.SuppliersSentListGrid.OriginalValue = base.Model.SuppliersSentListGrid.Value;
            }
            // Reference-type fields such as strings are copied when non-null, so a response that
            // leaves DocUniqueIdentifier null keeps the value bound from the Index argument.
            if ((resp.DocUniqueIdentifier != null)) {
                base.Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
                base.Model.DocUniqueIdentifier.OriginalValue = base.Model.DocUniqueIdentifier.Value;
            }
            if ((resp.CurrentPPI != null)) {
                base.Model.CurrentPPI.Value = resp.CurrentPPI;
                base.Model.CurrentPPI.OriginalValue = base.Model.CurrentPPI.Value;
            }
            // Nullable numbers are copied only when they have a value. This box id is the
            // messageBoxId argument of the See More redirect, so without it that redirect gets the
            // node's earlier value.
            int? _SuppliersDocumentsBoxId = resp.SuppliersDocumentsBoxId;
            if (_SuppliersDocumentsBoxId.HasValue) {
                base.Model.SuppliersDocumentsBoxId.Value = resp.SuppliersDocumentsBoxId;
                base.Model.SuppliersDocumentsBoxId.OriginalValue = base.Model.SuppliersDocumentsBoxId.Value;
            }
            if (((resp.CompaniesInterestedMessageRecipientsDocuments != null) 
                        && (resp.CompaniesInterestedMessageRecipientsDocuments.Count > 0))) {
                // Each collection goes through the adapter for its own source type: interested
                // recipients use CommonModelsAdapter, and the procedure profile and interests data
                // below use their own adapters.
                base.Model.CompaniesInterestedMessageRecipientsDocuments.Value = CommonModelsAdapter.Transform(base.Model.CompaniesInterestedMessageRecipientsDocuments.Value, resp.CompaniesInterestedMessageRecipientsDocuments);
                base.Model.CompaniesInterestedMessageRecipientsDocuments.OriginalValue = base.Model.CompaniesInterestedMessageRecipientsDocuments.Value;
            }
            if (((resp.SuppliersInterestedListDocuments != null) 
                        && (resp.SuppliersInterestedListDocuments.Count > 0))) {
                base.Model.SuppliersInterestedListDocuments.Value = ProcedureProfileModelsAdapter.Transform(base.Model.SuppliersInterestedListDocuments.Value, resp.SuppliersInterestedListDocuments);
                base.Model.SuppliersInterestedListDocuments.OriginalValue = base.Model.SuppliersInterestedListDocuments.Value;
            }
            // The search criteria object is copied whenever it is non-null, with no count test,
            // since it is a single object and not a list.
            if ((resp.CompaniesMessageRecipientsSearchCriteria != null)) {
                base.Model.CompaniesMessageRecipientsSearchCriteria.Value = InterestsModelsAdapter.Transform(base.Model.CompaniesMessageRecipientsSearchCriteria.Value, resp.CompaniesMessageRecipientsSearchCriteria);
                base.Model.CompaniesMessageRecipientsSearchCriteria.OriginalValue = base.Model.CompaniesMessageRecipientsSearchCriteria.Value;
            }
            if (((resp.CompaniesMessageRecipients != null) 
                        && (resp.CompaniesMessageRecipients.Count > 0))) {
                base.Model.CompaniesMessageRecipients.Value = TenderingModelsAdapter.Transform(base.Model.CompaniesMessageRecipients.Value, resp.CompaniesMessageRecipients);
                base.Model.CompaniesMessageRecipients.OriginalValue = base.Model.CompaniesMessageRecipients.Value;
            }
            if (((resp.CompaniesMessageRecipientsSearchResult != null) 
                        && (resp.CompaniesMessageRecipientsSearchResult.Count > 0))) {
                base.Model.CompaniesMessageRecipientsSearchResult.Value = InterestsModelsAdapter.Transform(base.Model.CompaniesMessageRecipientsSearchResult.Value, resp.CompaniesMessageRecipientsSearchResult);
                base.Model.CompaniesMessageRecipientsSearchResult.OriginalValue = base.Model.CompaniesMessageRecipientsSearchResult.Value;
            }
            if (((resp.SelectedCompaniesMessageRecipients != null) 
                        && (resp.SelectedCompaniesMessageRecipients.Count > 0))) {
                // A new node collection replaces any earlier selection before the items are added,
                // and each string in the response's Items becomes one StringValueNode child in
                // response order. For example, Items "X" and "Y" give two children with those
                // values.
                base.Model.SelectedCompaniesMessageRecipients.Value = new NodeBase<StringValueNode>();
                base.Model.SelectedCompaniesMessageRecipients.OriginalValue = base.Model.SelectedCompaniesMessageRecipients.Value;
                foreach (string resp_Items_item in resp.SelectedCompaniesMessageRecipients.Items) {
                    base.Model.SelectedCompaniesMessageRecipients.Value.AddChildNode(new StringValueNode(resp_Items_item));
                }
            }
            // Nullable flags follow the HasValue rule, so a response with no IsSendingInterested
            // value leaves the model's flag as it was.
            if (resp.IsSendingInterested.HasValue) {
                base.Model.IsSendingInterested.Value = resp.IsSendingInterested;
                base.Model.IsSendingInterested.OriginalValue = base.Model.IsSendingInterested.Value;
            }
            if (((resp.SuppliersInterestedList != null) 
                        && (resp.SuppliersInterestedList.Count > 0))) {
                base.Model.SuppliersInterestedList.Value = ProcedureProfileModelsAdapter.Transform(base.Model.SuppliersInterestedList.Value, resp.SuppliersInterestedList);
                base.Model.SuppliersInterestedList.OriginalValue = base.Model.SuppliersInterestedList.Value;
            }
            // The page number and, below, the start and end indexes are copied independently, each
            // only when present, so a response can update some of them and leave the rest.
            int? _CompaniesToInvitePageNumber = resp.CompaniesToInvitePageNumber;
            if (_CompaniesToInvitePageNumber.HasValue) {
                base.Model.CompaniesToInvitePageNumber.Value = resp.CompaniesToInvitePageNumber;
                base.Model.CompaniesToInvitePageNumber.OriginalValue = base.Model.CompaniesToInvitePageNumber.Value;
            }
            // A non-null time zone from the response replaces the one bound from the Index
            // argument, and the date boxes read this model value when elements are built.
            if ((resp.TimeZoneCode != null)) {
                base.Model.TimeZoneCode.Value = resp.TimeZoneCode;
                base.Model.TimeZoneCode.OriginalValue = base.Model.TimeZoneCode.Value;
            }
            // Likewise, a present IsBuyerSide in the response wins over the bound argument; an
            // absent one leaves the argument's value in place.
            if (resp.IsBuyerSide.HasValue) {
                base.Model.IsBuyerSide.Value = resp.IsBuyerSide;
                base.Model.IsBuyerSide.OriginalValue = base.Model.IsBuyerSide.Value;
            }
            if ((resp.PrevCtxUrl != null)) {
                base.Model.PrevCtxUrl.Value = resp.PrevCtxUrl;
                base.Model.PrevCtxUrl.OriginalValue = base.Model.PrevCtxUrl.Value;
            }
            int? _CompaniesToInviteStartIndex = resp.CompaniesToInviteStartIndex;
            if (_CompaniesToInviteStartIndex.HasValue) {
                base.Model.CompaniesToInviteStartIndex.Value = resp.CompaniesToInviteStartIndex;
                base.Model.CompaniesToInviteStartIndex.OriginalValue = base.Model.CompaniesToInviteStartIndex.Value;
            }
            if (resp.CompaniesToInviteEndIndex.HasValue) {
                base.Model.CompaniesToInviteEndIndex.Value = resp.CompaniesToInviteEndIndex;
                base.Model.CompaniesToInviteEndIndex.OriginalValue = base.Model.CompaniesToInviteEndIndex.Value;
            }
            // A non-null name from the service replaces the "RequestViewBusinessCard" default set
            // by SetModelDefaultValues.
            if ((resp.CustomSupplierBusinessCardName != null)) {
                base.Model.CustomSupplierBusinessCardName.Value = resp.CustomSupplierBusinessCardName;
                base.Model.CustomSupplierBusinessCardName.OriginalValue = base.Model.CustomSupplierBusinessCardName.Value;
            }
            // The hook runs after every field has been copied, so it sees the fully filled model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the model request object and calls the base FillInitModelRequestMessage.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitWidgetSupplierDocumentsModelRequestMessage req) {
            // Only the Index init action puts data into the request. For any other init action the
            // request keeps only what its constructor set. The values come from the fields stored
            // by Index, and ControllerInitActionName is the enum member's name, "Index".
            switch (base.Model.InitAction) {
                case (WidgetSupplierDocumentsInitActionEnum.Index) : {
                    req.DocUniqueIdentifier = this._indexDocUniqueIdentifier;
                    req.IsBuyerSide = this._indexIsBuyerSide;
                    req.TimeZoneCode = this._indexTimeZoneCode;
                    req.CurrentPPI = this._indexCurrentPPI;
                    req.ControllerInitActionName = WidgetSupplierDocumentsInitActionEnum.Index.ToString();
                    break;
                }
            }
        }
    }
}
