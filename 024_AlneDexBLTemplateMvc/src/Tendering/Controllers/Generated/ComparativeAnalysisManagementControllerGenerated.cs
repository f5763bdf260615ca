/*
 * Builds the server-side view model of a comparative analysis management screen. It tags every
 * toolbar folder with arguments taken from the current model, builds a breadcrumb whose links
 * depend on whether the model has a document identifier, and assembles the main form as a tree of
 * form, table, rows and cells. Each Initialize method creates its element only while its backing
 * field is null, so later calls reuse the first instance. A parent's initializer runs its
 * children's initializers before adding them, so building the form builds the whole tree beneath
 * it, and the form and breadcrumb are published to ViewData under fixed keys.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Autofac;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Contracts.Context;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MetaModels.Common.Enums;
using Fenlalio.CommonLibrary.MetaModels.DocumentMetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Helpers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Managers;
using AlneDex.Mvc.Community.Managers.Interfaces;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.ProcurementProcedureProfile.Documents;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Enums;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Objects;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Views.ElementViewModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Views.FilterViewModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Views.TableRowViewModels;
using Fenlalio.BI.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc.Managers;
using AlneDex.CommonBusiness.Mvc.Managers.Interfaces;
using AlneDex.DataSheetManager.Maps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.CustomTriggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
	{
		protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
		{
			// Each folder's Arguments is replaced with a new collection rather than extended, so
			// any arguments set on a folder earlier are dropped. Every folder receives the same
			// three values from the current model.
			foreach (FolderDataContract folder in toolbar.Folders)
			{
				folder.Arguments = new FolderArgumentCUDListDataContract();
				folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();
				folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()).ToString() });
				folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()).ToString() });
				// DocUniqueIdentifier is a nullable value (the breadcrumb tests HasValue), and it
				// is converted directly without the wrapper used above. A folder therefore still
				// gets this argument when no document is set, holding the empty text a valueless
				// nullable produces.
				folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract() { Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier.ToString() });
			}
		}

		/// <summary>
		/// Names the master page layout that this screen renders inside.
		/// </summary>
		protected override string MasterPageName
		{
			get { return "Dashboard"; }
		}

		#region Backing Fields for Screen Controller Resources

		/// <summary>
		/// This property and the four below are plain pass-throughs to their backing fields, with
		/// no validation or defaulting.
		/// </summary>
		public String SaveSearchAjaxPopupModelKey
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

		public String FolderFolderName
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

		public String FolderFolderCode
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

		public String DeleteFolderFolderName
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

		public String DeleteFolderFolderCode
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

		#endregion
		#region Private Methods

		public override void OnBeforeInitializeElements()
		{
			// The base hook runs first. The bulk-action screen code is then registered on the
			// parent controller when this screen is hosted inside one, so the outer page includes
			// it; otherwise it goes on this controller. AddIfNew keeps repeated calls from adding
			// duplicates.
			base.OnBeforeInitializeElements();
			if (ParentController != null)
			{
				ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ComparativeAnalysisManagementBulkAction");
			}
			else
			{
				IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ComparativeAnalysisManagementBulkAction");
			}
		}

		#endregion
		//
		// View Element Properties and Methods
		//

		#region BreadCrumb
		public override void InitializeBreadCrumbElement()
		{
			// The null check builds the breadcrumb once per controller instance; later calls leave
			// both the breadcrumb and its ViewData entry untouched.
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>(),
				};
				var element = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisManagement.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel",
				};

				// The fixed label is the first entry, and the links are appended after it in the
				// order they are built below.
				element.Text = new StringValueWrapper("Analysis Management");
				_breadcrumb._list.Add(element);
				// The two branches test HasValue and !HasValue, so exactly one runs. With a
				// document, four links are added: Buyer Work Area, Buyer Dossier Workspace,
				// Configuration Manager and Work Area. Without one, only the last two are added.
				if(Model.DocUniqueIdentifier.HasValue) 
				{
					MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Buyer Work Area"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(link);
					var redirectionLink = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "BuyerWorkArea",
						ReleaseName = "BusinessLine",
						Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
						{
							new MVCViewArgument
							{
								// Only this link passes an argument. The delegate reads
								// Model.DocUniqueIdentifier when the argument is evaluated, not
								// when the trigger is built, so it reflects the model's value at
								// that later time.
								Name = "DocUniqueIdentifier",
								Value = new DelegateValueNode<StringValueNode>(() => Model.DocUniqueIdentifier)
							}
						})
					};
					link.OnClick.Add(redirectionLink);
					// Every link's target screen code is recorded on the breadcrumb. This uses the
					// same four codes that BreadCrumbAvailabledScreenCodes returns.
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
						
					link = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Buyer Dossier Workspace"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(link);
					redirectionLink = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierWorkspace",
						ReleaseName = "BusinessLine"
					};
					link.OnClick.Add(redirectionLink);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
						
					link = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Configuration Manager"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(link);
					redirectionLink = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "Marketplace",
						ReleaseName = "BusinessLine"
					};
					link.OnClick.Add(redirectionLink);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
						
					link = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper(" Work Area"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(link);
					// This link targets the Common area of the Marketplace release, so the area is
					// spelled out here instead of using AREA_NAME.
					redirectionLink = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = "Common", 
						ControllerName = "WorkArea", 
						ReleaseName = "Marketplace"
					};
					link.OnClick.Add(redirectionLink);
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				}
				// This is the no-document path, which repeats the last two links of the branch
				// above with identical targets.
				if(!Model.DocUniqueIdentifier.HasValue) 
				{
					MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Configuration Manager"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(link);
					var redirectionLink = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "Marketplace",
						ReleaseName = "BusinessLine"
					};
					link.OnClick.Add(redirectionLink);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
						
					link = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper(" Work Area"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(link);
					redirectionLink = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = "Common", 
						ControllerName = "WorkArea", 
						ReleaseName = "Marketplace"
					};
					link.OnClick.Add(redirectionLink);
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				}
				// The ViewData entry is set only inside the first-build branch, so a later call
				// does not re-publish it.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built once and the cached instance is returned on every call, so a
			// caller that modifies it changes later results. It always holds all four codes,
			// whatever the document identifier.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<String>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
		#endregion

		#region View Element Initializers

		/// <summary>
		/// Initializes the frmMainForm view element.
		///
		/// This method can be overriden to define the initializing logic of this element.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id = "frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table is initialized before it is added, so the collection receives a built
				// element. When this is the first call, the table's own initializer sees
				// _frmMainForm already assigned.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// The trigger uses the id of btnSearchButton, so pressing Enter inside the form
				// acts on that element.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		/// <summary>
		/// Initializes the tblMainTable view element.
		///
		/// This method can be overriden to define the initializing logic of this element.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if(_tblMainTable == null)
			{
				// ParentElement takes whatever _frmMainForm holds at this moment. It refers to the
				// form when this runs from InitializeMainFormElement, which assigns the form
				// first.
				_tblMainTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The rows are created and added in the order top, middle, bottom, which fixes
				// their order in the table's collection. Each row's initializer runs just before
				// that row is added.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}

		/// <summary>
		/// Initializes the tblMainTable_trRowTop view element.
		///
		/// This method can be overriden to define the initializing logic of this element.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if(_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};
				// The top row holds a single cell, created by the cell initializer before being
				// added.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

		/// <summary>
		/// Initializes the tblMainTable_trRowTop_tdCell1 view element.
		///
		/// This method can be overriden to define the initializing logic of this element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if(_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell's only child is the perspective folders element. Its initializer runs
				// before the add, so the backing field is populated when it is added to the
				// collection.
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		#endregion
	}
}
