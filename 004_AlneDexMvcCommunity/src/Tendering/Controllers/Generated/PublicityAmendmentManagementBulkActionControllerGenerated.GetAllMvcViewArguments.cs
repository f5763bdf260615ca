/*
 * Builds the bulk-action page's view arguments and lazily assembles its element tree: the
 * breadcrumb, the main form, the main table, the top row and cell, and the perspective toolbar.
 * Each Initialize method creates its element only while the backing field is null, so repeated
 * calls reuse one instance. Each parent is assigned before its child initializer runs, which lets
 * the child take the parent as its ParentElement. The breadcrumb and the form are published
 * through ViewData. Model values in the argument list are turned into strings when the list is
 * built, while form-element arguments are read later through lambdas.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Security;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.Utility;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated :  CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel>
	{
		/// <summary>
		/// Returns a fresh collection on every call, so later model changes show up in the next
		/// call's string values.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// StringValueWrapper entries freeze the model's ToString output when the list is
			// built. MVCViewFormElementArgumentValue entries hold a lambda that reads a field
			// later, so those fields may still be null here. startIndex/startIdx and
			// endIndex/endIdx send the same value under two names. displayAdvancedParams is a raw
			// jQuery expression, marked with AvoidEncode and AvoidCommas. Model and
			// SearchCriteria.Value are dereferenced at once and must be set before the call.
			return new MVCViewArgumentCollection() 
			{
				new MVCViewArgument
				{
					Name = "perspective",
					Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "initAction",
					Value = new StringValueWrapper(this.Model.InitAction.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue
       				{
           				Element = () => _txtAllWords2SearchAdvanced,
       				},
				},
				new MVCViewArgument 
				{
					Name = "pageNumber",
					Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "startIndex",
					Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "startIdx",
					Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "endIndex",
					Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "endIdx",
					Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true },
					AvoidEncode = true,
				},
				new MVCViewArgument 
				{
					Name = "orderParam",
					Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "searchExecuted",
					Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
				},
				new MVCViewArgument 
				{
					Name = "companyId",
					Value = new MVCViewFormElementArgumentValue
       				{
           				Element = () => _hdnCompanyIdHidden,
       				},
				},
				new MVCViewArgument 
				{
					Name = "companyIdText",
					Value = new MVCViewFormElementArgumentValue
       				{
           				Element = () => _txtCompanyIdText,
       				},
				},
				new MVCViewArgument 
				{
					Name = "activationDate",
					Value = new MVCViewFormElementArgumentValue
       				{
           				Element = () => _dtmbActivationDate,
       				},
				},
				new MVCViewArgument 
				{
					Name = "expirationDate",
					Value = new MVCViewFormElementArgumentValue
       				{
           				Element = () => _dtmbExpirationDate,
       				},
				},
				new MVCViewArgument 
				{
					Name = "state",
					Value = new MVCViewFormElementArgumentValue
       				{
           				Element = () => _selState,
       				},
				},
			};
		}




		public string SaveSearchAjaxPopupModelKey { get { return _saveSearchAjaxPopupModelKey; } set { _saveSearchAjaxPopupModelKey = value; } }
		public string CompanyIdAutoCompleteActionInputString { get { return _companyIdAutoCompleteActionInputString; } set { _companyIdAutoCompleteActionInputString = value; } }
		/// <summary>
		/// Builds the trail once: a plain label for the current screen, then a dashboard link.
		/// ViewData["breadcrumbKey"] is written only inside the null guard, when the trail is first
		/// created.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb {
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};
				// The first argument is the label's screen key, and the wrapped string is its
				// display text.
				MVCViewLabel startBreadcLabel = new MVCViewLabel("Community.Tendering.PublicityAmendmentManagementBulkAction.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel",
					Text = new StringValueWrapper("Publicity Amendment Management"),
				};
				_breadcrumb._list.Add(startBreadcLabel);
				// The link has no URL of its own. Navigation comes from the redirect trigger
				// attached below.
				MVCViewLink breadcScreen2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Admin Dashboard"),
					CssClass = "BreadCrumbLink",
				};
				_breadcrumb._list.Add(breadcScreen2);
				// Clicking the link redirects to the Index action of AdminDashboard, in area
				// Common and release Community.
				MVCViewElementRedirectToActionTrigger trigger1 = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "AdminDashboard",
					ReleaseName = "Community",
				};
				breadcScreen2.OnClick.Add(trigger1);
				// Records the dashboard screen code on the breadcrumb, alongside the link that
				// leads there.
				this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		/// <summary>
		/// Caches the list on first use and returns that same instance afterwards, so callers that
		/// change it change the cache.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
				availableScreenCodes.Add("Community.Tendering.PublicityAmendmentManagement");
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Entry point of the layout tree: form, then table, then rows, cells and toolbar, each
		/// created by its own lazy initializer.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection()
				};
				// Runs after _frmMainForm is assigned so the table gets the form as its parent. If
				// the table were initialized first on its own, its ParentElement would stay null
				// and the later guard would not set it again.
				this.InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(this._tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form fires the element resolved by
				// GetId("btnSearchButton"), so Enter acts as a click on the search button.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnSearchButton")));
			}
		}

		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection()
				};
				// The rows are added top, middle, bottom, and that Add order is the child order of
				// the table.
				this.InitializeMainTableRowTopElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
			}
		}

		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable,
				};
				// The cell collection must exist before the cell initializer runs, because the
				// next line adds to it.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
			}
		}

		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop,
					ChildElements = new MVCViewElementCollection()
				};
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a lambda, so GetPerpectiveFoldersSelectedItem is called when the
				// toolbar reads it, not here. DefaultSelected is Back.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = 
						(string folderName, string folderLabel) =>
						{
							// The folder label is returned unchanged and folderName is ignored, so
							// no translation lookup takes place.
							return new StringValueWrapper(folderLabel);
						},
				};
				// The left side holds only the Back link.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The inline script hides the Back link when the browser history has a single
				// entry, meaning there is no page to return to. Its selector is the toolbar Id
				// plus "_lnkBack", so it relies on the Back link rendering with that Id.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement((string)null)
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
				});
				// The right-side buttons appear in Add order: Activate, Deactivate, Delete, then
				// ClosePopUp.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Called last, so the base hook sees the toolbar with all left and right elements
				// and the script already attached.
				base.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
	}
}
