/*
 * Builds the view elements for a management screen on first use and wires them into the page. Four
 * methods each create a link for one folder ("Last Modified", "All", "Active", "Inactive"). Each
 * link gets a click trigger that calls the Folder action by Ajax GET, is stored in ViewData, and
 * is passed to GetServiceActionConfiguration. Two table-cell initializers build a 2% separator
 * cell and a 32% cell that holds a "Tools" link box widget. InitializeElements runs the base setup
 * and the main form setup, applies the advanced-search flag, and then sets grid state, extra
 * folders and a post hook, in that order. InitializePerspectivePlaceholderValue returns a grid
 * title for the current perspective.
 */
#region Using Directives

using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Advertising.Models;

using System.Collections.Generic;




using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.GridView;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.DocumentsManager;


#endregion //Using Directives

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel>
	{

		#region Lazy Element Initializers
		
		
		/// <summary>
		/// Lazy initializer for LastModifiedPerspectiveBoxLinkElement		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			// The null check makes repeated calls harmless: the existing link is reused, and no
			// second click trigger is added to it.
			if ( _lnkLastModifiedPerspectiveBoxLink == null )
			{
				// One wrapper object is shared by HelpText, Title and Text, so all three show the
				// same caption.
				StringValueWrapper lnkLastModified_Text = new StringValueWrapper("Last Modified");
				// OpenInNewWindow is a delegate that always returns false, so the link opens in
				// the current window.
				this._lnkLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.SmartyTipManagement.lnkLastModifiedPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkLastModifiedPerspectiveBoxLink",
					HelpText = lnkLastModified_Text,
					Title = lnkLastModified_Text,
					Text = lnkLastModified_Text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				StringFormatValueWrapper sentenceValueContent_lnkLastModifiedPerspectiveBoxLink;
				// This block runs only when Text is a StringFormatValueWrapper. It copies that
				// wrapper's format values into an HTML data attribute.
				if ((_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper))
				{						
					List<object> sentenceReferenceValues = new List<object>();
					sentenceValueContent_lnkLastModifiedPerspectiveBoxLink = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach(var val in sentenceValueContent_lnkLastModifiedPerspectiveBoxLink.Values)
					{
						// Each value becomes a pair with an empty Ref, and an empty Val when the
						// value is missing. For example, one set value "x" and one unset value
						// give [{Ref:"",Val:"x"},{Ref:"",Val:""}].
						sentenceReferenceValues.Add(new {Ref = string.Empty, Val = val.HasValue? val.Value : string.Empty});
					}
					// JsonHelper encodes the list so that it can sit inside an HTML attribute
					// value.
					_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"]	= JsonHelper.SerializeToHtmlAttribute(sentenceReferenceValues);				
				}
				// Model must be non-null here. CurrentPerspective and InitAction are turned into
				// strings now, when the link is built, not when it is clicked. If the model
				// changes after this link exists, the trigger still sends the old values.
				// folderName is fixed to "LastModified".
				_lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {AreaName = "Advertising", ControllerName = "SmartyTipManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection{new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument{ Name = "folderName", Value = new StringValueWrapper("LastModified") }}});//SmartyTipManagementPerspectiveEnum.LastModified					
				// The ViewData key equals the link's Id, which lets the view fetch this element by
				// name.
				ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
				// The key follows the pattern controller.action.folder and matches the trigger's
				// ActionName and folderName above.
				GetServiceActionConfiguration(new List<string>{"SmartyTipManagement.Folder.LastModified"}, _lnkLastModifiedPerspectiveBoxLink);//SmartyTipManagementPerspectiveEnum.LastModified
			}
		}
		
		
		/// <summary>
		/// Lazy initializer for AllPerspectiveBoxLinkElement		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			// Same steps as the Last Modified link. Only the caption, the Id, the folderName and
			// the configuration key differ ("All").
			if ( _lnkAllPerspectiveBoxLink == null )
			{
				StringValueWrapper lnkAll_Text = new StringValueWrapper("All");
				this._lnkAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.SmartyTipManagement.lnkAllPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkAllPerspectiveBoxLink",
					HelpText = lnkAll_Text,
					Title = lnkAll_Text,
					Text = lnkAll_Text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				StringFormatValueWrapper sentenceValueContent_lnkAllPerspectiveBoxLink;
				if ((_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper))
				{						
					List<object> sentenceReferenceValues = new List<object>();
					sentenceValueContent_lnkAllPerspectiveBoxLink = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach(var val in sentenceValueContent_lnkAllPerspectiveBoxLink.Values)
					{
						sentenceReferenceValues.Add(new {Ref = string.Empty, Val = val.HasValue? val.Value : string.Empty});
					}
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"]	= JsonHelper.SerializeToHtmlAttribute(sentenceReferenceValues);				
				}
				// The trigger sends folderName "All", together with the perspective and init
				// action captured at this moment.
				_lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {AreaName = "Advertising", ControllerName = "SmartyTipManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection{new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument{ Name = "folderName", Value = new StringValueWrapper("All") }}});//SmartyTipManagementPerspectiveEnum.All					
				ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
				// The configuration key "SmartyTipManagement.Folder.All" matches the folderName
				// sent by the trigger.
				GetServiceActionConfiguration(new List<string>{"SmartyTipManagement.Folder.All"}, _lnkAllPerspectiveBoxLink);//SmartyTipManagementPerspectiveEnum.All
			}
		}
		
		
		/// <summary>
		/// Lazy initializer for ActivePerspectiveBoxLinkElement		/// </summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			// Same steps as the other folder links, with the caption, folderName and key set to
			// "Active".
			if ( _lnkActivePerspectiveBoxLink == null )
			{
				StringValueWrapper lnkActive_Text = new StringValueWrapper("Active");
				this._lnkActivePerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.SmartyTipManagement.lnkActivePerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkActivePerspectiveBoxLink",
					HelpText = lnkActive_Text,
					Title = lnkActive_Text,
					Text = lnkActive_Text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				StringFormatValueWrapper sentenceValueContent_lnkActivePerspectiveBoxLink;
				if ((_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper))
				{						
					List<object> sentenceReferenceValues = new List<object>();
					sentenceValueContent_lnkActivePerspectiveBoxLink = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach(var val in sentenceValueContent_lnkActivePerspectiveBoxLink.Values)
					{
						sentenceReferenceValues.Add(new {Ref = string.Empty, Val = val.HasValue? val.Value : string.Empty});
					}
					_lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"]	= JsonHelper.SerializeToHtmlAttribute(sentenceReferenceValues);				
				}
				// Like the other links, this reads Model while building the trigger, so Model must
				// already be set.
				_lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {AreaName = "Advertising", ControllerName = "SmartyTipManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection{new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument{ Name = "folderName", Value = new StringValueWrapper("Active") }}});//SmartyTipManagementPerspectiveEnum.Active					
				ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
				GetServiceActionConfiguration(new List<string>{"SmartyTipManagement.Folder.Active"}, _lnkActivePerspectiveBoxLink);//SmartyTipManagementPerspectiveEnum.Active
			}
		}
		
		
		/// <summary>
		/// Lazy initializer for InactivePerspectiveBoxLinkElement		/// </summary>
		public virtual void InitializeInactivePerspectiveBoxLinkElement()
		{
			// Same steps as the other folder links, with the caption, folderName and key set to
			// "Inactive".
			if ( _lnkInactivePerspectiveBoxLink == null )
			{
				StringValueWrapper lnkInactive_Text = new StringValueWrapper("Inactive");
				this._lnkInactivePerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.SmartyTipManagement.lnkInactivePerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkInactivePerspectiveBoxLink",
					HelpText = lnkInactive_Text,
					Title = lnkInactive_Text,
					Text = lnkInactive_Text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				StringFormatValueWrapper sentenceValueContent_lnkInactivePerspectiveBoxLink;
				if ((_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper))
				{						
					List<object> sentenceReferenceValues = new List<object>();
					sentenceValueContent_lnkInactivePerspectiveBoxLink = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach(var val in sentenceValueContent_lnkInactivePerspectiveBoxLink.Values)
					{
						sentenceReferenceValues.Add(new {Ref = string.Empty, Val = val.HasValue? val.Value : string.Empty});
					}
					_lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"]	= JsonHelper.SerializeToHtmlAttribute(sentenceReferenceValues);				
				}
				// folderName "Inactive" lines up with the key
				// "SmartyTipManagement.Folder.Inactive" passed two lines below.
				_lnkInactivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {AreaName = "Advertising", ControllerName = "SmartyTipManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection{new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument{ Name = "folderName", Value = new StringValueWrapper("Inactive") }}});//SmartyTipManagementPerspectiveEnum.Inactive					
				ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
				GetServiceActionConfiguration(new List<string>{"SmartyTipManagement.Folder.Inactive"}, _lnkInactivePerspectiveBoxLink);//SmartyTipManagementPerspectiveEnum.Inactive
			}
		}
		
		
		/// <summary>
		/// Lazy initializer for MainTableRowBottomCell1FormBoxesSeparatorCell2Element		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// The separator cell takes 2% of the row width and has no children. ParentElement
			// takes whatever the boxes-row field holds at this moment, so that row should be
			// initialized first.
			if ( _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null )
			{
				// This links the cell to its parent row but does not add it to that row's
				// ChildElements.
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
		/// Lazy initializer for MainTableRowBottomCell1FormBoxesBoxToolsCellElement		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			// The tools cell takes 32% of the row width and is the only one of these cells that
			// gets a child.
			if ( _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null )
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// A fresh ChildElements collection is created before anything is added, which
				// avoids adding to a null collection.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The widget must be initialized before the Add below; otherwise its field would
				// still be null and a null child would be added. The cell field is already
				// assigned at this point, so the widget's ParentElement refers to it.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}
		
		
		/// <summary>
		/// Lazy initializer for MainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			// When this is reached from the tools-cell initializer, the cell field is already set,
			// so ParentElement is non-null.
			if ( _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null )
			{
				// An empty wrapper first serves as both HelpText and Title.
				StringValueWrapper boxBoxTools_HelpText = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Advertising.SmartyTipManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = boxBoxTools_HelpText,
					Title = boxBoxTools_HelpText
				};
				// Title is then replaced with "Tools", while HelpText stays the empty wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
			}
		}
		
		
		/// <summary>
		/// Initializing main form view elements		/// </summary>
		public override void InitializeElements()
		{
			// The base elements come first, then the main form. The form must exist before the
			// search widget field is used below.
			base.InitializeElements();
			InitializeMainFormElement();
			// DisplayAdvancedParams.Value is a nullable bool. When it is null, the search widget
			// keeps its current ShowAdvancedSearch setting.
			if ( Model.DisplayAdvancedParams.Value != null )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			// Grid state, extra folders and the post-initialization hook run only after all
			// elements exist.
			SetGridState();
			AddExtraFolders();
			OnAfterInitializeElements();
		}
		
		#endregion //Lazy Element Initializers

		#region Change Handlers
		#endregion //Change Handlers
		

		#region Helpers

	
		/// <summary>
		/// Returns null for every key other than "GridTitle", for the Default perspective, and for
		/// any perspective value not listed. For example, perspective Active with key "GridTitle"
		/// returns "ACTIVE SMARTY TIPS" and sets the element's sentence code to the
		/// Active_GridTitle code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case SmartyTipManagementPerspectiveEnum.LastModified:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("LAST MODIFIED SMARTY TIPS");
							// The element is optional. When it is null, only the title text is
							// returned and no sentence code is set.
							if(element != null)
							{
								element.SetSentenceCode("Community.Advertising.SmartyTipManagement.LastModified_GridTitle");
							}
						}
					break;
				case SmartyTipManagementPerspectiveEnum.All:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("ALL SMARTY TIPS");
							if(element != null)
							{
								element.SetSentenceCode("Community.Advertising.SmartyTipManagement.All_GridTitle");
							}
						}
					break;
				case SmartyTipManagementPerspectiveEnum.Active:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("ACTIVE SMARTY TIPS");
							if(element != null)
							{
								element.SetSentenceCode("Community.Advertising.SmartyTipManagement.Active_GridTitle");
							}
						}
					break;
				case SmartyTipManagementPerspectiveEnum.Inactive:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("INACTIVE SMARTY TIPS");
							if(element != null)
							{
								element.SetSentenceCode("Community.Advertising.SmartyTipManagement.Inactive_GridTitle");
							}
						}
					break;
				// Default has no placeholder, so the result stays null.
				case SmartyTipManagementPerspectiveEnum.Default:
					break;
			}
			return result;
		}
		
		#endregion //Helpers
	}
}
