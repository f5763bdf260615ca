/*
 * Builds part of the SmartyTipEdit page's view-element tree: the marketplace filter rows, with the
 * "Filter by Marketplace" checkbox, its label, and the row that holds the configuration toolbar
 * and grid. Each Initialize method creates its element only while the backing field is still null.
 * It sets the element's parent, gives it an empty child collection, calls each child's initializer
 * and then adds that child's field. Calling a parent initializer therefore builds its whole
 * subtree, and the order of the Add calls fixes the order of the children. Visibility and checkbox
 * values are delegates that read the Model when they are evaluated, not when the tree is built.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Authorization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Dispatchers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using Fenlalio.CommonLibrary.MvcLib.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MetaModels.Base;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.DataContracts;
    using global::AlneDex.CommonBusiness.Mvc.Authentication;
    using global::AlneDex.CommonBusiness.Mvc.Security;

    using global::Fenlalio.Translator.Mvc.Translation;

    using global::Fenlalio.CommonLibrary.MvcLib.Security;





    using global::AlneDex.Mvc.Community.Advertising.Models;
    
    
    public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel> {
        
        /// <summary>
        /// Builds the "Marketplaces applied:" label as a child of the applied-marketplaces cell.
        /// One wrapper object supplies the help text, the title and the text.
        /// </summary>
        public virtual void InitializeMarketplaceAppliedLblElement() {
            // The null guard makes a repeat call a no-op, so the label is never rebuilt or
            // re-parented.
            if ((this._lblMarketplaceAppliedLbl == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Marketplaces applied:");
                // ParentElement reads the cell field at this moment. It is only non-null if the
                // cell's initializer assigned its field before calling this method.
                this._lblMarketplaceAppliedLbl = new MVCViewLabel("Community.Advertising.SmartyTipEdit.lblMarketplaceAppliedLbl"){
                        Controller=this
                        , Id="lblMarketplaceAppliedLbl"
                        , ParentElement=this._tdMarketplaceAppliedCell1
                        , HelpText=wrapper
                        , Title=wrapper
                        , Text=wrapper};
                // Sentence values are emitted only when the label text is a format wrapper. With a
                // plain string wrapper, no data-sentencevalues attribute is written.
                if ((this._lblMarketplaceAppliedLbl.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> objectStructures1 = new global::System.Collections.Generic.List<object>();
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper1 in ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblMarketplaceAppliedLbl.Text)).Values) {
                        // Each format value becomes a pair of an empty string and the value, with
                        // a missing value written as an empty string. For example, values "3" and
                        // one with no value give [("", "3"), ("", "")].
                        objectStructures1.Add(new global::Fenlalio.CommonLibrary.MvcLib.Utils.ObjectStructureTwo<string, string>("", (valueWrapper1.HasValue ? valueWrapper1.Value : "")));
                    }
                    // The list is serialized with the HTML-attribute helper so the JSON can sit
                    // inside the attribute value.
                    this._lblMarketplaceAppliedLbl.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(objectStructures1);
                }
            }
        }
        
        /// <summary>
        /// Builds the first marketplace row, which holds the cell containing the marketplace
        /// section table.
        /// </summary>
        public virtual void InitializeTipFiltersMarketplaceTableRow1MarketplaceCheckElement() {
            if ((this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheck == null)) {
                // The IsVisible delegate runs on each evaluation. The row is hidden only while the
                // current perspective is Display. object.Equals compares the values without
                // needing the perspective to be non-null.
                this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheck = new MVCViewTableRow(null) {
                        Controller = this
                        , Id = "fdsTipFilters_tblMarketplaceTable_trRow1MarketplaceCheck"
                        , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<bool>>(() => (!object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum.Display)))
                        , ParentElement = this._fdsTipFiltersTblMarketplaceTable
                }
                // The row field is assigned before the cell initializer runs, so the cell can read
                // it as its ParentElement.
                ;
                // Cells must exist before the Add below, because the initializer only fills the
                // field and does not attach the cell.
                this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheck.Cells = new MVCViewTableCellCollection();
                this.InitializeTipFiltersMarketplaceTableRow1MarketplaceCheckCell1Element();
                this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheck.Cells.Add(this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheckTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of the first row and nests the marketplace section table inside
        /// it.
        /// </summary>
        public virtual void InitializeTipFiltersMarketplaceTableRow1MarketplaceCheckCell1Element() {
            if ((this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheckTdCell1 == null)) {
                this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheckTdCell1 = new MVCViewTableCell(null) {
                        Controller = this
                        , Id = "fdsTipFilters_tblMarketplaceTable_trRow1MarketplaceCheck_tdCell1"
                        , ParentElement = this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheck
                }
                ;
                this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheckTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The nested table's initializer reads this cell's field as its parent, so this
                // field has to be assigned first.
                this.InitializeMarketplaceSectionElement();
                this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheckTdCell1.ChildElements.Add(this._tblMarketplaceSection);
            }
        }
        
        /// <summary>
        /// Builds the full-width marketplace section table, which holds one row.
        /// </summary>
        public virtual void InitializeMarketplaceSectionElement() {
            if ((this._tblMarketplaceSection == null)) {
                this._tblMarketplaceSection = new MVCViewTable(null) {
                        Controller = this
                        , Id = "tblMarketplaceSection"
                        , CssClass = "FullWidth"
                        , ParentElement = this._fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheckTdCell1
                }
                ;
                // ChildElements is created before the row is added. Adding to a null collection
                // would fail.
                this._tblMarketplaceSection.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMarketplaceSectionRow1Element();
                this._tblMarketplaceSection.ChildElements.Add(this._tblMarketplaceSectionTrRow1);
            }
        }
        
        /// <summary>
        /// Builds the section's only row, whose single cell is the "by marketplace" field cell.
        /// </summary>
        public virtual void InitializeMarketplaceSectionRow1Element() {
            if ((this._tblMarketplaceSectionTrRow1 == null)) {
                this._tblMarketplaceSectionTrRow1 = new MVCViewTableRow(null) {
                        Controller = this
                        , Id = "tblMarketplaceSection_trRow1"
                        , ParentElement = this._tblMarketplaceSection
                }
                ;
                // The cell collection is set up before InitializeByMarketplaceElement, whose
                // result is added right after it returns.
                this._tblMarketplaceSectionTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeByMarketplaceElement();
                this._tblMarketplaceSectionTrRow1.Cells.Add(this._tdByMarketplace);
            }
        }
        
        /// <summary>
        /// Builds the field cell that spans three columns and holds the checkbox followed by its
        /// label. The two Add calls decide that the checkbox renders before the label.
        /// </summary>
        public virtual void InitializeByMarketplaceElement() {
            if ((this._tdByMarketplace == null)) {
                this._tdByMarketplace = new MVCViewTableCell(null) {
                        Controller = this
                        , Id = "tdByMarketplace"
                        , CssClass = "Field"
                        , ParentElement = this._tblMarketplaceSectionTrRow1
                        , ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                }
                ;
                this._tdByMarketplace.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The checkbox is built and added first, then the label, so both get this cell as
                // their parent.
                this.InitializeByMarketplaceChkElement();
                this._tdByMarketplace.ChildElements.Add(this._chkByMarketplaceChk);
                this.InitializeByMarketplaceLblElement();
                this._tdByMarketplace.ChildElements.Add(this._lblByMarketplaceLbl);
                this._tdByMarketplace.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Builds the ByMarketplace checkbox. Its value comes lazily from the current tip's
        /// ByMarketplace node, and a click calls the SelectSmartyTipByMarketplace action.
        /// </summary>
        public virtual void InitializeByMarketplaceChkElement() {
            if ((this._chkByMarketplaceChk == null)) {
                // An empty wrapper is shared as help text and title, so the checkbox shows
                // neither.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The ValueNode delegate dereferences CurrentSmartyTip.Value when it is called. It
                // is only evaluated here if the model has a current tip.
                this._chkByMarketplaceChk = new MVCViewCheckBox("Community.Advertising.SmartyTipEdit.chkByMarketplaceChk") {
                        Controller = this
                        , Id = "chkByMarketplaceChk"
                        , Name = "chkByMarketplaceChk"
                        , ValueNode = new global::System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => this.Model.CurrentSmartyTip.Value.ByMarketplace)
                        , ParentElement = this._tdByMarketplace
                        , HelpText = wrapper
                        , Title = wrapper
                }
                ;
                // The click trigger sends an Ajax GET to
                // SmartyTipEdit/SelectSmartyTipByMarketplace in this controller's area. BlockForm
                // is set, so the form is blocked while the request runs.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger trigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME
                        , ControllerName = "SmartyTipEdit"
                        , ActionName = "SelectSmartyTipByMarketplace"
                        , UseAjax = true
                        , BlockForm = true
                        , Method = global::System.Web.Mvc.HttpVerbs.Get
                }
                ;
                this._chkByMarketplaceChk.OnClick.Add(trigger);
                // The node identifier is only created for an existing, enabled ByMarketplace node.
                // Otherwise the node's NodeId is left unchanged.
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier gen2;
                if (this.Model.CurrentSmartyTip.HasValue && this.Model.CurrentSmartyTip.Value.ByMarketplace != null && this.Model.CurrentSmartyTip.Value.ByMarketplace.IsEnabled) {
                    gen2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentSmartyTip.Value.ByMarketplace);
                    // Naming the identifier after the checkbox matches the checkbox's Id and Name,
                    // "chkByMarketplaceChk".
                    gen2.Name = "chkByMarketplaceChk";
                    this.Model.CurrentSmartyTip.Value.ByMarketplace.NodeId = gen2;
                }
                // Passes the action key "SmartyTipEdit.SelectSmartyTipByMarketplace" together with
                // the checkbox to GetServiceActionConfiguration. This runs after the trigger has
                // been attached.
                this.GetServiceActionConfiguration(new string[] {
                            "SmartyTipEdit.SelectSmartyTipByMarketplace"}, this._chkByMarketplaceChk);
            }
        }
        
        /// <summary>
        /// Builds the "Filter by Marketplace" label inside the field cell, following the same
        /// pattern as the applied-marketplaces label.
        /// </summary>
        public virtual void InitializeByMarketplaceLblElement() {
            if ((this._lblByMarketplaceLbl == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filter by Marketplace");
                this._lblByMarketplaceLbl = new MVCViewLabel("Community.Advertising.SmartyTipEdit.lblByMarketplaceLbl"){
                        Controller=this
                        , Id="lblByMarketplaceLbl"
                        , ParentElement=this._tdByMarketplace
                        , HelpText=wrapper
                        , Title=wrapper
                        , Text=wrapper};
                // As in the other label, data-sentencevalues is written only when the text is a
                // format wrapper, and it holds one empty-keyed pair per value.
                if ((this._lblByMarketplaceLbl.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> objectStructures1 = new global::System.Collections.Generic.List<object>();
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper1 in ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblByMarketplaceLbl.Text)).Values) {
                        objectStructures1.Add(new global::Fenlalio.CommonLibrary.MvcLib.Utils.ObjectStructureTwo<string, string>("", (valueWrapper1.HasValue ? valueWrapper1.Value : "")));
                    }
                    // The serialized pairs go into the data-sentencevalues HTML attribute of this
                    // label.
                    this._lblByMarketplaceLbl.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(objectStructures1);
                }
            }
        }
        
        /// <summary>
        /// Builds the second marketplace row, with the add/remove toolbar and the configuration
        /// grid. Its visibility is evaluated lazily at render time. The row shows only when the
        /// ByMarketplace flag is true and the page is not in the Display perspective. The row stays
        /// hidden when there is no current tip, no ByMarketplace node, or no flag value yet.
        /// </summary>
        public virtual void InitializeTipFiltersMarketplaceTableRow2Element() {
            if ((this._fdsTipFiltersTblMarketplaceTableTrRow2 == null)) {
                // The visibility check tests HasValue on both the tip and the flag before reading
                // Value. Reading Value without those checks would fail for a missing tip or an
                // unset flag.
                this._fdsTipFiltersTblMarketplaceTableTrRow2 = new MVCViewTableRow(null) {
                        Controller = this
                        , Id = "fdsTipFilters_tblMarketplaceTable_trRow2"
                        , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<bool>>(() => (this.Model.CurrentSmartyTip.HasValue && this.Model.CurrentSmartyTip.Value.ByMarketplace != null && this.Model.CurrentSmartyTip.Value.ByMarketplace.Value.HasValue && this.Model.CurrentSmartyTip.Value.ByMarketplace.Value.Value && !object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum.Display)))
                        , ParentElement = this._fdsTipFiltersTblMarketplaceTable
                }
                ;
                // The row's cell collection is created before its only cell is built and added.
                this._fdsTipFiltersTblMarketplaceTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMarketplaceCellElement();
                this._fdsTipFiltersTblMarketplaceTableTrRow2.Cells.Add(this._tdMarketplaceCell);
            }
        }
        
        /// <summary>
        /// Builds the second row's cell, which holds the toolbar div and then the marketplace
        /// configurations grid, in that render order.
        /// </summary>
        public virtual void InitializeMarketplaceCellElement() {
            if ((this._tdMarketplaceCell == null)) {
                this._tdMarketplaceCell = new MVCViewTableCell(null) {
                        Controller = this
                        , Id = "tdMarketplaceCell"
                        , ParentElement = this._fdsTipFiltersTblMarketplaceTableTrRow2
                }
                ;
                // The toolbar is initialized and added before the grid, so it renders above it.
                this._tdMarketplaceCell.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMarketplaceCellSpecifyMarketplaceConfigurationsToolbarElement();
                this._tdMarketplaceCell.ChildElements.Add(this._tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar);
                // The grid is built after this cell's field is assigned, so the grid's initializer
                // can use the cell as its parent.
                this.InitializeMarketplaceConfigurationsGridElement();
                this._tdMarketplaceCell.ChildElements.Add(this._grdMarketplaceConfigurationsGrid);
            }
        }
        
        /// <summary>
        /// Builds the toolbar div holding the add button and then the remove button.
        /// </summary>
        public virtual void InitializeMarketplaceCellSpecifyMarketplaceConfigurationsToolbarElement() {
            if ((this._tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar == null)) {
                this._tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar = new MVCViewDiv(null) {
                        Controller = this
                        , Id = "tdMarketplaceCell_divSpecifyMarketplaceConfigurationsToolbar"
                        , ParentElement = this._tdMarketplaceCell
                }
                ;
                // The child collection must exist before the two buttons are added.
                this._tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each button's initializer runs just before its Add, so the field holds the
                // button by the time it is added.
                this.InitializeAddMarketplaceConfigurationGenElement();
                this._tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar.ChildElements.Add(this._btnAddMarketplaceConfigurationGen);
                this.InitializeRemoveMarketplaceConfigurationsGenElement();
                this._tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar.ChildElements.Add(this._btnRemoveMarketplaceConfigurationsGen);
            }
        }
    }
}
