/*
 * Builds the server-side view state for a supplier evaluation management search screen, as one
 * part of a partial controller class. The model's perspective, paging and ordering values and the
 * search form fields are gathered into a named argument collection for the view. Folder and
 * saved-search names are held in plain string properties, and a bulk-action screen code is
 * registered before elements are initialized. The breadcrumb and the form, table, row and cell
 * tree are built lazily: each Initialize method creates its element only when the backing field is
 * null, calls the Initialize method of its child, and then attaches that child.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Currency;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Processors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Button;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Base;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
	{
		/// <summary>
		/// Model values are turned into strings with ToString when this method runs, so Model,
		/// Model.SearchCriteria and the other values read here must not be null at that point.
		/// Form-field arguments instead hold lambdas, so fields such as _txtReference are read only
		/// when the lambda is invoked, not when the collection is built. The start and end indexes
		/// are each sent twice, under "startIndex"/"startIdx" and "endIndex"/"endIdx", with the
		/// same value.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			return new MVCViewArgumentCollection(new[]{
				new MVCViewArgument{Name = "perspective" ,Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
				new MVCViewArgument{Name = "initAction" ,Value = new StringValueWrapper(Model.InitAction.ToString())},
				new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced}},
				new MVCViewArgument{Name = "pageNumber" ,Value = new StringValueWrapper(Model.PageNumber.ToString())},
				new MVCViewArgument{Name = "startIndex" ,Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument{Name = "startIdx" ,Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument{Name = "endIndex" ,Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument{Name = "endIdx" ,Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument{Name = "currentPagingStyle" ,Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
				new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true} , AvoidEncode = true},
				new MVCViewArgument{Name = "orderParam" ,Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
				new MVCViewArgument{Name = "searchExecuted" ,Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
				new MVCViewArgument{Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtUniqueIdentifier}},
				new MVCViewArgument{Name = "reference", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtReference}},
				new MVCViewArgument{Name = "evaluationLocation", Value = new MVCViewFormElementArgumentValue{ Element = () => _selEvaluationLocation}},
				new MVCViewArgument{Name = "requestName", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtRequestName}},
				new MVCViewArgument{Name = "supplierCompany", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtSupplierCompany}},
				new MVCViewArgument{Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtDocumentUniqueIdentifier}},
				new MVCViewArgument{Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbCreateDateFrom}},
				new MVCViewArgument{Name = "createDateTo", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbCreateDateTo}}
			});
		}

/// <summary>
/// Returns the constant "Dashboard" on every call, whatever the model or perspective.
/// </summary>
protected override string MasterPageName
		{
			get
			{
				
				return "Dashboard";
			}
		}

		/// <summary>
		/// This property and the four folder properties below pass values straight to and from
		/// their backing fields, with no validation. Null or empty strings are stored as given.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get { return _saveSearchAjaxPopupModelKey; }
			set { _saveSearchAjaxPopupModelKey = value; }
		}

		public string FolderFolderName
		{
			get { return _folderFolderName; }
			set { _folderFolderName = value; }
		}

		public string FolderFolderCode
		{
			get { return _folderFolderCode; }
			set { _folderFolderCode = value; }
		}

		public string DeleteFolderFolderName
		{
			get { return _deleteFolderFolderName; }
			set { _deleteFolderFolderName = value; }
		}

		public string DeleteFolderFolderCode
		{
			get { return _deleteFolderFolderCode; }
			set { _deleteFolderFolderCode = value; }
		}
		
		/// <summary>
		/// The base step runs first. The bulk-action screen code is then registered on the parent
		/// controller when this controller is embedded in one, and on this controller otherwise.
		/// AddIfNew keeps repeated calls from adding duplicate codes.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();
			if (ParentController != null)
				ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction");
			else
				IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction");
		}

		/// <summary>
		/// The breadcrumb is built only once, and its items are added in this order: a label for
		/// the current screen, a link to the Marketplace index, and a link to the Work Area index.
		/// Only the two links add screen codes. The ViewData["breadcrumbKey"] assignment sits
		/// inside the null check, so later calls do not store the element again.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null);
				_breadcrumb.Id = "breadcrumb";
				_breadcrumb.Controller = this;
				_breadcrumb._list = new List<MVCViewElement>();
			var perspectiveItem0 = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.BreadCrumb");
			perspectiveItem0.Controller = this;
			perspectiveItem0.CssClass = "BreadCrumbLabel";
			perspectiveItem0.Text = new StringValueWrapper("Supplier Evaluations Management");

			_breadcrumb._list.Add(perspectiveItem0);

			var perspectiveItem1 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
			perspectiveItem1.Controller = this;
			perspectiveItem1.Text = new StringValueWrapper("Configuration Manager");
			perspectiveItem1.CssClass = "BreadCrumbLink";
			// Clicking redirects to the Index action of the Marketplace controller, in this
			// controller's area and under the "BusinessLine" release.
			perspectiveItem1.OnClick.Add(
				new MVCViewElementRedirectToActionTrigger{
				Controller =this,
				ActionName = "Index",
				AreaName = AREA_NAME,
				ControllerName = "Marketplace",
				ReleaseName = "BusinessLine"}
			);
			_breadcrumb._list.Add(perspectiveItem1);
			// This code and "Marketplace.Common.WorkArea" below are the same two codes that
			// BreadCrumbAvailabledScreenCodes returns. If a link is added or removed here, that
			// list must change with it.
			_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");


				var perspectiveItem2 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
				perspectiveItem2.Controller = this;
				perspectiveItem2.Text = new StringValueWrapper(" Work Area");
				perspectiveItem2.CssClass = "BreadCrumbLink";
				// Unlike the Marketplace link, this target uses the fixed "Common" area and the
				// "Marketplace" release instead of AREA_NAME.
				perspectiveItem2.OnClick.Add(
				new MVCViewElementRedirectToActionTrigger{
				Controller =this,
				ActionName = "Index",
				AreaName = "Common",
				ControllerName = "WorkArea",
				ReleaseName = "Marketplace"}
				);
				_breadcrumb._list.Add(perspectiveItem2);
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
						
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

			/// <summary>
			/// The list is created on the first call and cached in availableScreenCodes. Each later
			/// call returns the same instance, so a caller that changes the list changes what every
			/// later call sees.
			/// </summary>
			public override List<String> BreadCrumbAvailabledScreenCodes()
			{
			if(availableScreenCodes == null)
			{
			availableScreenCodes = new List<String>();
			availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");				
			availableScreenCodes.Add("Marketplace.Common.WorkArea");				
			}
			return availableScreenCodes;
			}

		/// <summary>
		/// InitializeMainTableElement runs before the table is added, so ChildElements receives the
		/// built table rather than null. The form is stored in ViewData before the key trigger is
		/// attached. Because the trigger is added to the same object, the stored form still gets
		/// it.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null);
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form fires the element whose id GetId resolves from
				// "btnSearchButton", so Enter runs the search.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		/// <summary>
		/// ParentElement is copied from _frmMainForm when the table is created. If this method is
		/// called before InitializeMainFormElement, the parent stays null, because the null check
		/// skips the table on later calls. The rows are attached top, middle, bottom in that order.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable(null);
				_tblMainTable.Controller = this;
				_tblMainTable.Id = "tblMainTable";
				_tblMainTable.CssClass = "FormContainer";
				_tblMainTable.ParentElement = _frmMainForm;
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add( _tblMainTableTrRowTop );
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add( _tblMainTableTrRowMiddle );
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add( _tblMainTableTrRowBottom );
			}
		}

		/// <summary>
		/// A row keeps its children in Cells, a table-cell collection, where the form and table use
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow(null);
				_tblMainTableTrRowTop.Controller = this;
				_tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
				_tblMainTableTrRowTop.ParentElement = _tblMainTable;
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

		/// <summary>
		/// The only child attached is the perspective folders element, so this cell is where the
		/// folder list appears in the top row.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null);
				_tblMainTableTrRowTopTdCell1.Controller = this;
				_tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
				_tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add( _tblMainTableTrRowTopTdCell1TbPerpectiveFolders );
			}
		}
	}
}
