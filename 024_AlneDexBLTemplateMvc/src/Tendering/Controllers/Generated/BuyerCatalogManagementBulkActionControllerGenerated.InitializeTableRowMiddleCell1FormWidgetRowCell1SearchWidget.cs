/*
 * Builds, on first demand, the search widget of the buyer catalog bulk-action page and three of
 * the text boxes it holds, storing each built element in a controller field so that later calls
 * return early. The widget method creates the widget, runs the child initializers in a fixed
 * order, then reads the fields they filled to wire the simple search, the advanced top and bottom
 * sections and the two links. Each text box method binds a box to a node of Model.SearchCriteria,
 * tags that node with an identifier and label, and publishes the box in ViewData under its id.
 * Every text box method reads this.Model as soon as it runs, so the model must be in place before
 * any of them is called.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visuals;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Config;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.Widgets;
using AlneDex.DataSheetManager.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using AlneDex.Mvc.Marketplace.Notifications;
using Fenlalio.CommonLibrary.Authentication.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Util;
using AlneDex.BusinessItemLibrary.MVC.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Encoding = System.Text.Encoding;
using File = System.IO.File;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Community.Notifications;
using System.Text;
using AlneDex.Services.Marketplace.Contracts.Communication;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.CommonLibrary.Common.Events;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MVCBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using HtmlHelper = System.Web.WebPages.Html.HtmlHelper;
using AlneDex.DataSheetManager.Logic;
using AlneDex.ProcurementProcedureProfile.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Formatting;
using Fenlalio.CommonLibrary.MvcLib.Generated;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for MVC controller:'BuyerCatalogManagementBulkAction'.
    /// </summary>
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        
        /// <summary>
        /// Creates the search widget only once: the null test on its backing field makes every
        /// later call do nothing, so whatever the first call sets here stays for the life of the
        /// controller instance.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            StringValueWrapper empty;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget viewElement;
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null))
            {
                empty = new StringValueWrapper("");
                BuyerCatalogManagementBulkActionControllerGenerated controller = this;
                // The constructor receives the bottom-section sentence code; the title,
                // top-section and bottom-section sentence codes are each assigned on their own
                // further down.
                viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRow" +
                        "Middle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                viewElement.Controller = this;
                viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // Visibility is a delegate, so it is read from the model each time it is asked
                // for, not fixed when the widget is built. The widget is hidden only when
                // CustomSearchMode holds true; for example, false gives false != true, which is
                // true, so the widget shows.
                viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.CustomSearchMode.Value.Value != true);
                // The parent cell is read from its field as it stands at this moment; if that cell
                // has not been built yet, the widget keeps a null parent.
                viewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                // HelpText and Title share one empty wrapper here; Title is replaced with a real
                // caption after the children are built.
                viewElement.HelpText = empty;
                viewElement.Title = empty;
                // The field is set before the child initializers run, so any nested call back into
                // this method during those calls finds it non-null and returns at once.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = viewElement;
                // The child initializers must run before the assignments below, because those
                // assignments read the fields the initializers set, such as _txtAllWords2Search
                // and _txtCatalogTitle; moved after them, the widget would be wired to null
                // elements. The simple box is built before the advanced box, and both tag the same
                // criterion node.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeCatalogTitleElement();
                this.InitializeCatalogReferenceElement();
                this.InitializeMainCategoryCPVElement();
                this.InitializeMainCategoryCALVALIOElement();
                this.InitializeSupplierNameElement();
                this.InitializeContractingAuthNameElement();
                this.InitializeCreateDateFromElement();
                this.InitializeCreateDateToElement();
                this.InitializeCatalogTypeElement();
                this.InitializeStateElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // Each sentence code is the page prefix followed by the element path; the top and
                // bottom section codes add TopSection and BottomSection suffixes.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRow" +
                "Middle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRow" +
                "Middle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRow" +
                "Middle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This caption replaces the empty Title set at construction.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Buyer Contracts");
                // The simple search pairs the single all-words box with the go button, while the
                // advanced search uses its own button; the advanced-search and collapse links are
                // handed to the widget alongside them.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                // Bottom-section fields are added in the order they are listed, ten in all, from
                // contract title to state; the null guard means they are added only once per
                // controller instance.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCatalogTitle);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCatalogReference);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpMainCategoryCPV);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpMainCategoryCALVALIO);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpSupplierName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpContractingAuthName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selCatalogType);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, which edits the same
                // criterion as the simple box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
        
        /// <summary>
        /// Builds the simple all-words text box once, binds it to SearchCriteria.AllWords2Search,
        /// attaches its label and registers an Enter-key trigger aimed at the go button.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            StringValueWrapper empty;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox viewElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label0;
            if ((this._txtAllWords2Search == null))
            {
                // A fresh empty wrapper for this element, shared by its HelpText and Title.
                empty = new StringValueWrapper("");
                BuyerCatalogManagementBulkActionControllerGenerated controller = this;
                viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtAllWords2Search");
                viewElement.Controller = this;
                viewElement.Id = "txtAllWords2Search";
                viewElement.Name = "txtAllWords2Search";
                // ValueNode is a delegate that re-reads the model node each time it is called,
                // while Value on the next lines captures the node present at build time; if
                // SearchCriteria.Value is replaced later, only ValueNode follows it.
                viewElement.ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search;
                viewElement.HelpText = empty;
                viewElement.Title = empty;
                viewElement.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // Input is capped at 80 characters, the same cap the advanced box uses for this
                // criterion.
                viewElement.MaxLength = 80;
                controller._txtAllWords2Search = viewElement;
                nodeId = null;
                // The identifier ties the model node back to this box's name and label; because it
                // is stored on the model node itself, whichever box is built last over this node
                // owns it.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeId.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("...all these words");
                label0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtAllWords2Search");
                label0.Id = "AllWords2SearchLabel";
                label0.Controller = this;
                // The label text is the same wrapper object as nodeId.Label, so both always carry
                // one text.
                label0.Text = nodeId.Label;
                label = label0;
                this._txtAllWords2Search.AssociatedLabel = label;
                ((System.Collections.Generic.IDictionary<string, object>)(this.ViewData))["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires a trigger for the element id that GetId returns
                // for btnGoButton, tying simple search to the go button.
                this._txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        
        /// <summary>
        /// Builds the advanced all-words box; it mirrors the simple box with its own id, name and
        /// label id, has no Enter-key trigger, and replaces the NodeId the simple box put on the
        /// shared criterion node.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            StringValueWrapper empty;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox viewElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label0;
            if ((this._txtAllWords2SearchAdvanced == null))
            {
                empty = new StringValueWrapper("");
                BuyerCatalogManagementBulkActionControllerGenerated controller = this;
                viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtAllWords2SearchAdvanced");
                viewElement.Controller = this;
                viewElement.Id = "txtAllWords2SearchAdvanced";
                viewElement.Name = "txtAllWords2SearchAdvanced";
                // Both ValueNode and Value point at AllWords2Search, the same node as the simple
                // box, so the two boxes edit one criterion.
                viewElement.ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search;
                viewElement.HelpText = empty;
                viewElement.Title = empty;
                viewElement.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                viewElement.MaxLength = 80;
                controller._txtAllWords2SearchAdvanced = viewElement;
                nodeId = null;
                // Example: when the widget builds both boxes, the simple box runs first and this
                // call second, so AllWords2Search.NodeId.Name ends up as
                // txtAllWords2SearchAdvanced.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeId.Name = "txtAllWords2SearchAdvanced";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("...all these words");
                label0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtAllWords2SearchAdvanced");
                label0.Id = "AllWords2SearchAdvancedLabel";
                label0.Controller = this;
                label0.Text = nodeId.Label;
                label = label0;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = label;
                ((System.Collections.Generic.IDictionary<string, object>)(this.ViewData))["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Builds the title text box once, binding it to SearchCriteria.CatalogTitle, capping input
        /// at 100 characters and registering it in ViewData under txtCatalogTitle.
        /// </summary>
        public virtual void InitializeCatalogTitleElement()
        {
            StringValueWrapper empty;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox viewElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label0;
            if ((this._txtCatalogTitle == null))
            {
                empty = new StringValueWrapper("");
                BuyerCatalogManagementBulkActionControllerGenerated controller = this;
                viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtCatalogTitle");
                viewElement.Controller = this;
                viewElement.Id = "txtCatalogTitle";
                viewElement.Name = "txtCatalogTitle";
                // The delegate re-reads CatalogTitle on each call, while the Value assignment
                // below keeps the node present when the box is built.
                viewElement.ValueNode = () => this.Model.SearchCriteria.Value.CatalogTitle;
                viewElement.HelpText = empty;
                viewElement.Title = empty;
                viewElement.Value = this.Model.SearchCriteria.Value.CatalogTitle;
                viewElement.MaxLength = 100;
                controller._txtCatalogTitle = viewElement;
                nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CatalogTitle);
                nodeId.Name = "txtCatalogTitle";
                // The identifier is stored on the CatalogTitle node, linking it to this box's name
                // and label.
                this.Model.SearchCriteria.Value.CatalogTitle.NodeId = nodeId;
                // The caption shown to users comes from this wrapper and reads Contract Title,
                // while ids and sentence codes keep the CatalogTitle naming.
                nodeId.Label = new StringValueWrapper("Contract Title");
                label0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtCatalogTitle");
                label0.Id = "CatalogTitleLabel";
                label0.Controller = this;
                label0.Text = nodeId.Label;
                label = label0;
                this._txtCatalogTitle.AssociatedLabel = label;
                ((System.Collections.Generic.IDictionary<string, object>)(this.ViewData))["txtCatalogTitle"] = this._txtCatalogTitle;
            }
        }
    }
}
