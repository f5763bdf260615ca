/*
 * Builds, once per controller instance, the view element tree for the ad zone bulk action page: a
 * breadcrumb, then a main form holding a table of three rows, whose top row holds a toolbar with a
 * back link and action buttons. Each Initialize method creates its element only while its field is
 * null, then calls its children's initializers and adds their results, so calling it again changes
 * nothing. Children take their ParentElement from the parent's field when they are created, so the
 * tree relies on parents running first. The breadcrumb and the form are published through
 * ViewData, and the Activate button posts the grid selection to ActivateAdZones over Ajax.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated 
{ 
	/// <summary>
	/// Class AdZoneManagementBulkActionControllerGenerated: 
	/// </summary>
	public abstract partial class AdZoneManagementBulkActionControllerGenerated:CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionModel>
	{ 
 		/// <summary>
 		/// Gets or sets SaveSearchAjaxPopupModelKey
 		/// </summary>
 		public string SaveSearchAjaxPopupModelKey 
 		{ 
			// Passes straight through to the backing field with no checks, so null or empty keys
			// are stored as given.
			get { return _saveSearchAjaxPopupModelKey; } 
			set { _saveSearchAjaxPopupModelKey = value; } 
		}
 		
 		/// <summary>
 		/// InitializeBreadCrumbElement
 		/// </summary>
 		public override void InitializeBreadCrumbElement() 
 		{ 
			// This if just for nesting children reasons.
			if (_breadcrumb == null)  
			{ 
  				// The null check builds the breadcrumb once, so later calls neither rebuild it nor
  				// add a second label.
  				_breadcrumb = 
				new MVCViewBreadCrumb() 
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};

				// The id joins the screen prefix, the current perspective and "_Title", so a
				// perspective of Activate gives
				// "Community.Advertising.AdZoneManagementBulkAction.Activate_Title".
				MVCViewLabel label = new MVCViewLabel(id: string.Concat("Community.Advertising.AdZoneManagementBulkAction.", Model.CurrentPerspective, "_Title")) 
				{
				 	Controller = this,
				 	CssClass = "BreadCrumbLabel"
				};
				// A delegate wrapper defers the placeholder lookup until the text is read, so it
				// uses the model's state at render time rather than at build time.
				label.Text = new DelegateValueWrapper<string>(() => { return  InitializePerspectivePlaceholderValue("Title", label).Value; });
				_breadcrumb._list.Add(label);
				
				// Published only on the first build; a later call with the field already set
				// leaves ViewData as it is.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
 		
		/// <summary>
		/// BreadCrumbAvailabledScreenCodes
		/// </summary>
		/// <returns>List of the screen codes</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes() 
		{ 
			// The list is cached in the field and the same instance comes back on every call, so
			// anything a caller adds to it shows up in later results.
			if (availableScreenCodes == null) 
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Advertising.AdZoneManagement");
			}
			
			return availableScreenCodes;
		}
 		
		/// <summary>
		/// InitializeFrmMainFormElement
		/// </summary>
		public virtual void InitializeMainFormElement() 
		{ 
			// This if just for nesting children reasons.
			if (_frmMainForm == null)  
			{ 
  				// Pressing Enter inside the form fires the trigger, which is bound to the search
  				// button's id as resolved through GetId.
  				_frmMainForm = 
				new MVCViewForm(
				) 
				{
					Controller = this,
					Id = "frmMainForm", 
 					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
 					OnKeyPress = 
						{
							new MVCViewElementFormEnterKeyPressedTrigger(btnSearchButtonId: GetId("btnSearchButton"))
							,						
						}, 
				};
				
				// _frmMainForm is already assigned at this point, so the table's ParentElement
				// points at this form rather than at null.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				
				// Stored only once, inside the null check, like the breadcrumb.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
 		
		/// <summary>
		/// InitializeTblMainTableElement
		/// </summary>
		public virtual void InitializeMainTableElement() 
		{ 
			// This if just for nesting children reasons.
			if (_tblMainTable == null)  
			{ 
  				_tblMainTable = 
				new MVCViewTable(
				) 
				{
					Controller = this,
					Id = "tblMainTable", 
  					CssClass = "FormContainer",
  					ParentElement = _frmMainForm,
 					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// Rows are built and added top, middle, bottom, and that order of adding is the
				// order of the table's children.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
 		
		/// <summary>
		/// InitializeTblMainTableTrRowTopElement
		/// </summary>
		public virtual void InitializeMainTableRowTopElement() 
		{ 
			// This if just for nesting children reasons.
			if (_tblMainTableTrRowTop == null)  
			{ 
  				_tblMainTableTrRowTop = 
				new MVCViewTableRow(
				) 
				{
					Controller = this,
					Id = "tblMainTable_trRowTop", 
  					ParentElement = _tblMainTable, 
  					Cells = new MVCViewTableCellCollection(),
				};

				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
 		
		/// <summary>
		/// InitializeTblMainTableTrRowTopTdCell1Element
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element() 
		{ 
			// This if just for nesting children reasons.
			if (_tblMainTableTrRowTopTdCell1 == null)  
			{ 
  				_tblMainTableTrRowTopTdCell1 = 
				new MVCViewTableCell(
				) 
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1", 
  					ParentElement = _tblMainTableTrRowTop,
 					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
 		
		/// <summary>
		/// InitializeTblMainTableTrRowTopTdCell1TbPerpectiveFoldersElement
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() 
		{ 
			// This if just for nesting children reasons.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)  
			{ 
				// Selected is a delegate, so the highlighted folder is worked out when the toolbar
				// reads it, and DefaultSelected of Back is the fallback value.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = 
				new MVCViewToolBarWidget<PerpectiveFoldersEnum>(
				) 
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", 
  					ParentElement = _tblMainTableTrRowTopTdCell1, 
  					DefaultSelected = PerpectiveFoldersEnum.Back,
  					Selected = () => { return GetPerpectiveFoldersSelectedItem(); },
 					ReleaseName = "Community",
					TranslatedTextFunction = (string folderName, string folderLabel) 
					=> 
					{ 
						// The folder name is ignored and the label is returned unchanged, so no
						// translation is applied here.
						return new StringValueWrapper(folderLabel); 
					},					
				};

				// LeftElements is created just before the back link is added, since the collection
				// starts unset here.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

				// In the browser the back link is hidden when history length is 1, meaning there
				// is no earlier page to return to; the selector must match the back link's id
				// exactly.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

				// Right side order is Activate, Deactivate, Delete, then Close PopUp, and each
				// element is added as soon as its initializer has run.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

				// Called after both sides are filled, so the hook sees the whole toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}	
		}

		/// <summary>
		/// InitializeTblMainTableTrRowTopTdCell1TbPerpectiveFoldersTopActivateElement
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement() 
		{ 
			// This if just for nesting children reasons.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)  
			{ 
 				// One wrapper serves as help text, title and visible text, so all three show the
 				// same "Activate" string.
 				StringValueWrapper _stringTitleHelpText_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new StringValueWrapper("Activate");				
  				// IsVisible is a delegate that compares the current perspective with Activate on
  				// each evaluation, so the button shows only on the Activate perspective.
  				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = 
				new MVCViewButton(
					translatorKey : "Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate"
				)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate", 
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Activate); }), 
  					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
  					CssClass = "btn btn-secondary btn-sm", 
					HelpText = _stringTitleHelpText_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate,
					Title = _stringTitleHelpText_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate,
					Text = _stringTitleHelpText_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate,
				};

				// Runs only when Text is a StringFormatValueWrapper; each format value becomes a
				// pair with an empty Key and its value, a missing value becoming an empty string,
				// and the list is serialized into the data-sentencevalues attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
				{
					var ValuesList = new List<object>();
					var polje = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
					foreach (var item in polje.Values)
					{
						ValuesList.Add(new
						{
							Key = string.Empty,
							Value = (item.HasValue ? item.Value : string.Empty)
						});
					}

					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ValuesList);
				}

				// The click posts over Ajax to ActivateAdZones with the form blocked while it
				// runs. It sends three arguments: the multi-selection from the result grid, and
				// the perspective and initAction as strings, where appending "" turns a null into
				// an empty string.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "AdZoneManagementBulkAction",
						ActionName = "ActivateAdZones",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[3] {new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective+"")},new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction+"")}})
					}
				);
				
				// Passes the service action name matching the click target, together with the
				// button itself.
				GetServiceActionConfiguration(new [] {
					"AdZoneManagementBulkAction.ActivateAdZones"
				}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
			}
		}
	
	} 
	 			
} 
