/*
 * Builds the view element tree for a management screen of procedure type validation catalogs, on a
 * controller typed to ProcedureTypeValidationCatalogManagementModel. Before elements are set up,
 * the bulk-action screen code is registered either on the parent controller or on this one. The
 * breadcrumb is a label followed by two redirect links, and its screen codes match the list
 * returned by BreadCrumbAvailabledScreenCodes. The main form is built top-down: the form, then its
 * table, then the rows, cells and a folder toolbar. Each Initialize method runs only while its
 * field is still null, so repeated calls reuse the elements already built and the parent must
 * exist before its children are created.
 */
using global::Fenlalio.CommonLibrary.MvcBase;
using global::Fenlalio.CommonLibrary.MvcLib;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using global::AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using global::AlneDex.ProcurementProcedureProfile.MetaModel;
using global::Fenlalio.CommonLibrary.Common.Exceptions;
using global::AlneDex.Mvc.Community;
using global::AlneDex.Mvc.Marketplace;
using global::AlneDex.Services.Community.Contracts;
using global::AlneDex.Services.Marketplace.Contracts;
using global::AlneDex.BLTemplate.Services.Contracts;
using global::AlneDex.BLTemplate.MetaModel;
using global::Fenlalio.CommonLibrary.Services.Contracts.Common;
using global::Fenlalio.BI.MvcLib.ViewElements;
using global::Fenlalio.BI.MvcLib.ViewElements.Elements;
using global::Fenlalio.Translator.Services.Contracts;
using global::AlneDex.Archive.Client;
using global::Fenlalio.CommonLibrary.Common.Services;
using global::AlneDex.Archive.Services.Contracts;
using global::AlneDex.BusinessItemLibrary.MVC;
using global::AlneDex.CommonBusiness.Services.Contracts.Data;
using global::Fenlalio.CommonLibrary.MvcLib.Localization;
using global::AlneDex.CommonBusiness.Mvc;
using global::Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using global::Fenlalio.CommonLibrary.Services.Contracts.Common.Exceptions;
using global::Fenlalio.CommonLibrary.Common.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using global::Fenlalio.CommonLibrary.Common;
using global::Fenlalio.CommonLibrary.MvcLib.Html;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        /// <summary>
        /// Runs the base setup first, then records the bulk-action screen code so that it is
        /// included with this screen.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // When this controller is embedded under a parent, the code goes on the parent's list
            // so the outer page includes it. Otherwise it goes on this controller's own list.
            // AddIfNew keeps repeated calls from adding duplicates.
            if(ParentController != null) 
            {
                 ParentController.IncludedScreenCodes.AddIfNew( "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction");
            }
            else 
            {
                 IncludedScreenCodes.AddIfNew( "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction");
            }
        }

        

        #region BreadCrumb

        /// <summary>
        /// Builds the breadcrumb only once. Its items are added in display order: the screen's own
        /// label first, then the Configuration Manager link, then the Work Area link.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            
            if(_breadcrumb == null)
            {

    
                _breadcrumb = new MVCViewBreadCrumb{Controller = this};
                _breadcrumb.Id = "breadcrumb";
                // The item list is created before anything is added to it, so every Add below
                // depends on this assignment.
                _breadcrumb._list = new List<MVCViewElement>();
    

                // The label is plain text with no click trigger, so the current screen is not a
                // link.
                var viewLabel0_0 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.BreadCrumb") {Controller=this,CssClass="BreadCrumbLabel"};
                viewLabel0_0.Text = new StringValueWrapper("Procedure Profile Validation Catalog Management");

                _breadcrumb._list.Add(viewLabel0_0);
                var viewLink0_1 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb"){ Controller=this };

                    viewLink0_1.Text = new StringValueWrapper("Configuration Manager");
                viewLink0_1.CssClass = "BreadCrumbLink";

                _breadcrumb._list.Add(viewLink0_1);
                // A click sends the user to the Index action of the Marketplace controller in the
                // Tendering area, under the BusinessLine release.
                var viewLink0_1Trigger0 = new MVCViewElementRedirectToActionTrigger(){Controller = this, ActionName = "Index",AreaName="Tendering",ControllerName="Marketplace",ReleaseName="BusinessLine"};
                viewLink0_1.OnClick.Add(viewLink0_1Trigger0);
                // Each link's target screen code goes into ScreenCodes, and these two entries
                // match the list in BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    {{{var viewLink0_1_0 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb"){ Controller=this };

                    viewLink0_1_0.Text = new StringValueWrapper(" Work Area");
                viewLink0_1_0.CssClass = "BreadCrumbLink";

                _breadcrumb._list.Add(viewLink0_1_0);
                // A click sends the user to the Index action of the WorkArea controller in the
                // Common area, under the Marketplace release.
                var viewLink0_1_0Trigger0 = new MVCViewElementRedirectToActionTrigger(){Controller = this, ActionName = "Index",AreaName="Common",ControllerName="WorkArea",ReleaseName="Marketplace"};
                viewLink0_1_0.OnClick.Add(viewLink0_1_0Trigger0);
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                // The view reads the breadcrumb under this key. This assignment sits inside the
                // null check, so it happens only on the call that builds the breadcrumb.
                ViewData["breadcrumbKey"] = _breadcrumb;
                    }}}
                }
            
        }

        /// <summary>
        /// Creates the list on the first call and returns the same instance afterwards. Anything
        /// added to the returned list therefore persists for later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
    availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
    availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }

            return availableScreenCodes;
        }

       #endregion



        
        #region MainFormElement

        /// <summary>
        /// Creates the form before building the table, because the table takes the current value of
        /// _frmMainForm as its parent when it is built.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
    if(_frmMainForm == null)
    {

    
            _frmMainForm = new MVCViewForm{Controller = this};
            _frmMainForm.Id = "frmMainForm";
            _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
    InitializeMainTableElement();
    _frmMainForm.ChildElements.Add(_tblMainTable);
    
    // Publishes the form to the view only after its table subtree has been attached.
    ViewData["frmMainForm"] = _frmMainForm;
        
    // Pressing Enter inside the form fires the element whose id GetId builds from
    // "btnSearchButton", so Enter runs the search.
    _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
    
    }
        }
        
        /// <summary>
        /// If this is called before the form exists, the table's ParentElement is left null and is
        /// not set again later, since the table is never rebuilt once its field is set.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
    if(_tblMainTable == null)
    {

    
            _tblMainTable = new MVCViewTable{Controller = this};
            _tblMainTable.Id = "tblMainTable";
            _tblMainTable.CssClass = "FormContainer";
            _tblMainTable.ParentElement = _frmMainForm;
            _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
    // Each row is built and then appended, so the rows appear in the order top, middle, bottom.
    InitializeMainTableRowTopElement();
    _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
    
    InitializeMainTableRowMiddleElement();
    _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
    
    InitializeMainTableRowBottomElement();
    _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
    
    }
        }
        
        /// <summary>
        /// The top row holds a single cell, and that cell carries the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
    if(_tblMainTableTrRowTop == null)
    {

    
            _tblMainTableTrRowTop = new MVCViewTableRow{Controller = this};
            _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
            _tblMainTableTrRowTop.ParentElement = _tblMainTable;
            _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
    
    InitializeMainTableRowTopCell1Element();
    _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
    
    }
        }
        
        /// <summary>
        /// The cell is created first so that the toolbar built next can use it as its
        /// ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
    if(_tblMainTableTrRowTopTdCell1 == null)
    {

    
            _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell{Controller = this};
            _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
            _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
            _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
    InitializeMainTableRowTopCell1PerpectiveFoldersElement();
    _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
    
    }
        }
        
        #region PerpectiveFolders Element
        /// <summary>
        /// Sets up the folder toolbar with four folders, a back link on the left and two buttons on
        /// the right, and only on the first call.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if( _tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a lambda, so GetPerpectiveFoldersSelectedItem is evaluated when the
                // widget asks for it. SelectedFolderName is read from the Model once, here. It is
                // null when Model.SelectedFolder has no value, which leaves the toolbar to fall
                // back on DefaultSelectedFolderName. The translation function ignores folderName
                // and returns the folder's Label as given.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName  = "LastModifiedProcedureTypeValidationCatalogs",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName,folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
                 // Folders are shown in the order they are added. The first one's Name,
                 // "LastModifiedProcedureTypeValidationCatalogs", is the same string as
                 // DefaultSelectedFolderName, which makes it the default folder.
                 _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
                                    new FolderDataContract
                                    {
                                    FolderCode = "Folder"
                                    ,
                                    Name="LastModifiedProcedureTypeValidationCatalogs",
                                    Label="Last Modified Catalogs",                                    
                                    SentenceCode="BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedProcedureTypeValidationCatalogs"
                                }
                                );
                // Each folder's SentenceCode is made from the screen code, the toolbar id and
                // "fldr" plus the folder Name. For example, this entry ends in
                // "fldrAllProcedureTypeValidationCatalogs".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
                                    new FolderDataContract
                                    {
                                    FolderCode = "Folder"
                                    ,
                                    Name="AllProcedureTypeValidationCatalogs",
                                    Label="All Catalogs",                                    
                                    SentenceCode="BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllProcedureTypeValidationCatalogs"
                                }
                                );
                // The Name "Active" is a plain word, unlike the two folders before it. Any code
                // that matches on SelectedFolderName has to use this exact string.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
                                    new FolderDataContract
                                    {
                                    FolderCode = "Folder"
                                    ,
                                    Name="Active",
                                    Label="Active Catalogs",                                    
                                    SentenceCode="BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
                                }
                                );
                // The Name "Draft" is likewise a plain word, and it is the last of the four
                // folders.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
                                    new FolderDataContract
                                    {
                                    FolderCode = "Folder"
                                    ,
                                    Name="Draft",
                                    Label="Draft Catalogs",                                    
                                    SentenceCode="BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrDraft"
                                }
                                );

                 // The collection is assigned before the back link is built and added, so the Add
                 // on the next lines has a target.
                 _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
    InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Runs in the browser and hides the back link when the history holds only the
                // current page, leaving nowhere to go back to. The selector is the toolbar's Id
                // followed by "_lnkBack". If the back link's id changes, the script stops matching
                // and the link stays visible.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                 // The right side holds the create button followed by the close-popup button, in
                 // that order.
                 _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
    InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
    InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // Called last, once the folders and both sides are filled in, so the hook receives
                // the complete toolbar and can adjust it.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        #endregion
        #endregion
    }
}
