/*
 * Builds the link and cell elements for the AdZoneManagement screen: four perspective links (Last
 * Modified, All, Active, Inactive), a separator cell, and a tools cell that holds a link-box
 * widget. It also defines the top-level initialization sequence and the grid-title lookup for each
 * perspective. Every initializer builds its element only while the backing field is null, so
 * calling it again reuses the existing element. Clicking a link sends an Ajax GET to the Folder
 * action with the current perspective, the init action and a fixed folder name. The link is then
 * stored in ViewData under its id and handed to GetServiceActionConfiguration with a per-folder
 * key.
 */
using System.Collections.Generic;
using System.Security.Policy;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Containers;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// This is a Class that represents the generated base controller class for the AdZoneManagement presentation. It is Generated based on the presentation name. Do not Modify!!!! Use the AdZoneManagementController.cs for extra logic.
	/// </summary>
	public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
	{

		#region Initialize Elements
		  
        #region MainTableRowBottomCell1FormBoxesLastModifiedPerspectiveBox
        
        /// <summary>
        /// Initialize Link element named LastModifiedPerspectiveBox
        /// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			// The whole body sits behind this null check, so a second call does nothing. The click
			// trigger is not added twice, and the ViewData entry and service configuration are not
			// redone.
			if (_lnkLastModifiedPerspectiveBoxLink == null)
			{
				// The constructor string is the element's sentence code. Text, Title and HelpText
				// all get the same literal label. OpenInNewWindow is a delegate wrapper that
				// always yields false, so the link opens in the same window.
				_lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkLastModifiedPerspectiveBoxLink")
				{
					#region Standard Attributes
					Controller = this,
					Id = "lnkLastModifiedPerspectiveBoxLink",
					#endregion
					#region Custom Attributes
					HelpText = (IValueWrapper<string>)new StringValueWrapper("Last Modified"), Title = (IValueWrapper<string>)new StringValueWrapper("Last Modified"), Text = (IValueWrapper<string>)new StringValueWrapper("Last Modified"), OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => (bool)(false)),
					#endregion
				};
				
				// This runs only when Text is a format wrapper. It copies the format's argument
				// values into a data-sentencevalues HTML attribute as JSON, so the client side can
				// rebuild the formatted text.
				if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var argValues = new List<object>();
					var valueWrapper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in valueWrapper.Values)
					{
						// Each argument becomes an object with an empty path. A missing value is
						// written as an empty string, so the JSON array keeps the same length and
						// order as Values. For example, values [x, missing] serialize as
						// [{path:"",value:x},{path:"",value:""}].
						argValues.Add(new { path = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argValues);
				}
				#region CustomFields
				#region OnClick
				
					// The trigger collection is taken from the link itself, so anything added to
					// it runs when this link is clicked. The brace block below only limits the
					// scope of the trigger variable.
					MVCViewElementTriggerCollection onClickTrigger = _lnkLastModifiedPerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger someTrigger = new MVCViewElementCallActionTrigger();
					someTrigger.AreaName = AREA_NAME;
					someTrigger.ControllerName = "AdZoneManagement";
					someTrigger.ActionName = "Folder";
					someTrigger.UseAjax = true;
					// The call goes out asynchronously as a GET. BlockForm is set, so the form is
					// locked while the request runs.
					someTrigger.BlockForm = true;
					someTrigger.Method = HttpVerbs.Get;
					// The perspective and initAction values are turned into strings now, while the
					// element is built. The request therefore carries the model's state at
					// initialization time, not at the moment of the click. folderName is the only
					// argument that differs between the four links.
					someTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
new MVCViewArgument()
{
Name = "perspective", 
Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
}
,
new MVCViewArgument()
{
Name = "initAction", 
Value = new StringValueWrapper(Model.InitAction.ToString())
}
,
new MVCViewArgument()
{
Name = "folderName", 
Value = new StringValueWrapper("LastModified")
}
});
					// The trigger is attached before the link is put into ViewData, so the stored
					// element already carries its click behavior.
					onClickTrigger.Add(someTrigger);
				ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
				// The key combines controller, action and folder name, matching the folderName
				// argument sent by the trigger above.
				GetServiceActionConfiguration(new List<string>(){"AdZoneManagement.Folder.LastModified"}, _lnkLastModifiedPerspectiveBoxLink);
				}
                #endregion OnClick
                #endregion CustomFields
				
			}
        }
        
        #endregion MainTableRowBottomCell1FormBoxesLastModifiedPerspectiveBox
        
        #region MainTableRowBottomCell1FormBoxesAllPerspectiveBox
        
        /// <summary>
        /// Initialize Link element named AllPerspectiveBox
        /// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			// This follows the same lazy pattern as the Last Modified link. Only the label "All"
			// and the folder name differ.
			if (_lnkAllPerspectiveBoxLink == null)
			{
				_lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkAllPerspectiveBoxLink")
				{
					#region Standard Attributes
					Controller = this,
					Id = "lnkAllPerspectiveBoxLink",
					#endregion
					#region Custom Attributes
					HelpText = (IValueWrapper<string>)new StringValueWrapper("All"), Title = (IValueWrapper<string>)new StringValueWrapper("All"), Text = (IValueWrapper<string>)new StringValueWrapper("All"), OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => (bool)(false)),
					#endregion
				};
				
				// This format-argument copy works the same as in the Last Modified link. Missing
				// values become empty strings.
				if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var argValues = new List<object>();
					var valueWrapper = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in valueWrapper.Values)
					{
						argValues.Add(new { path = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argValues);
				}
				#region CustomFields
				#region OnClick
				
					MVCViewElementTriggerCollection onClickTrigger = _lnkAllPerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger someTrigger = new MVCViewElementCallActionTrigger();
					someTrigger.AreaName = AREA_NAME;
					someTrigger.ControllerName = "AdZoneManagement";
					someTrigger.ActionName = "Folder";
					someTrigger.UseAjax = true;
					someTrigger.BlockForm = true;
					someTrigger.Method = HttpVerbs.Get;
					// Sends folderName "All" together with the perspective and init action
					// captured when the link is built.
					someTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
new MVCViewArgument()
{
Name = "perspective", 
Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
}
,
new MVCViewArgument()
{
Name = "initAction", 
Value = new StringValueWrapper(Model.InitAction.ToString())
}
,
new MVCViewArgument()
{
Name = "folderName", 
Value = new StringValueWrapper("All")
}
});
					onClickTrigger.Add(someTrigger);
				ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
				// The service configuration key ends in "All", matching the folder this link
				// requests.
				GetServiceActionConfiguration(new List<string>(){"AdZoneManagement.Folder.All"}, _lnkAllPerspectiveBoxLink);
				}
                #endregion OnClick
                #endregion CustomFields
				
			}
        }
        
        #endregion MainTableRowBottomCell1FormBoxesAllPerspectiveBox
        
        #region MainTableRowBottomCell1FormBoxesActivePerspectiveBox
        
        /// <summary>
        /// Initialize Link element named ActivePerspectiveBox
        /// </summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			// This is the same lazy construction again, this time for the "Active" link.
			if (_lnkActivePerspectiveBoxLink == null)
			{
				_lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkActivePerspectiveBoxLink")
				{
					#region Standard Attributes
					Controller = this,
					Id = "lnkActivePerspectiveBoxLink",
					#endregion
					#region Custom Attributes
					HelpText = (IValueWrapper<string>)new StringValueWrapper("Active"), Title = (IValueWrapper<string>)new StringValueWrapper("Active"), Text = (IValueWrapper<string>)new StringValueWrapper("Active"), OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => (bool)(false)),
					#endregion
				};
				
				if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var argValues = new List<object>();
					var valueWrapper = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in valueWrapper.Values)
					{
						argValues.Add(new { path = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argValues);
				}
				#region CustomFields
				#region OnClick
				
					MVCViewElementTriggerCollection onClickTrigger = _lnkActivePerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger someTrigger = new MVCViewElementCallActionTrigger();
					someTrigger.AreaName = AREA_NAME;
					someTrigger.ControllerName = "AdZoneManagement";
					someTrigger.ActionName = "Folder";
					someTrigger.UseAjax = true;
					someTrigger.BlockForm = true;
					someTrigger.Method = HttpVerbs.Get;
					// Sends folderName "Active"; the other two arguments are captured from the
					// model at build time.
					someTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
new MVCViewArgument()
{
Name = "perspective", 
Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
}
,
new MVCViewArgument()
{
Name = "initAction", 
Value = new StringValueWrapper(Model.InitAction.ToString())
}
,
new MVCViewArgument()
{
Name = "folderName", 
Value = new StringValueWrapper("Active")
}
});
					onClickTrigger.Add(someTrigger);
				ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
				// The key "AdZoneManagement.Folder.Active" lines up with this link's folder
				// argument.
				GetServiceActionConfiguration(new List<string>(){"AdZoneManagement.Folder.Active"}, _lnkActivePerspectiveBoxLink);
				}
                #endregion OnClick
                #endregion CustomFields
				
			}
        }
        
        #endregion MainTableRowBottomCell1FormBoxesActivePerspectiveBox
        
        #region MainTableRowBottomCell1FormBoxesInactivePerspectiveBox
        
        /// <summary>
        /// Initialize Link element named InactivePerspectiveBox
        /// </summary>
		public virtual void InitializeInactivePerspectiveBoxLinkElement()
		{
			// The "Inactive" link follows the same pattern; only its label, folder name and
			// configuration key differ.
			if (_lnkInactivePerspectiveBoxLink == null)
			{
				_lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkInactivePerspectiveBoxLink")
				{
					#region Standard Attributes
					Controller = this,
					Id = "lnkInactivePerspectiveBoxLink",
					#endregion
					#region Custom Attributes
					HelpText = (IValueWrapper<string>)new StringValueWrapper("Inactive"), Title = (IValueWrapper<string>)new StringValueWrapper("Inactive"), Text = (IValueWrapper<string>)new StringValueWrapper("Inactive"), OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => (bool)(false)),
					#endregion
				};
				
				if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var argValues = new List<object>();
					var valueWrapper = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in valueWrapper.Values)
					{
						argValues.Add(new { path = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argValues);
				}
				#region CustomFields
				#region OnClick
				
					MVCViewElementTriggerCollection onClickTrigger = _lnkInactivePerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger someTrigger = new MVCViewElementCallActionTrigger();
					someTrigger.AreaName = AREA_NAME;
					someTrigger.ControllerName = "AdZoneManagement";
					someTrigger.ActionName = "Folder";
					someTrigger.UseAjax = true;
					someTrigger.BlockForm = true;
					someTrigger.Method = HttpVerbs.Get;
					// Sends folderName "Inactive" with the same captured perspective and init
					// action.
					someTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
new MVCViewArgument()
{
Name = "perspective", 
Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
}
,
new MVCViewArgument()
{
Name = "initAction", 
Value = new StringValueWrapper(Model.InitAction.ToString())
}
,
new MVCViewArgument()
{
Name = "folderName", 
Value = new StringValueWrapper("Inactive")
}
});
					onClickTrigger.Add(someTrigger);
				ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
				// The configuration key ends in "Inactive", matching the folder this link
				// requests.
				GetServiceActionConfiguration(new List<string>(){"AdZoneManagement.Folder.Inactive"}, _lnkInactivePerspectiveBoxLink);
				}
                #endregion OnClick
                #endregion CustomFields
				
			}
        }
        
        #endregion MainTableRowBottomCell1FormBoxesInactivePerspectiveBox
        
        #region MainTableRowBottomCell1FormBoxesSeparatorCell2
        
        /// <summary>
        /// Initialize TableCell element named Cell2.
        /// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// The separator cell is a plain 2%-wide spacer with no children.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				// ParentElement copies the row field as it stands at this moment. If the row has
				// not been built yet, this cell's parent stays null.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
        }
        
        #endregion MainTableRowBottomCell1FormBoxesSeparatorCell2
        
        #region MainTableRowBottomCell1FormBoxesBoxToolsCell
        
        /// <summary>
        /// Initialize TableCell element named BoxToolsCell.
        /// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			// The tools cell takes 32% of the row and is the only cell here that owns a child.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				// ChildElements is created in the initializer so that the Add call below has a
				// collection to add to.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(), // for composite classes
				};
                 // initialize all the child elements
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement(); 
				 // The child initializer must run first, because it fills the widget field that is
				 // added here. If the widget already exists, its initializer does nothing and the
				 // existing widget is added.
				 _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
        }
        
        #endregion MainTableRowBottomCell1FormBoxesBoxToolsCell
        
        #region MainTableRowBottomCell1FormBoxesBoxToolsCellBoxTools
        
        /// <summary>
        /// Initialize BoxToolsWidget element named BoxTools.
        /// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// The widget's parent is the tools cell field, so the cell must be assigned before
				// this runs. The cell initializer guarantees that by calling this method after
				// creating the cell.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Advertising.AdZoneManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement =  _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, 
					
					HelpText = (IValueWrapper<string>)new StringValueWrapper(""),
					Title = (IValueWrapper<string>)new StringValueWrapper(""),
				};
				
				
							
							// This replaces the empty Title set just above, so the widget's final
							// title is "Tools" while HelpText stays empty.
							_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = (IValueWrapper<string>)new StringValueWrapper("Tools");
			}
        }
        
        #endregion MainTableRowBottomCell1FormBoxesBoxToolsCellBoxTools
        #endregion Initialize Elements


        #region Main Element Methods

        /// <summary>
		/// Initialize All The Presentation Elements
		/// </summary>
        public override void InitializeElements()
        {
        	// Base initialization runs first, so everything below builds on elements the base
        	// class has already set up.
        	base.InitializeElements();
        	
        	// Builds the main form. The next statement dereferences the search widget field, so
        	// that field must be assigned by the time this call returns.
        	InitializeMainFormElement();
			
			
			// DisplayAdvancedParams.Value is nullable. Only when it holds a value is
			// ShowAdvancedSearch overwritten; when it is null, the widget keeps whatever setting
			// it already had.
			if(Model.DisplayAdvancedParams.Value != null)
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (Model.DisplayAdvancedParams.Value.Value);
			
			// Grid state, extra folders and the after-hook run in this order, once the form
			// exists.
			SetGridState();

			AddExtraFolders();
			// The hook runs last, so an override sees every element fully built and configured.
			OnAfterInitializeElements();
        }
		
		#region PlaceholderFields
        /// <summary>
        /// Initialize perspective placeholder values at runtime
        /// </summary>
        /// <param name="key">key to resolve</param>
        /// <param name="element"> element to be initalized (REQUIRED for translation)</param>
        /// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// The result starts as null and is only replaced for the "GridTitle" key under one of
			// the four named perspectives. Any other key, the Default perspective, or an unlisted
			// enum value all return null and leave the element untouched.
			IValueWrapper<string> returnValue = null;
			// The switch is on the model's current perspective, so the same key gives a different
			// title depending on the folder being shown.
			switch(Model.CurrentPerspective)
			{
				case AdZoneManagementPerspectiveEnum.LastModified : 
			
				// For example, with CurrentPerspective LastModified and key "GridTitle", the
				// method returns "LAST MODIFIED ZONES" and tags the element with the
				// LastModified_GridTitle sentence code.
				if(key == "GridTitle")
        		{
					returnValue = new StringValueWrapper("LAST MODIFIED ZONES");
					// When element is null, the literal title is still returned but no sentence
					// code is set. The parameter documentation says translation needs the element.
					if(element != null)
					{
						element.SetSentenceCode("Community.Advertising.AdZoneManagement.LastModified_GridTitle");
					}
				}
				break;

				// Under All, "GridTitle" yields "ALL ZONES" and the All_GridTitle sentence code.
				case AdZoneManagementPerspectiveEnum.All : 
			
				if(key == "GridTitle")
        		{
					returnValue = new StringValueWrapper("ALL ZONES");
					if(element != null)
					{
						element.SetSentenceCode("Community.Advertising.AdZoneManagement.All_GridTitle");
					}
				}
				break;

				// Under Active, "GridTitle" yields "ACTIVE ZONES" and the Active_GridTitle
				// sentence code.
				case AdZoneManagementPerspectiveEnum.Active : 
			
				if(key == "GridTitle")
        		{
					returnValue = new StringValueWrapper("ACTIVE ZONES");
					if(element != null)
					{
						element.SetSentenceCode("Community.Advertising.AdZoneManagement.Active_GridTitle");
					}
				}
				break;

				// Under Inactive, "GridTitle" yields "INACTIVE ZONES" and the Inactive_GridTitle
				// sentence code.
				case AdZoneManagementPerspectiveEnum.Inactive : 
			
				if(key == "GridTitle")
        		{
					returnValue = new StringValueWrapper("INACTIVE ZONES");
					if(element != null)
					{
						element.SetSentenceCode("Community.Advertising.AdZoneManagement.Inactive_GridTitle");
					}
				}
				break;

				// The Default perspective defines no placeholder values, so every key returns null
				// here.
				case AdZoneManagementPerspectiveEnum.Default : 
			break;

				default : 
			break;
			}
			// Callers must handle a null return, which is the result for every case not matched
			// above.
			return returnValue;
		}//end of InitializePerspectivePlaceholderValue
		#endregion PlaceholderFields

        #endregion Main Element Methods

	}//end of class AdZoneManagementControllerGenerated
}//end of the namespace
