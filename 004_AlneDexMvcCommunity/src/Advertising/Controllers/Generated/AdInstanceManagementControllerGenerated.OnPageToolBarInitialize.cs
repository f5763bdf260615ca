/*
 * Builds the view-element tree for the ad instance management page: a main form holding a table,
 * whose top row has one cell with a folder toolbar. Each initializer is lazy: it checks its
 * backing field for null, creates the element, initializes its children and adds them, so a second
 * call changes nothing. The form initializer starts the chain (form, table, three rows; then top
 * row, cell, toolbar, back link, Create button and close button), and the toolbar initializer ends
 * by calling OnPageToolBarInitialize, which stamps every folder with arguments taken from the
 * Model. The breadcrumb and the form are also stored in ViewData for the view, and Model values
 * are read while elements are built, so the Model must be populated first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Utils;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts.Data;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Settings;
using Fenlalio.CommonLibrary.SOA;
using DM = Fenlalio.CommonLibrary.DocumentsManager;


using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Community.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Advertising;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    /// <summary>
    ///<summary>
    /// <para>Nome do Package: Community.Advertising</para>
    /// <para>Nome do <see cref="Fenlalio.CommonLibrary.Common.MvcLib.ActiveViews.Tool" />: AdInstanceManagement</para>
    /// <para>Descrição do <see cref="Fenlalio.CommonLibrary.Common.MvcLib.ActiveViews.Tool" />: Gestão de Instancia de Campanha</para>
    /// <para>Object População: 2017-03-11 12:53</para>
    /// <para>Object Versão: 2017-03-11 13:49</para>
    /// <para>Release Versão: /LastSRAsegorasupdates_acc_loginid_settings_20170311 . Chane_sets_20170311: </para>
    /// </summary>
    /// 
    /// </summary>
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel> {
        /// <summary>
        /// Called at the end of the toolbar initializer, after the four folders are added, so each
        /// of those folders receives these three arguments.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            foreach (var folder in toolbar.Folders)
            {
                // Assigns a fresh argument container rather than appending, so any arguments a
                // folder already carried are discarded.
                folder.Arguments = new FolderArgumentCUDListDataContract();
                folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>
                {
                    new FolderArgumentCreateDataContract
                    {
                        // Perspective and init action pass through StringValueWrapper and back to
                        // string. The campaign id is read from SearchCriteria.Value without a
                        // HasValue check, unlike SelectedFolder in the toolbar initializer, so
                        // search criteria must be set before the toolbar is built.
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()).ToString()
                    },
                    new FolderArgumentCreateDataContract
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString()).ToString()
                    },
                    new FolderArgumentCreateDataContract
                    {
                        Name = "campaignId",
                        Value = this.Model.SearchCriteria.Value.CampaignId.ToString()
                    }
                };
            }
        }

        #region Constructors
        /// <summary>
        /// Fixed value for the whole screen: it always renders inside the master page named
        /// Dashboard.
        /// </summary>
        protected override string MasterPageName { get { return "Dashboard"; } }
        #endregion

        #region Variáveis globais da Página
        #region Fields
        #region Elements
        
        /// <summary>
        /// <para>Description: Chave para obter o objecto da Popup de Mensagens em memória</para>
        /// <para>Flow ID: NWBRFDSD</para>
        /// <para>FlowData ID: 315.126.13855</para>
        /// </summary>
        /// 
        public string SaveSearchAjaxPopupModelKey { 
            // Plain pass-through to the backing field, with no validation; the three folder name
            // and code properties below follow the same pattern.
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; } 
        }

        /// <summary>
        /// <para>Description: Nome de Pasta</para>
        /// <para>Flow ID: LASTSRASEGORASUPDATES</para>
        /// <para>FlowData ID: 97.46.9489</para>
        /// </summary>
        /// 
        public string FolderFolderName { 
            get { return _folderFolderName; }
            set { _folderFolderName = value; } 
        }

        /// <summary>
        /// <para>Description: Tipo de Pasta</para>
        /// <para>Flow ID: LASTSRASEGORASUPDATES</para>
        /// <para>FlowData ID: 97.46.420</para>
        /// </summary>
        /// 
        public string FolderFolderCode { 
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; } 
        }

        /// <summary>
        /// <para>Description: Nome de Pasta</para>
        /// <para>Flow ID: ACC_LOGINID_SETTINGS_20170311</para>
        /// <para>FlowData ID: 104.79.9489</para>
        /// </summary>
        /// 
        public string DeleteFolderFolderName { 
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; } 
        }

        /// <summary>
        /// <para>Description: Tipo de Pasta</para>
        /// <para>Flow ID: ACC_LOGINID_SETTINGS_20170311</para>
        /// <para>FlowData ID: 104.79.420</para>
        /// </summary>
        /// 
        public string DeleteFolderFolderCode { 
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; } 
        }
        #endregion

        #region Initializer Functions
        /// <summary>
        /// Método de Auto-inicialização
        /// </summary>
        public override void OnBeforeInitializeElements() {
            // The base step runs first, before this screen adds its own included screen code.
            base.OnBeforeInitializeElements();
            // When hosted inside a parent controller, the bulk-action screen code is registered on
            // the parent's list instead of this one. AddIfNew keeps repeated calls from adding the
            // code twice.
            if (this.ParentController != null) {
                this.ParentController.IncludedScreenCodes.AddIfNew("Community.Advertising.AdInstanceManagementBulkAction");
            } else {
                this.IncludedScreenCodes.AddIfNew("Community.Advertising.AdInstanceManagementBulkAction");
            }
        }
        #endregion
        #endregion
        #endregion

        #region Elements Of Bread Crumb
        public override void InitializeBreadCrumbElement() {
            // Built once per controller instance; later calls keep the existing breadcrumb and do
            // not touch ViewData again.
            if (this._breadcrumb == null) {
                this._breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                MVCViewLabel breadcrumb1 = new MVCViewLabel("Community.Advertising.AdInstanceManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                // The label shows the literal text "Instance Management"; the sentence code passed
                // to the label's constructor is the only key tied to it.
                breadcrumb1.Text = new StringValueWrapper("Instance Management");
                this._breadcrumb._list.Add(breadcrumb1);
                // The view reads the breadcrumb under the key "breadcrumbKey", so that key and
                // this one must stay equal.
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }
        #endregion

        #region Breadcrumb
        /// <summary>
        /// Método UseBreadcrumb
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // Creates the list empty on first use and returns the same instance afterwards, so
            // items a caller adds are seen by every later call.
            if (this.availableScreenCodes == null) {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        #endregion

        #region Elements Of Main Form
        public virtual void InitializeMainFormElement() {
            if (this._frmMainForm == null) {
                this._frmMainForm = new MVCViewForm(null) {Controller = this, Id = "frmMainForm"};
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before this call, which lets the table initializer
                // set the form as its ParentElement. Reversing the order would leave that parent
                // null.
                InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add(this._tblMainTable);
                // Stored under "frmMainForm", the same string as the form's Id.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter inside the form fires the element whose id GetId builds from
                // "btnSearchButton", so keyboard submission acts like clicking search.
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        #region MainTable Of Form MainForm In Slot ' '
        public virtual void InitializeMainTableElement() {
            if (this._tblMainTable == null) {
                // ParentElement comes from the form field. If this initializer runs on its own
                // before the form exists, the table keeps a null parent, because the null check
                // stops it from being rebuilt later.
                this._tblMainTable = new MVCViewTable(null) {Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = this._frmMainForm};
                this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order top, middle, bottom. Each row is initialized right
                // before it is added, so no null row enters the collection.
                InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }
        }

        #region RowTop
        #region RowTop Of TableMainTable Of Form MainForm Form MainForm
        public virtual void InitializeMainTableRowTopElement() {
            if (this._tblMainTableTrRowTop == null) {
                this._tblMainTableTrRowTop = new MVCViewTableRow(null) {Controller = this, Id = "tblMainTable_trRowTop", ParentElement = this._tblMainTable};
                // The top row has exactly one cell, which hosts the folder toolbar.
                this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        #region Cell1
        #region Cell1 Of RowTop Of TableMainTable Of Form MainForm Form MainForm
        public virtual void InitializeMainTableRowTopCell1Element() {
            if (this._tblMainTableTrRowTopTdCell1 == null) {
                this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = this._tblMainTableTrRowTop};
                // The cell's only child is the perspective folders toolbar.
                this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #region PerpectiveFolders
        #region PerpectiveFolders Of Cell1 Of RowTop Of TableMainTable Of Form MainForm Form MainForm
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
                // The Selected delegate is evaluated when it is called, not now.
                // SelectedFolderName is fixed at build time: the Model's selected folder name if
                // present, otherwise null, with DefaultSelectedFolderName "LastModified" as the
                // fallback. TranslatedTextFunction ignores folderName and wraps the label
                // unchanged, so folder captions are the Label strings below.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty) {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = this._tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.CreateTopButton, Selected = () => GetPerpectiveFoldersSelectedItem(), DefaultSelectedFolderName = "LastModified", SelectedFolderName = (this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null), ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)};
                // All four folders share FolderCode "Folder" and differ by Name. Each sentence
                // code is the screen code, the toolbar id, "_fldr" and the Name; for example Name
                // "All" gives "..._tbPerpectiveFolders_fldrAll". The first Name, "LastModified",
                // matches DefaultSelectedFolderName.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified", SentenceCode = "Community.Advertising.AdInstanceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "Community.Advertising.AdInstanceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "Active", Label = "Active", SentenceCode = "Community.Advertising.AdInstanceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "Inactive", Label = "Inactive", SentenceCode = "Community.Advertising.AdInstanceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // The back link goes in the left group, and it must be initialized before it is
                // added so a non-null element enters the collection.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Inline client script hides the back link when the browser history length is 1.
                // The selector hard-codes the link's element id, so renaming that id means editing
                // this string too.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null){Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // The right group holds the Create button and then the close button, in that
                // order.
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last so the folder list is complete when OnPageToolBarInitialize walks
                // it.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #region CreateTopButton
        #region CreateTopButton Of ToolbarWidget PerpectiveFolders Of Cell1 Of RowTop Of TableMainTable Of Form MainForm Form MainForm
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement() {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null) {
                // One wrapper instance supplies the button's help text, title and visible text, so
                // all three show "Create".
                StringValueWrapper createTopButton = new StringValueWrapper("Create");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Advertising.AdInstanceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton", CssClass = "btn btn-secondary btn-sm", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = createTopButton, Title = createTopButton, Text = createTopButton};
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // object with an empty __Namespace and the value, or an empty string when that
                // value is absent. For values "A" and a missing one, the bundle holds two entries,
                // with Value "A" and Value "". The bundle is serialized into the
                // data-sentencevalues attribute.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper) {
                    List<object> createTopButtonArguments__bundle = new List<object>();
                    StringFormatValueWrapper createTopButtonArguments = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> e in createTopButtonArguments.Values) {
                        createTopButtonArguments__bundle.Add(new {__Namespace = "", Value = (e.HasValue ? e.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = createTopButtonArguments__bundle.SerializeToHtmlAttribute();
                }
                // A click redirects to the Create action of AdInstanceEdit in AREA_NAME and passes
                // three values: the campaign id from SearchCriteria.Value, this page's CurrentUrl
                // as prevCtxUrl and CurrentPageName as prevCtxLbl. Like the folder arguments, it
                // reads SearchCriteria.Value with no HasValue check.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = AREA_NAME, ControllerName = "AdInstanceEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() {Name = "campaignId", Value = this.Model.SearchCriteria.Value.CampaignId}, new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl}, new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName}})});
                // Applies the service action configuration registered under
                // "AdInstanceEdit.Create" to this button, after its text, attributes and click
                // trigger are in place.
                GetServiceActionConfiguration(new string[]{"AdInstanceEdit.Create"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }
        #endregion

        #endregion

        #endregion
        #endregion

        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
