/*
 * Builds, once per controller instance, the view-element tree for the object context detail
 * screen: a breadcrumb that links back to object context management, and a main form whose table
 * stacks a toolbar row above the general information, context rules, context fields and
 * availability rows. Each Initialize method returns early if its field is already set; otherwise
 * it creates the element with Controller set to this, points ParentElement at the parent's field,
 * and then calls the child initializers and adds the children in display order. A child reads its
 * parent's field while it is being built, so a parent must be assigned before its children's
 * initializers run. The breadcrumb and the main form are the two roots, and they are published
 * into ViewData under fixed keys.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.DataTransferObjects;
using Fenlalio.CommonLibrary.Common.Parameters.QueryObjects;
using Fenlalio.CommonLibrary.Common.Parameters.Ordering;
using Fenlalio.CommonLibrary.Common.Enums;

using Fenlalio.Translator.Services.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts.Data.ExternalPartners;
using AlneDex.Services.Community.Contracts.Data.PeopleManagement;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.ReferenceData.Mvc.Client.Events;
using AlneDex.Services.Community.Contracts.Exceptions.QueryObjects;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services.Community.Contracts.Data.Challenges;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts.Data.CrowdFunding;
using AlneDex.Services.Marketplace.Contracts.Data.IdeaPitching;
using AlneDex.Services.Marketplace.Contracts.Data.TechnologyMarketplace;
using AlneDex.Services.Marketplace.Contracts.Data.PartnerSearch;

using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.CommonBusiness.Services.Contracts.Data.Grading;
using AlneDex.CommonBusiness.Services.Contracts.Data.Notifications;
using AlneDex.CommonBusiness.Services.Contracts.Exceptions.QueryObjects;
using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextDetailControllerGenerated : CommonBusinessControllerBase<ObjectContextDetailModel>
    {
        /// <summary>
        /// Area, controller and view names returned by the overriding properties below; the
        /// controller and view share the same name.
        /// </summary>
        private const string AREA_NAME = "Common";
        private const string CONTROLLER_NAME = "ObjectContextDetail";
        private const string VIEW_NAME = "ObjectContextDetail";

        private ObjectContextDetailPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// Backing field for DetailId; it is nullable and only stored here, with no range check.
        /// </summary>
        long? _detailId;

        /// <summary>
        /// Passed as the toolbar's Selected delegate, next to DefaultSelected = Back; this base
        /// version returns null, and overrides can return the item to mark as selected.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

#region Properties
        public override String ReleaseName { get { return "CommonBusiness"; } }
        public override String AreaName { get { return AREA_NAME; } }
        public override String ControllerName { get { return CONTROLLER_NAME; } }
        public override String ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// Also the prefix of the breadcrumb label key and of the close button's element key.
        /// </summary>
        public override String ScreenCode { get { return "CommonBusiness.Common.ObjectContextDetail"; } }
        public long? DetailId
        {
            get { return this._detailId; }
            set { this._detailId = value; }
        }
#endregion

#region Breadcrumb
        /// <summary>
        /// Builds the breadcrumb only once and stores it in ViewData under "breadcrumbKey". Its
        /// list holds the current page label first and then the link back to the management screen.
        /// Model must already be set, because the label key reads Model.CurrentPerspective when it
        /// is built.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

                // add "current" item ##
                MVCViewLabel labelBreadCrumbCurrentElement = new MVCViewLabel("CommonBusiness.Common.ObjectContextDetail." + this.Model.CurrentPerspective + "_PageTitle") { Controller = this, CssClass = "BreadCrumbLabel" };
                // The title text is a delegate, so it is resolved each time it is read, through
                // InitializePerspectivePlaceholderValue("PageTitle"), and not fixed here. For
                // perspective X, the label key built above is
                // "CommonBusiness.Common.ObjectContextDetail.X_PageTitle".
                labelBreadCrumbCurrentElement.Text = new DelegateValueWrapper<string>(delegate() { return this.InitializePerspectivePlaceholderValue("PageTitle", labelBreadCrumbCurrentElement).Value; });
                this._breadcrumb._list.Add(labelBreadCrumbCurrentElement);

                // add "links" ##
                MVCViewLink lnkBreadCrumbLnkLevel1 = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Object Context Management"), CssClass = "BreadCrumbLink" };
                this._breadcrumb._list.Add(lnkBreadCrumbLnkLevel1);
                
                // On click, this redirects to the Index action of the ObjectContextManagement
                // controller in the Common area of the CommonBusiness release.
                MVCViewElementRedirectToActionTrigger lnkBreadCrumbLnkLevel1OnClick = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "ObjectContextManagement", ReleaseName = "CommonBusiness" };
            
                lnkBreadCrumbLnkLevel1.OnClick.Add(lnkBreadCrumbLnkLevel1OnClick);
                // Registers the link target's screen code on the breadcrumb; it is the same code
                // returned by BreadCrumbAvailabledScreenCodes.
                this._breadcrumb.ScreenCodes.Add(@"CommonBusiness.Common.ObjectContextManagement");
            
                ((IDictionary<string, object>)(this.ViewData))[@"breadcrumbKey"] = (object)this._breadcrumb;
            }
        }
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call.
        /// </summary>
        List<string> availableScreenCodes = null;
        /// <summary>
        /// Returns the same list instance on every call, filled with the single management screen
        /// code. A caller that changes the list changes what later calls return.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add(@"CommonBusiness.Common.ObjectContextManagement");
            }
            return this.availableScreenCodes;
        }
#endregion

#region Elements

        #region base element
        /// <summary>
        /// tag form
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Root of the form tree and the entry point for building it. After the first call,
        /// ViewData["frmMainForm"] holds the form, and later calls do nothing.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                // The form must be assigned before the table initializer runs, because the table
                // reads _frmMainForm as its ParentElement. Calling the table initializer first
                // would leave its parent null, and the null check would keep it that way.
                this._frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableElement();
                this._frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
            
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        /// <summary>
        /// tag table
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// Adds five rows in a fixed order: top toolbar, general information, context rules,
        /// context fields and context availability. Reordering the Add calls changes the rendered
        /// order.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (this._frmMainFormTblMainTable == null)
            {
                this._frmMainFormTblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = this._frmMainForm };
                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTopButtonRowElement();
                this._frmMainFormTblMainTable.ChildElements.Add(_trTopButtonRow);
                this.InitializeMainFormMainTableGeneralInformationRowElement();
                this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrGeneralInformationRow);
                this.InitializeMainFormMainTableContextRulesRowElement();
                this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContextRulesRow);
                this.InitializeMainFormMainTableContextFieldsRowElement();
                this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContextFieldsRow);
                this.InitializeMainFormMainTableContextAvalilabilityRowElement();
                this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContextAvalilabilityRow);
            }
        }
        /// <summary>
        /// tag tr
        /// </summary>
        protected MVCViewTableRow _trTopButtonRow;
        /// <summary>
        /// The toolbar row holds a single cell, and that cell holds the toolbar widget.
        /// </summary>
        public virtual void InitializeTopButtonRowElement()
        {
            if (this._trTopButtonRow == null)
            {
                this._trTopButtonRow = new MVCViewTableRow(null) { Controller = this, Id = "trTopButtonRow", ParentElement = this._frmMainFormTblMainTable };
                this._trTopButtonRow.Cells = new MVCViewTableCellCollection();
                this.InitializeTopButtonRowCell1Element();
                this._trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
            }
        }
        /// <summary>
        /// tag td
        /// </summary>
        protected MVCViewTableCell _trTopButtonRowTdCell1;
        public virtual void InitializeTopButtonRowCell1Element()
        {
            if (this._trTopButtonRowTdCell1 == null)
            {
                this._trTopButtonRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trTopButtonRow_tdCell1", ParentElement = this._trTopButtonRow };
                this._trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTopButtonRowCell1ToolBarElement();
                this._trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
            }
        }
        /// <summary>
        /// tag widget
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
        public virtual void InitializeTopButtonRowCell1ToolBarElement()
        {
            if (this._trTopButtonRowTdCell1TbToolBar == null)
            {
                // TranslatedTextFunction ignores folderName and returns folderLabel unchanged as
                // the text. Until GetToolBarSelectedItem returns an item, the toolbar is given
                // Back as its default selection.
                this._trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "trTopButtonRow_tdCell1_tbToolBar", ParentElement = this._trTopButtonRowTdCell1, DefaultSelected = ToolBarEnum.Back, Selected = GetToolBarSelectedItem, ReleaseName = "CommonBusiness", TranslatedTextFunction = delegate(String folderName, String folderLabel) { return new StringValueWrapper(folderLabel); } };
                this._trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                this.InitializeTopButtonRowCell1ToolBarBackElement();
                this._trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
            
                // This client-side script hides the back link when the browser history has only
                // one entry, so there is no earlier page to go back to. The selector has to match
                // the back link's Id.
                this._trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
                this._trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                // Unlike the back link on the left, the close button sits among the right-hand
                // elements.
                this.InitializeTopButtonRowCell1ToolBarClosePopUpElement();
                this._trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
                // The hook is called only after the left elements, the script and the right
                // elements are all added, so an override receives the fully populated toolbar.
                this.OnPageToolBarInitialize(this._trTopButtonRowTdCell1TbToolBar);
            }
        }
        /// <summary>
        /// tag field
        /// </summary>
        protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
        /// <summary>
        /// Creates the button that closes the modal view; it is built once, like the other
        /// elements.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
        {
            if (this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
            {
                // The single "Close" wrapper is shared by HelpText, Title and Text.
                StringValueWrapper viewTextValue = new StringValueWrapper(@"Close");
                // Visibility is a delegate read at render time: the button shows when the model
                // asks for display as a popup, or when this controller acts as a support
                // controller.
                this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton(@"CommonBusiness.Common.ObjectContextDetail.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp") { Controller = this, Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(delegate() { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }), ParentElement = this._trTopButtonRowTdCell1TbToolBar, HelpText = viewTextValue, Title = viewTextValue, Text = viewTextValue };
                if (this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    // For formatted text, each format value is written into the
                    // data-sentencevalues attribute as an entry with an empty SentenceId and the
                    // value's text, or an empty string when the value has none.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper viewTextValueFormat = this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in viewTextValueFormat.Values)
                        sentenceValues.Add(new { SentenceId = string.Empty, DefaultText = item.HasValue ? item.Value : string.Empty });
                    this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            
                // On click, the button calls the client-side JavaScript function
                // CloseModalSupportView rather than posting to the server.
                this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }
        /// <summary>
        /// Back link placed on the left side of the toolbar; its rendered Id is what the
        /// hide-on-empty-history script targets.
        /// </summary>
        protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
        /// <summary>
        /// tag tr
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrGeneralInformationRow;
        /// <summary>
        /// General information section: a fieldset wrapping a table with one row of three cells, a
        /// label, the context name text box and a trailing cell.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrGeneralInformationRowTdCell1;
        protected MVCViewFieldSet _fdsFormFieldSetP2Gen;
        protected MVCViewTable _fdsFormFieldSetP2GenTblTab2;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblTab2TrRow1;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblTab2TrRow1TdCell1;
        protected MVCViewLabel _lblContextNameGen;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblTab2TrRow1TdCell2;
        protected MVCViewTextBox _txtContextNameTetxGen;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblTab2TrRow1TdCell3;
        /// <summary>
        /// tag tr
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrContextRulesRow;
        /// <summary>
        /// Context rules section: a fieldset table with four label and text box rows for object
        /// types, field name and two option rows. The fourth row declares no third cell.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrContextRulesRowTdCell1;
        protected MVCViewFieldSet _fdsFieldSetP2Gen;
        protected MVCViewTable _fdsFieldSetP2GenTblTab2;
        protected MVCViewTableRow _fdsFieldSetP2GenTblTab2TrRow1;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow1TdCell1;
        protected MVCViewLabel _lblObjectNameGen;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow1TdCell2;
        protected MVCViewTextBox _txtObjectTypesGen;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow1TdCell3;
        protected MVCViewTableRow _fdsFieldSetP2GenTblTab2TrRow2;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow2TdCell1;
        protected MVCViewLabel _lblFieldNameGen;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow2TdCell2;
        protected MVCViewTextBox _txtObjectFieldNameGen;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow2TdCell3;
        protected MVCViewTableRow _fdsFieldSetP2GenTblTab2TrRow3;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow3TdCell1;
        protected MVCViewLabel _lblOptionGen;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow3TdCell2;
        protected MVCViewTextBox _txtOptionsGen;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow3TdCell3;
        protected MVCViewTableRow _fdsFieldSetP2GenTblTab2TrRow4;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow4TdCell1;
        protected MVCViewLabel _lblOption1Gen;
        protected MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow4TdCell2;
        protected MVCViewTextBox _txtOptions1Gen;
        /// <summary>
        /// tag tr
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrContextFieldsRow;
        /// <summary>
        /// Context fields section: a fieldset table whose single row cell holds the fields grid.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrContextFieldsRowTdCell1;
        protected MVCViewFieldSet _fdsFieldSet1P2Gen;
        protected MVCViewTable _fdsFieldSet1P2GenTblTab4;
        protected MVCViewTableRow _fdsFieldSet1P2GenTblTab4TrRow2;
        protected MVCViewTableCell _fdsFieldSet1P2GenTblTab4TrRow2TdCell1;
        protected MVCViewGrid _grdGridFields;
        /// <summary>
        /// tag tr
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrContextAvalilabilityRow;
        /// <summary>
        /// Context availability section: a fieldset table whose single row cell holds the page ids
        /// grid.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1;
        protected MVCViewFieldSet _fdsFieldSet2P2Gen;
        protected MVCViewTable _fdsFieldSet2P2GenTblTab3;
        protected MVCViewTableRow _fdsFieldSet2P2GenTblTab3TrRow1;
        protected MVCViewTableCell _fdsFieldSet2P2GenTblTab3TrRow1TdCell1;
        protected MVCViewGrid _grdGridPageIdsP2Gen;
        #endregion
#endregion
    }
}
