/*
 * Builds the user management page's bottom box area: two folder links (Inactive and Locked Users),
 * a separator cell, and a tools cell that holds a link box with export and import links. It also
 * holds the page-wide InitializeElements sequence and the grid title text for each perspective.
 * Each Initialize method runs only while its backing field is null, so repeated calls reuse one
 * instance and never add a second click trigger. A built element gets its click behaviour, is
 * stored in ViewData under its Id, and is passed to GetServiceActionConfiguration with its action
 * key. Parent elements call their child initializers before adding the children, so the parent
 * field is already set when the child reads it as ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.UI.WebControls;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementModel>
	{
		/// <summary>
		/// Builds the link that switches the grid to the Inactive folder. The null check makes the
		/// method idempotent, so callers may invoke it more than once.
		/// </summary>
		public virtual void InitializeInactivePerspectiveBoxLinkElement()
		{
			if (_lnkInactivePerspectiveBoxLink == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same string.
				StringValueWrapper inactivePerspectiveBoxLinkText = new StringValueWrapper("Inactive");
				_lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkInactivePerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkInactivePerspectiveBoxLink",
					HelpText = inactivePerspectiveBoxLinkText,
					Title = inactivePerspectiveBoxLinkText,
					Text = inactivePerspectiveBoxLinkText,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
				};
				// This branch runs only when Text is a StringFormatValueWrapper. It collects each
				// format value as an object {text: "", value} and writes the list as JSON into the
				// data-sentencevalues attribute.
				if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
    			    List<Object> inactivePerspectiveBoxLinkSentenceValues = new List<Object>();
                    StringFormatValueWrapper inactivePerspectiveBoxLinkFormatText = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<String> item in inactivePerspectiveBoxLinkFormatText.Values)
                    {
						// A value without HasValue becomes an empty string. For example, values
						// "a" and an unset one give [{text:"",value:"a"},{text:"",value:""}].
						inactivePerspectiveBoxLinkSentenceValues.Add(new { text = "", value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(inactivePerspectiveBoxLinkSentenceValues);
				}
				// The OnClick collection belongs to the link, so adding the trigger to it below
				// wires the click.
				MVCViewElementTriggerCollection inactivePerspectiveBoxLinkOnClickTriggers = _lnkInactivePerspectiveBoxLink.OnClick;
                MVCViewElementCallActionTrigger inactivePerspectiveBoxLinkOnClickCallActionTrigger = new MVCViewElementCallActionTrigger()
                {
    				AreaName = AREA_NAME,
    				ControllerName = "UserManagement",
    				ActionName = "Folder",
    				UseAjax = true,
	                BlockForm = true,
	                Method = HttpVerbs.Get,
	                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
		    			new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
        				new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("Inactive") }
                        })
			    };
                inactivePerspectiveBoxLinkOnClickTriggers.Add(inactivePerspectiveBoxLinkOnClickCallActionTrigger);
				ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
				// The configuration key follows the pattern Controller.Action.Folder, here
				// "UserManagement.Folder.Inactive".
				GetServiceActionConfiguration(new List<string>(){"UserManagement.Folder.Inactive"}, _lnkInactivePerspectiveBoxLink);
			}
		}

		/// <summary>
		/// Same construction as the Inactive link. Only the text, the Id, the folderName argument
		/// "LockedUsers" and the configuration key differ.
		/// </summary>
		public virtual void InitializeLockedUsersPerspectiveBoxLinkElement()
		{
			if (_lnkLockedUsersPerspectiveBoxLink == null)
			{
				StringValueWrapper lockedUsersPerspectiveBoxLinkText = new StringValueWrapper("Locked Users");
				_lnkLockedUsersPerspectiveBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkLockedUsersPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkLockedUsersPerspectiveBoxLink",
					HelpText = lockedUsersPerspectiveBoxLinkText,
					Title = lockedUsersPerspectiveBoxLinkText,
					Text = lockedUsersPerspectiveBoxLinkText,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
				};
				if (_lnkLockedUsersPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
    			    List<Object> lockedUsersPerspectiveBoxLinkSentenceValues = new List<Object>();
                    StringFormatValueWrapper lockedUsersPerspectiveBoxLinkFormatText = _lnkLockedUsersPerspectiveBoxLink.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<String> item in lockedUsersPerspectiveBoxLinkFormatText.Values)
                    {
						lockedUsersPerspectiveBoxLinkSentenceValues.Add(new { text = "", value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lnkLockedUsersPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lockedUsersPerspectiveBoxLinkSentenceValues);
				}
				MVCViewElementTriggerCollection lockedUsersPerspectiveBoxLinkOnClickTriggers = _lnkLockedUsersPerspectiveBoxLink.OnClick;
                MVCViewElementCallActionTrigger lockedUsersPerspectiveBoxLinkOnClickCallActionTrigger = new MVCViewElementCallActionTrigger()
                {
    				AreaName = AREA_NAME,
    				ControllerName = "UserManagement",
    				ActionName = "Folder",
    				UseAjax = true,
	                BlockForm = true,
	                Method = HttpVerbs.Get,
	                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
		    			new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
        				new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("LockedUsers") }
                        })
			    };
                lockedUsersPerspectiveBoxLinkOnClickTriggers.Add(lockedUsersPerspectiveBoxLinkOnClickCallActionTrigger);
				ViewData["lnkLockedUsersPerspectiveBoxLink"] = _lnkLockedUsersPerspectiveBoxLink;
				// The key "UserManagement.Folder.LockedUsers" uses the same
				// Controller.Action.Folder pattern as the Inactive link.
				GetServiceActionConfiguration(new List<string>(){"UserManagement.Folder.LockedUsers"}, _lnkLockedUsersPerspectiveBoxLink);
			}
		}

		/// <summary>
		/// Creates an empty spacer cell, 2% wide, in the boxes row. ParentElement takes the boxes
		/// row field's value at creation time, so it is null if that row has not been built yet.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}

		/// <summary>
		/// Creates the 32% tools cell with an empty child collection, then adds the tools link box
		/// as its only child.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The cell field is assigned before this call, so the widget built here sees the
				// cell as its ParentElement. The call also runs before Add below, so a non-null
				// widget is added.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}
		/// <summary>
		/// Builds the tools link box. Its title and help text start as a shared empty placeholder
		/// wrapper.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				StringValueWrapper tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools_placeholderValue = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Users.UserManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools_placeholderValue,
					Title = tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools_placeholderValue
				};
				// Both links are built before the Fields.Add calls, so non-null links are added.
				// Export comes first, then import, which sets their order in the box.
				InitializeOpt1ExportUsersBoxLinkElement();
				InitializeOpt2ImportUsersBoxLinkElement();
				// Only the title is replaced. HelpText keeps the empty placeholder wrapper
				// assigned above.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(_lnkOpt1ExportUsersBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(_lnkOpt2ImportUsersBoxLink);
			}
		}
		/// <summary>
		/// Builds the export link. A click calls the ExportTemplates action by AJAX GET with no
		/// arguments and blocks the form while the request runs.
		/// </summary>
		public virtual void InitializeOpt1ExportUsersBoxLinkElement()
		{
			if (_lnkOpt1ExportUsersBoxLink == null)
			{
				StringValueWrapper opt1ExportUsersBoxLinkText = new StringValueWrapper("Export Users Excel Template");
				_lnkOpt1ExportUsersBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkOpt1ExportUsersBoxLink")
				{
					Controller = this,
					Id = "lnkOpt1ExportUsersBoxLink",
					HelpText = opt1ExportUsersBoxLinkText,
					Title = opt1ExportUsersBoxLinkText,
					Text = opt1ExportUsersBoxLinkText,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
				};
				if (_lnkOpt1ExportUsersBoxLink.Text is StringFormatValueWrapper)
				{
    			    List<Object> opt1ExportUsersBoxLinkSentenceValues = new List<Object>();
                    StringFormatValueWrapper opt1ExportUsersBoxLinkFormatText = _lnkOpt1ExportUsersBoxLink.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<String> item in opt1ExportUsersBoxLinkFormatText.Values)
                    {
						opt1ExportUsersBoxLinkSentenceValues.Add(new { text = "", value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lnkOpt1ExportUsersBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(opt1ExportUsersBoxLinkSentenceValues);
				}
				MVCViewElementTriggerCollection opt1ExportUsersBoxLinkOnClickTriggers = _lnkOpt1ExportUsersBoxLink.OnClick;
                MVCViewElementCallActionTrigger opt1ExportUsersBoxLinkOnClickCallActionTrigger = new MVCViewElementCallActionTrigger()
                {
    				AreaName = AREA_NAME,
    				ControllerName = "UserManagement",
    				ActionName = "ExportTemplates",
    				UseAjax = true,
	                BlockForm = true,
	                Method = HttpVerbs.Get
			    };
                opt1ExportUsersBoxLinkOnClickTriggers.Add(opt1ExportUsersBoxLinkOnClickCallActionTrigger);
				ViewData["lnkOpt1ExportUsersBoxLink"] = _lnkOpt1ExportUsersBoxLink;
				// The configuration key has no folder part because this action takes no folder
				// argument.
				GetServiceActionConfiguration(new List<string>(){"UserManagement.ExportTemplates"}, _lnkOpt1ExportUsersBoxLink);
			}
		}

		/// <summary>
		/// Builds the import link. Unlike the other links, a click opens a popup from the Documents
		/// area's uploader instead of calling an action of this controller.
		/// </summary>
		public virtual void InitializeOpt2ImportUsersBoxLinkElement()
		{
			if (_lnkOpt2ImportUsersBoxLink == null)
			{
				StringValueWrapper opt2ImportUsersBoxLinkText = new StringValueWrapper("Import Users from Excel");
				_lnkOpt2ImportUsersBoxLink = new MVCViewLink("Community.Users.UserManagement.lnkOpt2ImportUsersBoxLink")
				{
					Controller = this,
					Id = "lnkOpt2ImportUsersBoxLink",
					HelpText = opt2ImportUsersBoxLinkText,
					Title = opt2ImportUsersBoxLinkText,
					Text = opt2ImportUsersBoxLinkText,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
				};
				if (_lnkOpt2ImportUsersBoxLink.Text is StringFormatValueWrapper)
				{
    			    List<Object> opt2ImportUsersBoxLinkSentenceValues = new List<Object>();
                    StringFormatValueWrapper opt2ImportUsersBoxLinkFormatText = _lnkOpt2ImportUsersBoxLink.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<String> item in opt2ImportUsersBoxLinkFormatText.Values)
                    {
						opt2ImportUsersBoxLinkSentenceValues.Add(new { text = "", value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lnkOpt2ImportUsersBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(opt2ImportUsersBoxLinkSentenceValues);
				}
				// The popup is 750 by 550, scrollable and resizable, and receives storageType
				// "Temp" as its only argument.
				_lnkOpt2ImportUsersBoxLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
				{
						AreaName = "Documents",
						ControllerName = "DocumentAlternateUpload",
						ActionName = "SingleFileUploader",
						PopupWidth = 750,
						PopupHeight = 550,
						ShowScrollBars = true,
						PopupResizable = true,
						Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument() { Name = "storageType", Value = new StringValueWrapper("Temp") } }),
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "UserManagement", "Import", false)
					});
				ViewData["lnkOpt2ImportUsersBoxLink"] = _lnkOpt2ImportUsersBoxLink;
				// The configuration key names the uploader's controller and action, matching the
				// popup trigger rather than UserManagement.
				GetServiceActionConfiguration(new List<string>(){"DocumentAlternateUpload.SingleFileUploader"}, _lnkOpt2ImportUsersBoxLink);
			}
		}

		/// <summary>
		/// The base elements are set up first, then the main form. The advanced search widget field
		/// is used right after InitializeMainFormElement, so that field must be non-null by then.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			// ShowAdvancedSearch is changed only when the nullable DisplayAdvancedParams holds a
			// value. Otherwise the widget keeps its current setting.
			if (Model.DisplayAdvancedParams.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			// Grid state and extra folders are applied after all elements exist.
			// OnAfterInitializeElements runs last as the final hook.
			SetGridState();
			AddExtraFolders();
			OnAfterInitializeElements();
		}

        /// <summary>
        /// Returns the grid title for the current perspective, but only for the key "GridTitle".
        /// Any other key, the Default perspective, or a perspective not listed here gives null. For
        /// example, Inactive with "GridTitle" returns "INACTIVE USERS" and sets the sentence code
        /// "Community.Users.UserManagement.Inactive_GridTitle".
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
			IValueWrapper<String> result = null;
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.LastModified:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("LAST MODIFIED");
						// A null element still gets a title back. Only the sentence code step is
						// skipped.
						if (element != null) { element.SetSentenceCode("Community.Users.UserManagement.LastModified_GridTitle"); }
					}
					break;
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.All:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("ALL USERS");
						if (element != null) { element.SetSentenceCode("Community.Users.UserManagement.All_GridTitle"); }
					}
					break;
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Active:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("ACTIVE USERS");
						if (element != null) { element.SetSentenceCode("Community.Users.UserManagement.Active_GridTitle"); }
					}
					break;
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Inactive:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("INACTIVE USERS");
						if (element != null) { element.SetSentenceCode("Community.Users.UserManagement.Inactive_GridTitle"); }
					}
					break;
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.LockedUsers:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("LOCKED USERS");
						if (element != null) { element.SetSentenceCode("Community.Users.UserManagement.LockedUsers_GridTitle"); }
					}
					break;
				// Default sets no title, so the caller receives null.
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Default:

					break;
			}
            return result;
        }

		/// <summary>
		/// Returns help text for the grid title. For "GridTitle" under any listed perspective
		/// except Default it returns an empty-string wrapper. For other keys or Default it returns
		/// null, which is different from an empty string.
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
			IValueWrapper<String> result = null;
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.LastModified:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.All:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Active:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Inactive:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.LockedUsers:
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
					}
					break;
				case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Default:

					// Default leaves the result null, the same as an unmatched key.
					break;
			}
            return result;
        }

	}
}
