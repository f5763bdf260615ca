/*
 * Builds the element tree for an amendments management page controller. It sets the arguments on
 * each toolbar folder, builds a breadcrumb trail whose links depend on whether the model carries a
 * document identifier, and starts a form made of a table and rows. The Initialize methods build
 * lazily: each one checks its backing field for null, builds the element once, and reuses it on
 * later calls. Parent initializers call child initializers before appending the child field, so
 * the child must be set before it is added. The breadcrumb and form are published through ViewData
 * keys for the view to read.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel> 
    {
        /// <summary>
        /// Replaces each folder's Arguments with a new contract, so any arguments set on the folder
        /// earlier are dropped. Three create entries are added: perspective, initAction and
        /// docUniqueIdentifier. Their values are read from Model now, so later model changes are
        /// not reflected.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            foreach (var folder in toolbar.Folders)
            {
                folder.Arguments = new FolderArgumentCUDListDataContract();
                folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                {
                	Name = "perspective",
                	Value = new StringValueWrapper(Model.CurrentPerspective.ToString()).ToString(),
                });
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                {
                	Name = "initAction",
                	Value = new StringValueWrapper(Model.InitAction.ToString()).ToString(),
                });
                // Unlike the two entries above, this value is not wrapped in StringValueWrapper;
                // it uses the identifier's own ToString.
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                {
                	Name = "docUniqueIdentifier",
                	Value = Model.DocUniqueIdentifier.ToString(),
                });
			}
		}

        /// <summary>
        /// Selects the "Dashboard" master page for every view rendered by this controller.
        /// </summary>
        protected override string MasterPageName { get { return "Dashboard"; } }

        public string SaveSearchAjaxPopupModelKey { get { return _saveSearchAjaxPopupModelKey; } set { _saveSearchAjaxPopupModelKey = value; } }

       
       #region Folder Popup GO

       
        /// <summary>
        /// The folder popup values are stored in and read from backing fields shared with the rest
        /// of the partial class; the getters and setters add no logic.
        /// </summary>
        public string FolderFolderName { get { return _folderFolderName; } set { _folderFolderName = value; } }
        public string FolderFolderCode { get { return _folderFolderCode; } set { _folderFolderCode = value; } }
        public string DeleteFolderFolderName { get { return _deleteFolderFolderName; } set { _deleteFolderFolderName = value; } }
        public string DeleteFolderFolderCode { get { return _deleteFolderFolderCode; } set { _deleteFolderFolderCode = value; } }

        #endregion

        #region Initialization of elements

        /// <summary>
        /// The base initialization runs first, then the bulk action screen code is registered.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // When this controller is nested, the code goes on the parent's list so the outer page
            // includes the bulk action screen. AddIfNew keeps repeated calls from adding a
            // duplicate.
            if(ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.RequestAmendmentManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.RequestAmendmentManagementBulkAction");
            }
        }


        #region Generated initialization code


        #region Breadcrumb

        /// <summary>
        /// Builds the trail only once, because _breadcrumb is checked for null. A second call
        /// neither rebuilds the list nor overwrites the ViewData entry.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null);
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();
				
                // The first entry is always this page's plain label and has no click trigger.
                var lblRequestAmendmentManagement = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentManagement.BreadCrumb") { Controller = this, CssClass="BreadCrumbLabel"};
                
                lblRequestAmendmentManagement.Text = new StringValueWrapper("Amendments Management");
                _breadcrumb._list.Add(lblRequestAmendmentManagement);

				// With an identifier the trail has the label plus four links: Buyer Work Area,
				// Buyer Dossier Workspace, Configuration Manager and Work Area, five entries in
				// all. Without one, the Buyer Work Area link is left out and four entries remain.
				if (Model.DocUniqueIdentifier.HasValue)
				{
				var lnkBuyerWorkAreaLinkToRedirect = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Buyer Work Area"), CssClass="BreadCrumbLink"}; 
                   _breadcrumb._list.Add(lnkBuyerWorkAreaLinkToRedirect);
				// Only this redirect passes DocUniqueIdentifier. The value is wrapped in a
				// DelegateValueNode, so it is read from Model when the node is evaluated, not
				// copied at build time.
				var onBlcBuyerWorkAreaClickBreadCrumbOnClickRedirectTrigger = new MVCViewElementRedirectToActionTrigger
				{ 
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkArea",
					ReleaseName = "BusinessLine",
					Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument> {
					new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new DelegateValueNode<StringValueNode>(() => Model.DocUniqueIdentifier )}})
				};
                   lnkBuyerWorkAreaLinkToRedirect.OnClick.Add(onBlcBuyerWorkAreaClickBreadCrumbOnClickRedirectTrigger);  
                   // Each link adds its target screen code next to it. The four codes used here
                   // match the list returned by BreadCrumbAvailabledScreenCodes.
                   _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
var lnkBuyerDossierWorkspaceLinkToRedirect = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Buyer Dossier Workspace"), CssClass="BreadCrumbLink"}; 
                   _breadcrumb._list.Add(lnkBuyerDossierWorkspaceLinkToRedirect);
				var onBlcBuyerDossierWorkspaceClickBreadCrumbOnClickRedirectTrigger = new MVCViewElementRedirectToActionTrigger
				{ 
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspace",
					ReleaseName = "BusinessLine"
				};
                   lnkBuyerDossierWorkspaceLinkToRedirect.OnClick.Add(onBlcBuyerDossierWorkspaceClickBreadCrumbOnClickRedirectTrigger);  
                   _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
var lnkMarketplaceConfigurationLinkToRedirect = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Configuration Manager"), CssClass="BreadCrumbLink"}; 
                   _breadcrumb._list.Add(lnkMarketplaceConfigurationLinkToRedirect);
				var onBlcMarketplaceConfigurationClickBreadCrumbOnClickRedirectTrigger = new MVCViewElementRedirectToActionTrigger
				{ 
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "Marketplace",
					ReleaseName = "BusinessLine"
				};
                   lnkMarketplaceConfigurationLinkToRedirect.OnClick.Add(onBlcMarketplaceConfigurationClickBreadCrumbOnClickRedirectTrigger);  
                   _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
// This link targets area "Common" and release "Marketplace" instead of AREA_NAME and
// "BusinessLine". Its text keeps a leading space.
var lnkWorkAreaLinkToRedirect = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller=this, Text = new StringValueWrapper(" Work Area"), CssClass="BreadCrumbLink"}; 
                   _breadcrumb._list.Add(lnkWorkAreaLinkToRedirect);
				var onBlcWorkAreaClickBreadCrumbOnClickRedirectTrigger = new MVCViewElementRedirectToActionTrigger
				{ 
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "WorkArea",
					ReleaseName = "Marketplace"
				};
                   lnkWorkAreaLinkToRedirect.OnClick.Add(onBlcWorkAreaClickBreadCrumbOnClickRedirectTrigger);  
                   _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				}
				// This test is the negation of the one above, so exactly one of the two branches
				// runs. This branch repeats the last three links in the same order.
				if (!Model.DocUniqueIdentifier.HasValue)
				{
				var lnkBuyerDossierWorkspaceLinkToRedirect = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Buyer Dossier Workspace"), CssClass="BreadCrumbLink"}; 
                   _breadcrumb._list.Add(lnkBuyerDossierWorkspaceLinkToRedirect);
				var onBlcBuyerDossierWorkspaceClickBreadCrumbOnClickRedirectTrigger = new MVCViewElementRedirectToActionTrigger
				{ 
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspace",
					ReleaseName = "BusinessLine"
				};
                   lnkBuyerDossierWorkspaceLinkToRedirect.OnClick.Add(onBlcBuyerDossierWorkspaceClickBreadCrumbOnClickRedirectTrigger);  
                   _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
var lnkMarketplaceConfigurationLinkToRedirect = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Configuration Manager"), CssClass="BreadCrumbLink"}; 
                   _breadcrumb._list.Add(lnkMarketplaceConfigurationLinkToRedirect);
				var onBlcMarketplaceConfigurationClickBreadCrumbOnClickRedirectTrigger = new MVCViewElementRedirectToActionTrigger
				{ 
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "Marketplace",
					ReleaseName = "BusinessLine"
				};
                   lnkMarketplaceConfigurationLinkToRedirect.OnClick.Add(onBlcMarketplaceConfigurationClickBreadCrumbOnClickRedirectTrigger);  
                   _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
var lnkWorkAreaLinkToRedirect = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller=this, Text = new StringValueWrapper(" Work Area"), CssClass="BreadCrumbLink"}; 
                   _breadcrumb._list.Add(lnkWorkAreaLinkToRedirect);
				var onBlcWorkAreaClickBreadCrumbOnClickRedirectTrigger = new MVCViewElementRedirectToActionTrigger
				{ 
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "WorkArea",
					ReleaseName = "Marketplace"
				};
                   lnkWorkAreaLinkToRedirect.OnClick.Add(onBlcWorkAreaClickBreadCrumbOnClickRedirectTrigger);  
                   _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				}

				// The finished breadcrumb is stored under "breadcrumbKey", and is stored only when
				// it was first built.
				ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// The list is cached in availableScreenCodes and the same instance is returned each time,
        /// so a caller that changes it changes it for later callers too. It holds all four codes
        /// whatever the value of DocUniqueIdentifier.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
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



        /// <summary>
        /// Builds the form once and makes it the root of the main table subtree.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This call must come before the Add below. Otherwise _tblMainTable could still be
                // null when it is appended.
                InitializeMainTableElement();

                _frmMainForm.ChildElements.Add(_tblMainTable);

                // The form is published before the key trigger is added. Because ViewData holds
                // the same object, the trigger is still present when the view reads it.
                ViewData["frmMainForm"] = _frmMainForm;
                
                // Pressing Enter in the form is routed to the element whose id GetId resolves from
                // "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Builds the table once and appends the top, middle and bottom rows in that order. Each
        /// row's initializer runs before the row is added.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null);
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
				_tblMainTable.CssClass="FormContainer";
				// This parent link is set only when _frmMainForm already exists, as it does when
				// InitializeMainFormElement calls in here. Calling this method first leaves
				// ParentElement null.
				_tblMainTable.ParentElement = _frmMainForm;
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowTopElement();

                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                InitializeMainTableRowMiddleElement();

                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                InitializeMainTableRowBottomElement();

                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);

            }
        }
		
		/// <summary>
		/// Builds the top row once, with a single cell, and links the row back to _tblMainTable as
		/// its parent.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow(null);
                _tblMainTableTrRowTop.Controller = this;
                _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                _tblMainTableTrRowTop.ParentElement = _tblMainTable;
				
				// The cell collection is created before the cell initializer runs, so the cell can
				// be added right after it is built.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowTopCell1Element();

                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

            }
        }
	#endregion

        #endregion
    }
}
