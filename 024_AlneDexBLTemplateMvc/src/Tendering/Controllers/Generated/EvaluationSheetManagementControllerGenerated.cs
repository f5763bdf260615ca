/*
 * Builds the view elements for the evaluation sheet management screen: toolbar folder arguments, a
 * breadcrumb trail and the top of the main search form. Each Initialize method creates its element
 * only when its backing field is still null, so repeated calls reuse the first instance. Nested
 * initializers run parent first, assigning the parent field before calling the child initializer
 * so the child's ParentElement refers to an existing object. The breadcrumb's links depend on
 * whether the model has a document identifier, and the finished breadcrumb and form are stored in
 * ViewData.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Common.Models;
using AlneDex.Mvc.Marketplace.Models;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the EvaluationSheetManagement controller generated.
    /// </summary>
    public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
    {
        #region Protected general methods overrides
        /// <summary>
        /// Gives every toolbar folder the same three arguments taken from the model, so any folder
        /// action receives the current perspective, init action and document identifier.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            foreach (FolderDataContract folder in toolbar.Folders)
            {
                // Assigning a new argument list replaces whatever arguments the folder already
                // had, so only these three remain after this method runs.
                folder.Arguments = new FolderArgumentCUDListDataContract();
                folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();
                // Perspective and init action are passed through a StringValueWrapper before being
                // turned into text; the document identifier below is converted with a plain
                // ToString and not wrapped.
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract() {Name = "perspective",Value = (new StringValueWrapper(Model.CurrentPerspective.ToString())).ToString() });
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract() {Name = "initAction",Value = (new StringValueWrapper(Model.InitAction.ToString())).ToString() });
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract() {Name = "docUniqueIdentifier",Value = Model.DocUniqueIdentifier.ToString() });

            }
        }
        /// <summary>
        /// Always selects the "Dashboard" master page for this screen, with no dependence on model
        /// state.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }
        /// <summary>
        /// This and the following folder-name and folder-code properties are plain pass-throughs to
        /// their backing fields, with no validation or change notification.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }
        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }
        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }
        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }


        /// <summary>
        /// Run configuration code for controller's view elements, before InitViewElements has been called.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base setup runs before the screen code is registered, so anything the base
            // prepares is already in place.
            base.OnBeforeInitializeElements();
             // When this controller is nested inside another, the bulk-action screen code is
             // registered on the parent so the enclosing page includes it; otherwise it goes on
             // this controller. AddIfNew keeps the list free of duplicates if this runs more than
             // once.
             if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.EvaluationSheetManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.EvaluationSheetManagementBulkAction");
            }
        }

        #endregion
        #region Breadcrumb element

        /// <summary>
        /// Initializes the breadcrumb element.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Built only on the first call. Because the ViewData assignment is inside this block,
            // later calls neither rebuild the trail nor store it in ViewData again.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null);
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();
            
                // The first entry is a plain label showing "Marketplace" and has no click trigger,
                // unlike the links that follow.
                MVCViewLabel lblBreadCrumbMainTitleMain = new MVCViewLabel("BusinessLine.Tendering.EvaluationSheetManagement.BreadCrumb");
                lblBreadCrumbMainTitleMain.Controller = this;


                lblBreadCrumbMainTitleMain.CssClass = "BreadCrumbLabel";
                lblBreadCrumbMainTitleMain.Text = new StringValueWrapper("Marketplace");
                _breadcrumb._list.Add(lblBreadCrumbMainTitleMain);
    // This branch and the one below test opposite conditions, so exactly one of them runs. With an
    // identifier the trail has five entries: the label, then Buyer Work Area, Buyer Dossier
    // Workspace, Configuration Manager and Work Area. Without one it has four, because Buyer Work
    // Area is left out.
    if (Model.DocUniqueIdentifier.HasValue)
    {
                MVCViewLink lnkLinkBCBuyerWorkArea = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
                lnkLinkBCBuyerWorkArea.Controller = this;



                lnkLinkBCBuyerWorkArea.Text = new StringValueWrapper("Buyer Work Area");
                lnkLinkBCBuyerWorkArea.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(lnkLinkBCBuyerWorkArea);

                // Clicking the link redirects to the BuyerWorkArea Index action in this
                // controller's area; it is the only breadcrumb link here that passes an argument.
                MVCViewElementRedirectToActionTrigger trgrLinkBCBuyerWorkArea = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkArea",
                    ReleaseName = "BusinessLine",
                    

                };

                trgrLinkBCBuyerWorkArea.Arguments = new MVCViewArgumentCollection( new List<MVCViewArgument>
                                                                                {
new MVCViewArgument()
                        {
                            // The lambda captures Model, so DocUniqueIdentifier is read each time
                            // the delegate is invoked, not when the trigger is built.
                            Name = "DocUniqueIdentifier",
                            Value = new DelegateValueNode<StringValueNode>(()=> {return Model.DocUniqueIdentifier;})
                        }
                });
                // The trigger is attached to the link's OnClick list, and the screen code is added
                // to the breadcrumb's ScreenCodes after the link itself has been added to the
                // list.
                lnkLinkBCBuyerWorkArea.OnClick.Add(trgrLinkBCBuyerWorkArea);
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");

                MVCViewLink lnkLinkBCBuyerDossierWorkspace = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
                lnkLinkBCBuyerDossierWorkspace.Controller = this;



                lnkLinkBCBuyerDossierWorkspace.Text = new StringValueWrapper("Buyer Dossier Workspace");
                lnkLinkBCBuyerDossierWorkspace.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(lnkLinkBCBuyerDossierWorkspace);

                MVCViewElementRedirectToActionTrigger trgrLinkBCBuyerDossierWorkspace = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspace",
                    ReleaseName = "BusinessLine",
                    

                };
                lnkLinkBCBuyerDossierWorkspace.OnClick.Add(trgrLinkBCBuyerDossierWorkspace);
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");

                // The screen code and controller name are Marketplace, but the visible text is
                // "Configuration Manager".
                MVCViewLink lnkLinkBCMarketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                lnkLinkBCMarketplace.Controller = this;



                lnkLinkBCMarketplace.Text = new StringValueWrapper("Configuration Manager");
                lnkLinkBCMarketplace.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(lnkLinkBCMarketplace);

                MVCViewElementRedirectToActionTrigger trgrLinkBCMarketplace = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "Marketplace",
                    ReleaseName = "BusinessLine",
                    

                };
                lnkLinkBCMarketplace.OnClick.Add(trgrLinkBCMarketplace);
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                // Unlike the links above, this one targets the "Common" area under the
                // "Marketplace" release and not AREA_NAME under "BusinessLine". The leading space
                // in its text is part of the value.
                MVCViewLink lnkLinkBusinessItemLibraryWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                lnkLinkBusinessItemLibraryWorkArea.Controller = this;



                lnkLinkBusinessItemLibraryWorkArea.Text = new StringValueWrapper(" Work Area");
                lnkLinkBusinessItemLibraryWorkArea.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(lnkLinkBusinessItemLibraryWorkArea);

                MVCViewElementRedirectToActionTrigger trgrLinkBusinessItemLibraryWorkArea = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ReleaseName = "Marketplace",
                    

                };
                lnkLinkBusinessItemLibraryWorkArea.OnClick.Add(trgrLinkBusinessItemLibraryWorkArea);
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                }
                // Repeats the Buyer Dossier Workspace, Configuration Manager and Work Area links
                // from the branch above with the same ids, text and targets. The variable names
                // can be reused because each branch is its own scope.
                if (!Model.DocUniqueIdentifier.HasValue)
{
                MVCViewLink lnkLinkBCBuyerDossierWorkspace = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
                lnkLinkBCBuyerDossierWorkspace.Controller = this;



                lnkLinkBCBuyerDossierWorkspace.Text = new StringValueWrapper("Buyer Dossier Workspace");
                lnkLinkBCBuyerDossierWorkspace.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(lnkLinkBCBuyerDossierWorkspace);

                MVCViewElementRedirectToActionTrigger trgrLinkBCBuyerDossierWorkspace = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspace",
                    ReleaseName = "BusinessLine",
                    

                };
                lnkLinkBCBuyerDossierWorkspace.OnClick.Add(trgrLinkBCBuyerDossierWorkspace);
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");

                MVCViewLink lnkLinkBCMarketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                lnkLinkBCMarketplace.Controller = this;



                lnkLinkBCMarketplace.Text = new StringValueWrapper("Configuration Manager");
                lnkLinkBCMarketplace.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(lnkLinkBCMarketplace);

                MVCViewElementRedirectToActionTrigger trgrLinkBCMarketplace = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "Marketplace",
                    ReleaseName = "BusinessLine",
                    

                };
                lnkLinkBCMarketplace.OnClick.Add(trgrLinkBCMarketplace);
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                MVCViewLink lnkLinkBusinessItemLibraryWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                lnkLinkBusinessItemLibraryWorkArea.Controller = this;



                lnkLinkBusinessItemLibraryWorkArea.Text = new StringValueWrapper(" Work Area");
                lnkLinkBusinessItemLibraryWorkArea.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(lnkLinkBusinessItemLibraryWorkArea);

                MVCViewElementRedirectToActionTrigger trgrLinkBusinessItemLibraryWorkArea = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ReleaseName = "Marketplace",
                    

                };
                lnkLinkBusinessItemLibraryWorkArea.OnClick.Add(trgrLinkBusinessItemLibraryWorkArea);
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                }

                 // Other code can find the trail under the "breadcrumbKey" entry of ViewData.
                 ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Returns every screen code the breadcrumb can contain, Buyer Work Area included, whether
        /// or not the current model has a document identifier. This differs from
        /// _breadcrumb.ScreenCodes, which holds only the codes of the links actually built.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is filled once and the same instance is returned on every later call, so a
            // caller that changes it changes what later callers see.
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                    availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
    availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
    availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
    availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }
            
        #endregion
        #region Main Form element

        /// <summary>
        /// Initializes the main form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form field is assigned before InitializeMainTableElement runs, because the
                // table sets its ParentElement from _frmMainForm. Building the table first would
                // leave that parent null.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer fills _tblMainTable, which is then added as the form's
                // only child.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form fires the trigger built for the element whose id is
                // resolved from "btnSearchButton", so Enter acts like clicking the search button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }
        /// <summary>
        /// Initializes the main table element.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // Same lazy pattern: the table is assigned before its rows are built so each row can
            // set the table as its parent.
            if(_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm};
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The rows are added in top, middle, bottom order, and that order fixes their position
            // in the table's child collection.
            InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            
            }
        }
/// <summary>
/// Initializes the main table row top element.
/// </summary>
public virtual void InitializeMainTableRowTopElement()
    {
        // The row is created with an empty cell collection before its first cell is built and
        // added. It sets _tblMainTable as its parent, which is null if this method runs before the
        // table exists.
        if(_tblMainTableTrRowTop == null)
        {
            _tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable};
            _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
            // The cell initializer fills _tblMainTableTrRowTopTdCell1, which is then added as the
            // row's first and only cell.
            InitializeMainTableRowTopCell1Element();
            _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

        }
}
        #endregion

    }
}
