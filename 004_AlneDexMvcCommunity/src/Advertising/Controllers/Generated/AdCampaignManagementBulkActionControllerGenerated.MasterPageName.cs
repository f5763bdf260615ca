/*
 * Builds the server-side element tree for a campaign bulk-action management screen, under the
 * "Dashboard" master page. The chain runs form, then main table, then top row, then cell, then
 * toolbar. Each Initialize method creates its element only while its backing field is null, calls
 * its child initializers and adds the results, so the first call builds the chain once and later
 * calls reuse it. The breadcrumb and the form are published into ViewData under fixed keys.
 * GetAllMvcViewArguments gathers model values and form element references as named arguments.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Queries;
using Fenlalio.ReferenceData.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	///<summary>
	///	Community.Advertising.AdCampaignManagementBulkAction controller
	///</summary>
	public abstract partial class AdCampaignManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
	{
		protected override string MasterPageName { get { return "Dashboard";} }

		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Model values are boxed and turned into strings when the collection is built. Form
			// elements are wrapped in lambdas, so each one is looked up only when its argument is
			// read. startIndex/startIdx and endIndex/endIdx carry the same model value under two
			// names. displayAdvancedParams is a jQuery expression that runs in the browser; with
			// AvoidEncode and AvoidCommas set, the script is passed through unaltered.
			return new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name="perspective",Value = new StringValueWrapper(((object)Model.CurrentPerspective).ToString()) },new MVCViewArgument(){Name="initAction",Value = new StringValueWrapper(((object)Model.InitAction).ToString()) },new MVCViewArgument(){Name="allWords2Search",Value = new MVCViewFormElementArgumentValue(){Element=()=> _txtAllWords2SearchAdvanced} },new MVCViewArgument(){Name="pageNumber",Value = new StringValueWrapper(((object)Model.PageNumber).ToString()) },new MVCViewArgument(){Name="startIndex",Value = new StringValueWrapper(((object)Model.StartIndex).ToString()) },new MVCViewArgument(){Name="startIdx",Value = new StringValueWrapper(((object)Model.StartIndex).ToString()) },new MVCViewArgument(){Name="endIndex",Value = new StringValueWrapper(((object)Model.EndIndex).ToString()) },new MVCViewArgument(){Name="endIdx",Value = new StringValueWrapper(((object)Model.EndIndex).ToString()) },new MVCViewArgument(){Name="currentPagingStyle",Value = new StringValueWrapper(((object)Model.CurrentPagingStyle).ToString()) },new MVCViewArgument(){Name="displayAdvancedParams",Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode=true },new MVCViewArgument(){Name="orderParam",Value= new StringValueWrapper(((object)Model.SearchCriteria.Value.OrderParam).ToString())},new MVCViewArgument(){Name="searchExecuted",Value = new StringValueWrapper(((object)Model.SearchExecuted).ToString()) },new MVCViewArgument(){Name="name",Value = new MVCViewFormElementArgumentValue(){Element=()=> _txtName} },new MVCViewArgument(){Name="ownerName",Value = new MVCViewFormElementArgumentValue(){Element=()=> _txtOwnerName} },new MVCViewArgument(){Name="target",Value = new MVCViewFormElementArgumentValue(){Element=()=> _selTarget} },new MVCViewArgument(){Name="startDateFrom",Value = new MVCViewFormElementArgumentValue(){Element=()=> _dtmbStartDateFrom} },new MVCViewArgument(){Name="startDateTo",Value = new MVCViewFormElementArgumentValue(){Element=()=> _dtmbStartDateTo} },new MVCViewArgument(){Name="endDateFrom",Value = new MVCViewFormElementArgumentValue(){Element=()=> _dtmbEndDateFrom} },new MVCViewArgument(){Name="endDateTo",Value = new MVCViewFormElementArgumentValue(){Element=()=> _dtmbEndDateTo} },new MVCViewArgument(){Name="state",Value = new MVCViewFormElementArgumentValue(){Element=()=> _selState} }});
		}

		#region "Form main elements initialization"
		#region "BreadCrumB Widget"

		/// <summary>
		/// Plain accessor over _saveSearchAjaxPopupModelKey, with no checks on the assigned value.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey { get { return _saveSearchAjaxPopupModelKey; } set { _saveSearchAjaxPopupModelKey=value; } }
		public override void InitializeBreadCrumbElement()
		{
			// The null guard makes repeated calls cheap and keeps the same breadcrumb instance.
			if(_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(){Id=("breadcrumb"),Controller = this,_list = new List<MVCViewElement>()};
				{
					// The resource key includes the current perspective. For example, a
					// perspective named List yields
					// "Community.Advertising.AdCampaignManagementBulkAction.List_Title".
					MVCViewLabel label = new MVCViewLabel("Community.Advertising.AdCampaignManagementBulkAction."+Model.CurrentPerspective+"_Title"){Controller = this,CssClass ="BreadCrumbLabel"};
					// The text is a delegate over the captured label, so the placeholder is
					// resolved against this label when the value is read, not now.
					label.Text = new DelegateValueWrapper<string>(()=>InitializePerspectivePlaceholderValue("Title", label).Value);
					_breadcrumb._list.Add(label);
				}
				// The view reads the breadcrumb through this ViewData key.
				ViewData["breadcrumbKey"]=_breadcrumb;
			}
		}

		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Built on first call and cached in the field, so every later call returns the same
			// single-entry list.
			if(availableScreenCodes==null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Advertising.AdCampaignManagement");
			}
			return availableScreenCodes;
		}
		#endregion
		#region "frmMainForm MainForm"
		///<summary>
		///Initialization of form frmMainForm element
		///</summary>
		public virtual void InitializeMainFormElement() 
		{	if(this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm(){Controller = this,Id=("frmMainForm")};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table must be built after _frmMainForm is assigned, because the table takes
				// it as ParentElement. It must also be built before the Add, or a null child would
				// be added.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"]=_frmMainForm;
				// Pressing Enter inside the form fires the search button, identified by the id
				// that GetId resolves for "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			};
		}
		#endregion
		#region "tblMainTable MainTable"
		///<summary>
		///Initialization of table tblMainTable element
		///</summary>
		public virtual void InitializeMainTableElement() 
		{	if(this._tblMainTable == null)
			{
				// ParentElement copies _frmMainForm at this moment. If this method is called
				// before the form exists, the table's parent stays null.
				_tblMainTable = new MVCViewTable(){Controller = this,Id=("tblMainTable"),CssClass=("FormContainer"),ParentElement = _frmMainForm};
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row is initialized and then added, so the child order is top, middle,
				// bottom.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			};
		}

		///<summary>
		///Initialization of table row tblMainTable.trRowTop element
		///</summary>
		public virtual void InitializeMainTableRowTopElement() 
		{	if(this._tblMainTableTrRowTop == null)
			{
				// Uses the same lazy pattern. The row's cells go into a cell collection rather
				// than ChildElements.
				_tblMainTableTrRowTop = new MVCViewTableRow(){Controller = this,Id=("tblMainTable_trRowTop"),ParentElement = _tblMainTable};
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			};
		}

		///<summary>
		///Initialization of table cell tblMainTable.trRowTop.tdCell1 element
		///</summary>
		public virtual void InitializeMainTableRowTopCell1Element() 
		{	if(this._tblMainTableTrRowTopTdCell1 == null)
			{
				// The cell's only child is the perspective folders toolbar.
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(){Controller = this,Id=("tblMainTable_trRowTop_tdCell1"),ParentElement = _tblMainTableTrRowTop};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			};
		}

		///<summary>
		///Initialization of toolbar tblMainTable.trRowTop.tdCell1.tbPerpectiveFolders element
		///</summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() 
		{	if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a delegate evaluated when needed, with Back as the default.
				// TranslatedTextFunction ignores the folder name and returns the given label
				// as-is.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(""){Controller = this,Id=("tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders"),ParentElement = _tblMainTableTrRowTopTdCell1,DefaultSelected=(PerpectiveFoldersEnum.Back),Selected=()=> GetPerpectiveFoldersSelectedItem(),ReleaseName="Community",TranslatedTextFunction=(string folderName,string folderLabel)=>{return new StringValueWrapper(folderLabel);}};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements=new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when browser history has one entry, meaning there
				// is no page to return to. The hard-coded id must match the back link's element
				// id.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(){Content="<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements=new MVCViewElementCollection();
				// Right-side buttons are added in the order activate, deactivate, delete, close
				// popup.
				InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
			// The hook runs after both sides are filled, so an override sees the complete toolbar.
			// Because it sits inside the null guard, it runs once per controller instance.
			OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			};
		}
		#endregion
		#endregion
	}
}
