/*
 * Builds, once each, the controller's four perspective links, two cells of the form's boxes row,
 * and the tools link box. It also runs the page's element setup in order and picks a grid title
 * for the current perspective. Each link gets an Ajax GET trigger to the Folder action that sends
 * the current perspective, the init action and a fixed folder name. Each link is then stored in
 * ViewData under its Id and given its service action configuration. Every initializer returns at
 * once when its backing field is already set, so a second call changes nothing. Cells take their
 * parent from the boxes row field as it is at that moment.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Cookies;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementModel>
	{
		/// <summary>
		/// Builds the "Last Modified Rules" link whose click loads the LastModified folder through
		/// the Folder action.
		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			// Returning early keeps a second call from adding a duplicate click trigger or
			// replacing the link already stored in ViewData.
			if (_lnkLastModifiedPerspectiveBoxLink != null)
				return;
			// The same wrapper instance serves as HelpText, Title and Text, so all three show one
			// label.
			var LastModifiedPerspective_BackingValue_Value = new StringValueWrapper(@"Last Modified Rules");
			_lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkLastModifiedPerspectiveBoxLink")
			{
				Controller = this, Id = @"lnkLastModifiedPerspectiveBoxLink", HelpText = LastModifiedPerspective_BackingValue_Value, Title = LastModifiedPerspective_BackingValue_Value, Text = LastModifiedPerspective_BackingValue_Value, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			// Runs only when the link text is a format wrapper. Each format value then becomes a
			// JSON entry with an empty sentence code, and the list is written to the
			// data-sentencevalues attribute.
			if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				var values = ((StringFormatValueWrapper)_lnkLastModifiedPerspectiveBoxLink.Text).Values;
				foreach (var value in values)
				{
					// A value with nothing in it is written as an empty string. For example,
					// values ["5", none] become [{SentenceCode:"", SentenceValue:"5"},
					// {SentenceCode:"", SentenceValue:""}].
					sentenceValues.Add(new {SentenceCode = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty});
				}
				_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The trigger is appended to the link's existing OnClick collection, so any triggers
			// already there stay and run alongside it.
			var onClickTriggersLastModified = _lnkLastModifiedPerspectiveBoxLink.OnClick;

			{
			// Describes the click action: an Ajax GET to TSARulesManagement/Folder in this
			// controller's area, with the form blocked while the request runs.
			var trigger_LastModified = new MVCViewElementCallActionTrigger();
			trigger_LastModified.AreaName = AREA_NAME;
			trigger_LastModified.ControllerName = "TSARulesManagement";
			trigger_LastModified.ActionName = "Folder";
			trigger_LastModified.UseAjax = true;
			trigger_LastModified.BlockForm = true;
			trigger_LastModified.Method = HttpVerbs.Get;
			// perspective and initAction are turned into strings here, when the link is built.
			// Because of the guard above, later changes to the model are not reflected in this
			// link. folderName is the fixed value for this link.
			trigger_LastModified.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
			new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
			new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
			new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper(@"LastModified") }
			}
			);
			onClickTriggersLastModified.Add(trigger_LastModified);
			}
			// Publishes the link under its Id so the view can render it from ViewData.
			ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
			// The configuration key matches the trigger as TSARulesManagement.Folder plus the
			// folder name. Keep the two in step if a folder is renamed.
			GetServiceActionConfiguration(new string[] { @"TSARulesManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
		}


		/// <summary>
		/// Same construction as the LastModified link, labelled "All Rules", with folderName "All"
		/// and key TSARulesManagement.Folder.All.
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			if (_lnkAllPerspectiveBoxLink != null)
				return;
			// Shared by HelpText, Title and Text of the link.
			var AllPerspective_BackingValue_Value = new StringValueWrapper(@"All Rules");
			_lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkAllPerspectiveBoxLink")
			{
				Controller = this, Id = @"lnkAllPerspectiveBoxLink", HelpText = AllPerspective_BackingValue_Value, Title = AllPerspective_BackingValue_Value, Text = AllPerspective_BackingValue_Value, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				var values = ((StringFormatValueWrapper)_lnkAllPerspectiveBoxLink.Text).Values;
				foreach (var value in values)
				{
					sentenceValues.Add(new {SentenceCode = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty});
				}
				_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			var onClickTriggersAll = _lnkAllPerspectiveBoxLink.OnClick;

			{
			var trigger_All = new MVCViewElementCallActionTrigger();
			trigger_All.AreaName = AREA_NAME;
			trigger_All.ControllerName = "TSARulesManagement";
			trigger_All.ActionName = "Folder";
			trigger_All.UseAjax = true;
			trigger_All.BlockForm = true;
			trigger_All.Method = HttpVerbs.Get;
			trigger_All.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
			new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
			new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
			new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper(@"All") }
			}
			);
			// Appends to the existing OnClick triggers rather than replacing them.
			onClickTriggersAll.Add(trigger_All);
			}
			ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
			GetServiceActionConfiguration(new string[] { @"TSARulesManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
		}


		/// <summary>
		/// Same construction as the other perspective links, labelled "Active Rules", with
		/// folderName "Active".
		/// </summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			if (_lnkActivePerspectiveBoxLink != null)
				return;
			var ActivePerspective_BackingValue_Value = new StringValueWrapper(@"Active Rules");
			_lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkActivePerspectiveBoxLink")
			{
				Controller = this, Id = @"lnkActivePerspectiveBoxLink", HelpText = ActivePerspective_BackingValue_Value, Title = ActivePerspective_BackingValue_Value, Text = ActivePerspective_BackingValue_Value, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				var values = ((StringFormatValueWrapper)_lnkActivePerspectiveBoxLink.Text).Values;
				foreach (var value in values)
				{
					sentenceValues.Add(new {SentenceCode = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty});
				}
				_lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			var onClickTriggersActive = _lnkActivePerspectiveBoxLink.OnClick;

			{
			var trigger_Active = new MVCViewElementCallActionTrigger();
			trigger_Active.AreaName = AREA_NAME;
			trigger_Active.ControllerName = "TSARulesManagement";
			trigger_Active.ActionName = "Folder";
			trigger_Active.UseAjax = true;
			trigger_Active.BlockForm = true;
			trigger_Active.Method = HttpVerbs.Get;
			// perspective and initAction are captured as strings at build time. folderName selects
			// the Active folder.
			trigger_Active.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
			new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
			new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
			new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper(@"Active") }
			}
			);
			onClickTriggersActive.Add(trigger_Active);
			}
			ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
			GetServiceActionConfiguration(new string[] { @"TSARulesManagement.Folder.Active" }, _lnkActivePerspectiveBoxLink);
		}


		/// <summary>
		/// Same construction as the other perspective links, labelled "Inactive Rules", with
		/// folderName "Inactive".
		/// </summary>
		public virtual void InitializeInactivePerspectiveBoxLinkElement()
		{
			if (_lnkInactivePerspectiveBoxLink != null)
				return;
			var InactivePerspective_BackingValue_Value = new StringValueWrapper(@"Inactive Rules");
			_lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkInactivePerspectiveBoxLink")
			{
				Controller = this, Id = @"lnkInactivePerspectiveBoxLink", HelpText = InactivePerspective_BackingValue_Value, Title = InactivePerspective_BackingValue_Value, Text = InactivePerspective_BackingValue_Value, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				var values = ((StringFormatValueWrapper)_lnkInactivePerspectiveBoxLink.Text).Values;
				foreach (var value in values)
				{
					sentenceValues.Add(new {SentenceCode = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty});
				}
				_lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			var onClickTriggersInactive = _lnkInactivePerspectiveBoxLink.OnClick;

			{
			var trigger_Inactive = new MVCViewElementCallActionTrigger();
			trigger_Inactive.AreaName = AREA_NAME;
			trigger_Inactive.ControllerName = "TSARulesManagement";
			trigger_Inactive.ActionName = "Folder";
			trigger_Inactive.UseAjax = true;
			trigger_Inactive.BlockForm = true;
			trigger_Inactive.Method = HttpVerbs.Get;
			// perspective and initAction are captured as strings at build time. folderName selects
			// the Inactive folder.
			trigger_Inactive.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
			new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
			new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
			new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper(@"Inactive") }
			}
			);
			onClickTriggersInactive.Add(trigger_Inactive);
			}
			ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
			GetServiceActionConfiguration(new string[] { @"TSARulesManagement.Folder.Inactive" }, _lnkInactivePerspectiveBoxLink);
		}


		/// <summary>
		/// Creates the 2%-wide separator cell of the boxes row. It has no children.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 != null)
				return;
			// ParentElement reads the boxes row field now. If that row has not been initialized
			// yet, this cell keeps a null parent.
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
			{
				Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", Width = new System.Web.UI.WebControls.Unit(@"2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
			};
		}


		/// <summary>
		/// Creates the 32%-wide tools cell and puts the tools link box inside it as its only child.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell != null)
				return;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
			{
				Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new System.Web.UI.WebControls.Unit(@"32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes, ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// Must run before the Add below; otherwise a null child would be added to the
			// collection.
			InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
		}


		/// <summary>
		/// Creates the link box widget that sits in the tools cell, with its parent set to that
		/// cell's field.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools != null)
				return;
			// An empty label is used for both HelpText and Title at construction.
			var BoxTitleBoxTools_BackingValue_Value = new StringValueWrapper(@"");
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
			{
				Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = BoxTitleBoxTools_BackingValue_Value, Title = BoxTitleBoxTools_BackingValue_Value
			};
			// Only Title is replaced with "Tools". HelpText still points to the empty wrapper.
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper(@"Tools");
		}

		/// <summary>
		/// Runs the page's element setup in a fixed order. The base setup comes first, then the
		/// main form, the advanced-search flag, grid state, extra folders and finally the
		/// after-initialize hook.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			// The search widget's ShowAdvancedSearch is set only when the model holds a value.
			// Otherwise the widget keeps whatever it already has.
			var DisplayAdvancedParams_Value = this.Model.DisplayAdvancedParams.Value;
			if (DisplayAdvancedParams_Value != null)
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value ?? false;
			SetGridState();
			AddExtraFolders();
			OnAfterInitializeElements();
		}			//InitializeElements




		/// <summary>
		/// Returns a placeholder value for the current perspective, and only the "GridTitle" key
		/// produces one. When an element is passed, it also gets the matching sentence code. For
		/// example, perspective Active with key "GridTitle" gives "ACTIVE RULES" and code
		/// "...Active_GridTitle".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;
			// A perspective not listed here, or any other key, leaves value null and the element
			// untouched, so callers must handle a null result.
			switch (Model.CurrentPerspective)
			{
				case TSARulesManagementPerspectiveEnum.LastModified:
					// Keys are compared by exact, case-sensitive string equality.
					if (key == "GridTitle")
					{
						value = new StringValueWrapper(@"LAST MODIFIED RULES");
						// A null element is allowed; only the title value is returned then.
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSARulesManagement.LastModified_GridTitle");
						}
					}
				break;
				case TSARulesManagementPerspectiveEnum.All:
					if (key == "GridTitle")
					{
						value = new StringValueWrapper(@"ALL RULES");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSARulesManagement.All_GridTitle");
						}
					}
				break;
				case TSARulesManagementPerspectiveEnum.Active:
					if (key == "GridTitle")
					{
						value = new StringValueWrapper(@"ACTIVE RULES");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSARulesManagement.Active_GridTitle");
						}
					}
				break;
				case TSARulesManagementPerspectiveEnum.Inactive:
					if (key == "GridTitle")
					{
						value = new StringValueWrapper(@"INACTIVE RULES");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSARulesManagement.Inactive_GridTitle");
						}
					}
				break;
			}
			return value;
		}				//InitializePerspectivePlaceholderValue
	}					//TSARulesManagementControllerGenerated
}
