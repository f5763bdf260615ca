/*
 * Builds, once per controller instance, the view elements for the password policy management page.
 * Four link builders (LastModified, All, Active, Inactive) follow one pattern: create the link,
 * attach an AJAX POST trigger to the Folder action, store the link in ViewData and apply the
 * service action configuration for that folder. Two builders create cells in the form's boxes row,
 * and the tools cell builder also creates its link box widget. InitializeElements runs the base
 * setup, the main form, the search and grid state and the extra folders, in that order. A lookup
 * maps the current perspective to its grid title text and sentence code.
 */
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
	{
		/// <summary>
		/// Does nothing if the link already exists, so repeated calls keep the first instance and
		/// never add a second click trigger.
		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
				{
					if (_lnkLastModifiedPerspectiveBoxLink == null)
					{
						#region For replacement reasons

				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same text.
				var sharedTextExpressionValue_ = new StringValueWrapper("Last Modified Password Policies");
						#endregion
						_lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Users.PasswordPolicyManagement.lnkLastModifiedPerspectiveBoxLink")
						{
							Controller = this,
							Id = "lnkLastModifiedPerspectiveBoxLink",
							HelpText = sharedTextExpressionValue_,
							Title = sharedTextExpressionValue_,
							Text = sharedTextExpressionValue_,
							OpenInNewWindow =  new DelegateValueWrapper<bool>(() =>
							{
								// The link always opens in the same window, because the delegate
								// returns a constant false.
								return false;
							}),
						};
					
						// Only a format wrapper carries placeholder values. In that case each
						// value becomes an entry with an empty name, and a value with nothing in
						// it becomes an empty string. The list is then written to the
						// data-sentencevalues attribute.
						if(_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
						{
							var textValuesList = new List<object>();
							var textFormatWrapper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
							foreach (var item in textFormatWrapper.Values)
							{
									textValuesList.Add(new { name = "", value = item.HasValue ? item.Value : string.Empty });
							}
					
							_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValuesList);
						}
					
				
			// The arguments are turned into strings now, when the link is built. Because the link
			// is built only once, a later change to Model.CurrentPerspective or Model.InitAction
			// does not reach this trigger.
			var _onClick = _lnkLastModifiedPerspectiveBoxLink.OnClick;
							
							// Posts to PasswordPolicyManagement/Folder over AJAX and blocks the
							// form while the call is pending. The folderName argument, here
							// "LastModified", selects the folder. The other two arguments pass the
							// page's current perspective and init action.
							_onClick.Add(new MVCViewElementCallActionTrigger
							{
								AreaName = AREA_NAME,
								ControllerName = "PasswordPolicyManagement",
								ActionName = "Folder",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Post,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
									new MVCViewArgument { Name = "perspective", Value = new	StringValueWrapper(Model.CurrentPerspective.ToString()) },
													new MVCViewArgument { Name = "initAction", Value = new	StringValueWrapper(Model.InitAction.ToString()) },
													new MVCViewArgument { Name = "folderName", Value = new	StringValueWrapper("LastModified") }}),
							});
				
					
						// Stored under the field's own Id so the view can find the link in
						// ViewData by that key.
						ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
						// The configuration key pairs the controller, the Folder action and this
						// folder name, so each link gets settings only for its own folder.
						GetServiceActionConfiguration(new[]{
					        "PasswordPolicyManagement.Folder.LastModified"}, _lnkLastModifiedPerspectiveBoxLink);
					}
				}
					/// <summary>
					/// Same pattern as the LastModified link, but the folderName is "All" and the
					/// configuration key is PasswordPolicyManagement.Folder.All.
					/// </summary>
					public virtual void InitializeAllPerspectiveBoxLinkElement()
				{
					if (_lnkAllPerspectiveBoxLink == null)
					{
						#region For replacement reasons

				var sharedTextExpressionValue_ = new StringValueWrapper("All Password Policies");
						#endregion
						_lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Users.PasswordPolicyManagement.lnkAllPerspectiveBoxLink")
						{
							Controller = this,
							Id = "lnkAllPerspectiveBoxLink",
							HelpText = sharedTextExpressionValue_,
							Title = sharedTextExpressionValue_,
							Text = sharedTextExpressionValue_,
							OpenInNewWindow =  new DelegateValueWrapper<bool>(() =>
							{
								return false;
							}),
						};
					
						// Same serialization as the other links. It applies only when Text is a
						// format wrapper.
						if(_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
						{
							var textValuesList = new List<object>();
							var textFormatWrapper = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
							foreach (var item in textFormatWrapper.Values)
							{
									textValuesList.Add(new { name = "", value = item.HasValue ? item.Value : string.Empty });
							}
					
							_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValuesList);
						}
					
				
			var _onClick = _lnkAllPerspectiveBoxLink.OnClick;
							
							_onClick.Add(new MVCViewElementCallActionTrigger
							{
								AreaName = AREA_NAME,
								ControllerName = "PasswordPolicyManagement",
								ActionName = "Folder",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Post,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
									new MVCViewArgument { Name = "perspective", Value = new	StringValueWrapper(Model.CurrentPerspective.ToString()) },
													new MVCViewArgument { Name = "initAction", Value = new	StringValueWrapper(Model.InitAction.ToString()) },
													new MVCViewArgument { Name = "folderName", Value = new	StringValueWrapper("All") }}),
							});
				
					
						// The ViewData key matches the link's Id, so a view that reads this key
						// gets this link.
						ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
						GetServiceActionConfiguration(new[]{
					        "PasswordPolicyManagement.Folder.All"}, _lnkAllPerspectiveBoxLink);
					}
				}
					/// <summary>
					/// Same pattern as the other links, with folderName "Active" and the matching
					/// configuration key.
					/// </summary>
					public virtual void InitializeActivePerspectiveBoxLinkElement()
				{
					if (_lnkActivePerspectiveBoxLink == null)
					{
						#region For replacement reasons

				var sharedTextExpressionValue_ = new StringValueWrapper("Active Password Policies");
						#endregion
						_lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Users.PasswordPolicyManagement.lnkActivePerspectiveBoxLink")
						{
							Controller = this,
							Id = "lnkActivePerspectiveBoxLink",
							HelpText = sharedTextExpressionValue_,
							Title = sharedTextExpressionValue_,
							Text = sharedTextExpressionValue_,
							OpenInNewWindow =  new DelegateValueWrapper<bool>(() =>
							{
								return false;
							}),
						};
					
						if(_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
						{
							var textValuesList = new List<object>();
							var textFormatWrapper = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
							foreach (var item in textFormatWrapper.Values)
							{
									textValuesList.Add(new { name = "", value = item.HasValue ? item.Value : string.Empty });
							}
					
							_lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValuesList);
						}
					
				
			var _onClick = _lnkActivePerspectiveBoxLink.OnClick;
							
							// Only folderName differs from the other links' triggers. The action,
							// HTTP verb and form blocking are the same.
							_onClick.Add(new MVCViewElementCallActionTrigger
							{
								AreaName = AREA_NAME,
								ControllerName = "PasswordPolicyManagement",
								ActionName = "Folder",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Post,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
									new MVCViewArgument { Name = "perspective", Value = new	StringValueWrapper(Model.CurrentPerspective.ToString()) },
													new MVCViewArgument { Name = "initAction", Value = new	StringValueWrapper(Model.InitAction.ToString()) },
													new MVCViewArgument { Name = "folderName", Value = new	StringValueWrapper("Active") }}),
							});
				
					
						ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
						GetServiceActionConfiguration(new[]{
					        "PasswordPolicyManagement.Folder.Active"}, _lnkActivePerspectiveBoxLink);
					}
				}
					/// <summary>
					/// Same pattern as the other links, with folderName "Inactive" and the matching
					/// configuration key.
					/// </summary>
					public virtual void InitializeInactivePerspectiveBoxLinkElement()
				{
					if (_lnkInactivePerspectiveBoxLink == null)
					{
						#region For replacement reasons

				var sharedTextExpressionValue_ = new StringValueWrapper("Inactive Password Policies");
						#endregion
						_lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Users.PasswordPolicyManagement.lnkInactivePerspectiveBoxLink")
						{
							Controller = this,
							Id = "lnkInactivePerspectiveBoxLink",
							HelpText = sharedTextExpressionValue_,
							Title = sharedTextExpressionValue_,
							Text = sharedTextExpressionValue_,
							OpenInNewWindow =  new DelegateValueWrapper<bool>(() =>
							{
								return false;
							}),
						};
					
						if(_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
						{
							var textValuesList = new List<object>();
							var textFormatWrapper = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
							foreach (var item in textFormatWrapper.Values)
							{
									textValuesList.Add(new { name = "", value = item.HasValue ? item.Value : string.Empty });
							}
					
							_lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValuesList);
						}
					
				
			var _onClick = _lnkInactivePerspectiveBoxLink.OnClick;
							
							// Posts folderName "Inactive" to the same Folder action used by the
							// other three links.
							_onClick.Add(new MVCViewElementCallActionTrigger
							{
								AreaName = AREA_NAME,
								ControllerName = "PasswordPolicyManagement",
								ActionName = "Folder",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Post,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
									new MVCViewArgument { Name = "perspective", Value = new	StringValueWrapper(Model.CurrentPerspective.ToString()) },
													new MVCViewArgument { Name = "initAction", Value = new	StringValueWrapper(Model.InitAction.ToString()) },
													new MVCViewArgument { Name = "folderName", Value = new	StringValueWrapper("Inactive") }}),
							});
				
					
						ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
						GetServiceActionConfiguration(new[]{
					        "PasswordPolicyManagement.Folder.Inactive"}, _lnkInactivePerspectiveBoxLink);
					}
				}
				
			/// <summary>
			/// Creates a 2% wide table cell in the form's boxes row. It is built only if the field
			/// is still null.
			/// </summary>
			public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
			{  
				if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
				{
					// The parent is whatever the boxes row field holds at this moment. If that row
					// has not been built yet, this cell is linked to null.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", 
				Width  =  new Unit("2%"), 
						ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
				}
			}
				/// <summary>
				/// Creates the 32% wide tools cell and fills it with its child widget.
				/// </summary>
				public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
			{  
				if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
				{
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", 
				Width  =  new Unit("32%"), 
						ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
						#region ChildElements
						// Replaces the cell's child collection with a new one, so the widget added
						// below is its only child.
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// Must run before the Add call. Until then the widget field is still null
						// and null would be added.
						InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			#endregion
				}
			}
			/// <summary>
			/// Creates the tools link box widget, whose parent is the tools cell.
			/// </summary>
			public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
			{  
				if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
				{
					#region For replacement reasons
			// The empty wrapper is the widget's help text. It is also its title until the next
			// step.
			var sharedTextExpressionValue_ = new StringValueWrapper("");
					#endregion
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Users.PasswordPolicyManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
					{
						Controller = this,
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", 
						ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
						HelpText = sharedTextExpressionValue_, 
						Title = sharedTextExpressionValue_
					};
			// Replaces only the title with "Tools". HelpText still refers to the empty wrapper.
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title =  new StringValueWrapper("Tools");
				}
			}

        /// <summary>
        /// The order of the calls matters. The base setup runs first, then the main form, which is
        /// done before the search widget is read. Grid state and extra folders follow, and
        /// OnAfterInitializeElements runs last.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
				// ShowAdvancedSearch changes only when the model holds a value. If it holds no
				// value, the widget keeps its own setting.
				if(Model.DisplayAdvancedParams.Value != null)
				{
					// Reads the search widget field directly, so that widget must already exist
					// when this line runs.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
				}
			SetGridState();
				
			AddExtraFolders();
    OnAfterInitializeElements();
        }

		
		/// <summary>
		/// Returns null for any key other than "GridTitle" and for any perspective not listed. For
		/// example, Active with "GridTitle" gives "ACTIVE PASSWORD POLICIES" and sets the code
		/// Community.Users.PasswordPolicyManagement.Active_GridTitle. Any other key gives null and
		/// leaves the element untouched.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
		    IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case PasswordPolicyManagementPerspectiveEnum.LastModified:
				    if (key == "GridTitle")
				    {  
				        result = new StringValueWrapper("LAST MODIFIED PASSWORD POLICIES");
						// The element is optional. With null, only the text is returned and no
						// sentence code is set.
						if (element != null)
						{
								element.SetSentenceCode("Community.Users.PasswordPolicyManagement.LastModified_GridTitle");
						}
				    }
			        break;
				case PasswordPolicyManagementPerspectiveEnum.All:
				    if (key == "GridTitle")
				    {  
				        result = new StringValueWrapper("ALL PASSWORD POLICIES");
						if (element != null)
						{
								element.SetSentenceCode("Community.Users.PasswordPolicyManagement.All_GridTitle");
						}
				    }
			        break;
				case PasswordPolicyManagementPerspectiveEnum.Active:
				    if (key == "GridTitle")
				    {  
				        result = new StringValueWrapper("ACTIVE PASSWORD POLICIES");
						if (element != null)
						{
								element.SetSentenceCode("Community.Users.PasswordPolicyManagement.Active_GridTitle");
						}
				    }
			        break;
				case PasswordPolicyManagementPerspectiveEnum.Inactive:
				    if (key == "GridTitle")
				    {  
				        result = new StringValueWrapper("INACTIVE PASSWORD POLICIES");
						if (element != null)
						{
								element.SetSentenceCode("Community.Users.PasswordPolicyManagement.Inactive_GridTitle");
						}
				    }
			        break;
				// An unlisted perspective falls through to return null, and nothing is changed on
				// the element.
				default:
					break;
			}
			// A null result tells the caller that no title is defined for this key and
			// perspective.
			return result;
		}
	}
}
