/*
 * Builds, on first request, the view elements of the operation type management page: four action
 * links (Create, Activate, Deactivate, Delete), two cells of the boxes row, and the folder box
 * that holds four perspective links. Each initializer checks its backing field for null, so
 * repeated calls reuse the element built the first time, along with the Model values it read then.
 * Action links are stored in ViewData under their Id and passed, with a "Controller.Action" key,
 * to the base class's GetServiceActionConfiguration. The folder cell initializer calls the folder
 * box initializer, which calls the perspective link initializers, so building the cell builds that
 * whole subtree.
 */
using AlneDex.Mvc.Community.Operations.Controllers;
using AlneDex.Mvc.Community.Operations.Models;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Client;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	public abstract partial class OperationTypeManagementControllerGenerated: CommunityManagementControllerBase<OperationTypeManagementModel>
	{
		/// <summary>
		/// Инициализира лента за управление на елемент - Create
		/// </summary>
		public virtual void InitializeCreateBoxLinkElement()
		{
			// Lazy guard: the link and its click trigger are built only while the field is null,
			// so a later call does nothing and the prevCtxUrl and prevCtxLbl arguments keep the
			// Model values read on the first call.
			if(_lnkCreateBoxLink == null)
			{
				// One wrapper instance is used as help text, title and visible text, so all three
				// show "Create".
				var _createBoxLinkLabel = new StringValueWrapper("Create");
				// These two locals are assigned only inside the format-wrapper branch below.
				List<object> sentenceValues;
				StringFormatValueWrapper strFormatValueWrapper;
				
                
                // The constructor string is the page-qualified name, while Id is the short name
                // that is also the ViewData key; OpenInNewWindow is a delegate that always returns
                // false.
                _lnkCreateBoxLink = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkCreateBoxLink")
                {
					Controller = this,
					
					Id = "lnkCreateBoxLink",
                    
                    HelpText = _createBoxLinkLabel,
                    
                    Title = _createBoxLinkLabel,
                    
                    Text = _createBoxLinkLabel,
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;}),
				};
				
				
				// Runs only when Text is a format wrapper. Each entry of its Values becomes an
				// object with an empty label, and an entry without HasValue gets an empty string.
				// For example, values ("3", none) give two entries with values "3" and "".
				if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
				{
					sentenceValues = new List<object>();
					strFormatValueWrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
					foreach(var val in strFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { label = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					// JsonHelper serializes the list into the data-sentencevalues HTML attribute
					// of the link.
					_lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                ((MVCViewElement)_lnkCreateBoxLink).OnClick.Add(
				new MVCViewElementRedirectToActionTrigger
				{
				 	Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "OperationTypeEdit",
					ActionName = "Create",
					
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{
						  Name = "prevCtxUrl",
						  Value = Model.CurrentUrl,
					},
					new MVCViewArgument{
						  Name = "prevCtxLbl",
						  Value = Model.CurrentPageName,
					}),
				});
				
				
				// The click trigger attached above redirects to the Create action of
				// OperationTypeEdit in AREA_NAME and passes Model.CurrentUrl and
				// Model.CurrentPageName as prevCtxUrl and prevCtxLbl. The link is then stored in
				// ViewData under the same key as its Id.
				ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
				
				
				
				// The key "OperationTypeEdit.Create" names the same controller and action as the
				// trigger, and it is passed to the base class together with the link.
				base.GetServiceActionConfiguration(new[]
					{
	                     "OperationTypeEdit.Create"
					}, _lnkCreateBoxLink);
			}
		}
		
		/// <summary>
		/// Инициализира лента за управление на елемент - Activate
		/// </summary>
		public virtual void InitializeActivateBoxLinkElement()
		{
			// Same lazy pattern as Create, but the trigger targets
			// OperationTypeManagementBulkAction and carries two more arguments.
			if(_lnkActivateBoxLink == null)
			{
				// A single wrapper supplies help text, title and text, so all three read
				// "Activate".
				var _activateBoxLinkLabel = new StringValueWrapper("Activate");
				List<object> sentenceValues;
				StringFormatValueWrapper strFormatValueWrapper;
				
                
                _lnkActivateBoxLink = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkActivateBoxLink")
                {
					Controller = this,
					
					Id = "lnkActivateBoxLink",
                    
                    HelpText = _activateBoxLinkLabel,
                    
                    Title = _activateBoxLinkLabel,
                    
                    Text = _activateBoxLinkLabel,
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;}),
				};
				
				
				if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
				{
					sentenceValues = new List<object>();
					strFormatValueWrapper = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
					foreach(var val in strFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { label = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                ((MVCViewElement)_lnkActivateBoxLink).OnClick.Add(
				new MVCViewElementRedirectToActionTrigger
				{
				 	Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "OperationTypeManagementBulkAction",
					ActionName = "Activate",
					
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{
						  Name = "prevCtxUrl",
						  Value = Model.CurrentUrl,
					},
					new MVCViewArgument{
						  Name = "prevCtxLbl",
						  Value = Model.CurrentPageName,
					},
					new MVCViewArgument{
						  Name = "perspective",
						  Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
					},
					new MVCViewArgument{
						  Name = "initAction",
						  Value = new StringValueWrapper(Model.InitAction.ToString()),
					}),
				});
				
				
				// The trigger above sends the Activate action the current URL and page name. It
				// also sends CurrentPerspective and InitAction, converted with ToString and
				// wrapped as strings, so the bulk action receives the page's current view state as
				// text.
				ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
				
				
				
				// The key matches the trigger's controller and action,
				// "OperationTypeManagementBulkAction.Activate".
				base.GetServiceActionConfiguration(new[]
					{
	                     "OperationTypeManagementBulkAction.Activate"
					}, _lnkActivateBoxLink);
			}
		}
		
		/// <summary>
		/// Инициализира лента за управление на елемент - Deactivate
		/// </summary>
		public virtual void InitializeDeactivateBoxLinkElement()
		{
			// Built once while the field is null; the arguments are the same four as in Activate,
			// so the Model values are read only on the first call.
			if(_lnkDeactivateBoxLink == null)
			{
				// A single wrapper supplies help text, title and text, so all three read
				// "Deactivate".
				var _deactivateBoxLinkLabel = new StringValueWrapper("Deactivate");
				List<object> sentenceValues;
				StringFormatValueWrapper strFormatValueWrapper;
				
                
                _lnkDeactivateBoxLink = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkDeactivateBoxLink")
                {
					Controller = this,
					
					Id = "lnkDeactivateBoxLink",
                    
                    HelpText = _deactivateBoxLinkLabel,
                    
                    Title = _deactivateBoxLinkLabel,
                    
                    Text = _deactivateBoxLinkLabel,
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;}),
				};
				
				
				if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
				{
					sentenceValues = new List<object>();
					strFormatValueWrapper = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
					foreach(var val in strFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { label = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                ((MVCViewElement)_lnkDeactivateBoxLink).OnClick.Add(
				new MVCViewElementRedirectToActionTrigger
				{
				 	Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "OperationTypeManagementBulkAction",
					ActionName = "Deactivate",
					
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{
						  Name = "prevCtxUrl",
						  Value = Model.CurrentUrl,
					},
					new MVCViewArgument{
						  Name = "prevCtxLbl",
						  Value = Model.CurrentPageName,
					},
					new MVCViewArgument{
						  Name = "perspective",
						  Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
					},
					new MVCViewArgument{
						  Name = "initAction",
						  Value = new StringValueWrapper(Model.InitAction.ToString()),
					}),
				});
				
				
				// The trigger above targets the Deactivate action with prevCtxUrl, prevCtxLbl,
				// perspective and initAction; the link is then exposed in ViewData under its Id.
				ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
				
				
				
				// The key names the same controller and action as the Deactivate trigger.
				base.GetServiceActionConfiguration(new[]
					{
	                     "OperationTypeManagementBulkAction.Deactivate"
					}, _lnkDeactivateBoxLink);
			}
		}
		
		/// <summary>
		/// Инициализира лента за управление на елемент - Delete
		/// </summary>
		public virtual void InitializeDeleteBoxLinkElement()
		{
			// Built once while the field is null, with the same bulk action arguments as Activate
			// and Deactivate.
			if(_lnkDeleteBoxLink == null)
			{
				// A single wrapper supplies help text, title and text, so all three read "Delete".
				var _deleteBoxLinkLabel = new StringValueWrapper("Delete");
				List<object> sentenceValues;
				StringFormatValueWrapper strFormatValueWrapper;
				
                
                _lnkDeleteBoxLink = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkDeleteBoxLink")
                {
					Controller = this,
					
					Id = "lnkDeleteBoxLink",
                    
                    HelpText = _deleteBoxLinkLabel,
                    
                    Title = _deleteBoxLinkLabel,
                    
                    Text = _deleteBoxLinkLabel,
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;}),
				};
				
				
				if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
				{
					sentenceValues = new List<object>();
					strFormatValueWrapper = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
					foreach(var val in strFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { label = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                ((MVCViewElement)_lnkDeleteBoxLink).OnClick.Add(
				new MVCViewElementRedirectToActionTrigger
				{
				 	Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "OperationTypeManagementBulkAction",
					ActionName = "Delete",
					
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{
						  Name = "prevCtxUrl",
						  Value = Model.CurrentUrl,
					},
					new MVCViewArgument{
						  Name = "prevCtxLbl",
						  Value = Model.CurrentPageName,
					},
					new MVCViewArgument{
						  Name = "perspective",
						  Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
					},
					new MVCViewArgument{
						  Name = "initAction",
						  Value = new StringValueWrapper(Model.InitAction.ToString()),
					}),
				});
				
				
				// The trigger above targets the Delete action of OperationTypeManagementBulkAction
				// with the same four arguments; the link is then exposed in ViewData under its Id.
				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
				
				
				
				// The key names the same controller and action as the Delete trigger.
				base.GetServiceActionConfiguration(new[]
					{
	                     "OperationTypeManagementBulkAction.Delete"
					}, _lnkDeleteBoxLink);
			}
		}
		
		/// <summary>
		/// Creates the 2% spacer cell of the boxes row. It has no child elements, and its
		/// ParentElement is whatever the row field holds when this runs.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				// The cell is created with a null constructor argument, and only Id, Width and
				// ParentElement are set.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				
				
			}
		}
		
		/// <summary>
		/// Builds the 32% folders cell, then its single child, the folder box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				// The cell field must be assigned here, before the box initializer runs, because
				// the box uses this field as its ParentElement.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
				{
					Controller = this,
					
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				
				
                // The child collection is created before the Add below, which appends the box
                // field to it.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
					// Runs after the cell exists and before the Add. If it ran later, the Add
					// would append whatever the box field held at that moment.
					InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}
		
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			// Lazy guard: when the box already exists, neither it nor the perspective links are
			// initialized again.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// The empty label is used for HelpText and for the initial Title. Title is
				// replaced with "Views" below, and HelpText stays empty.
				var _boxBoxFoldersLabel = new StringValueWrapper("");
				
				// TranslatedTextFunction ignores the folder name and wraps the folder label
				// unchanged, so ("x", "Active") yields "Active". ReleaseName is fixed to
				// "Community".
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Operations.OperationTypeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					
					HelpText = _boxBoxFoldersLabel,
					
					Title = _boxBoxFoldersLabel,
					
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
				};
				
			// The four perspective link initializers are called before the Fields.Add calls that
			// read their link fields.
			InitializeLastModifiedPerspectiveBoxLinkElement();
			InitializeAllPerspectiveBoxLinkElement();
			InitializeActivePerspectiveBoxLinkElement();
			InitializeInactivePerspectiveBoxLinkElement();
				// Replaces the empty Title set in the initializer above.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				
                // The perspective links are added in the order LastModified, All, Active,
                // Inactive.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);

				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);

				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);

				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
			}
		}
	}
}
