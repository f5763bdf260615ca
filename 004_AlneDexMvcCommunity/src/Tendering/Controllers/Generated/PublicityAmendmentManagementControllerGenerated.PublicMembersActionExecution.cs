/*
 * Lazily builds the two link boxes in the bottom row of the publicity amendment management form:
 * an "Options" box with Create, Activate, Deactivate and Delete links, and a "Views" box with four
 * perspective links, plus the table cells that hold them. Every Initialize method first checks its
 * controller field for null, so repeated calls reuse what was already built instead of duplicating
 * elements. Each box method builds its links before adding them to its Fields. Each action link
 * gets a redirect trigger whose arguments are read from the Model when the link is built, is
 * stored in ViewData under its Id, and is then passed to GetServiceActionConfiguration with the
 * matching "Controller.Action" name.
 */
using Fenlalio.CommonLibrary.Expressions;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataModels.Models;
using Fenlalio.CommonLibrary.Diagnostics.ErrorHandling;
using Fenlalio.CommonLibrary.Diagnostics.ErrorHandling.Exceptions.Service;
using Fenlalio.CommonLibrary.Diagnostics.ErrorHandling.Exceptions.User;
using Fenlalio.CommonLibrary.Diagnostics.Logging;
using Fenlalio.CommonLibrary.MetaModels.Contracts.Constraints;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Models.Pagination;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models.References;
using Fenlalio.CommonLibrary.Validations;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.ViewElements.Widgets;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller that renders the search(index) page for PublicityAmendments
	/// Base class for AlneDex.Mvc.Community.Tendering.Controllers.PublicityAmendmentManagementController
	/// </summary>
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
		#region Public Members Action Execution
		/// <summary>
		/// Method used to initialize BoxOptions target in PublicityAmendmentManagementModel
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			// The null check makes this method idempotent: a second call leaves the existing box
			// and its Fields untouched, so the four links are added only once.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// ParentElement is read from the cell field right now, so the box gets a null
				// parent if the options cell has not been created before this call.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this
					, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions"
					, ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell
					, HelpText = new StringValueWrapper("")
					, Title = new StringValueWrapper("")
				};
				// The links must exist before the Fields.Add calls below, or those calls would add
				// null entries; each initializer is guarded, so links built earlier are reused
				// rather than replaced.
				InitializeCreatePublicityAmendmentBoxLinkElement();
				InitializeActivateBoxLinkElement();
				InitializeDeactivateBoxLinkElement();
				InitializeDeleteBoxLinkElement();
				// The empty Title set in the initializer is replaced here, so the box shows
				// "Options" while its HelpText stays empty.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
		
				// Links go into Fields in this order: Create, Activate, Deactivate, Delete.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreatePublicityAmendmentBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeactivateBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
			}
		}
		/// <summary>
		/// Method that initializes CreatePublicityAmendmentLinkBox target in PublicityAmendmentManagementModel
		/// </summary>
		/// <seealso cref="CreatePublicityAmendmentBoxLink" />
		public virtual void InitializeCreatePublicityAmendmentBoxLinkElement()
		{
			// Guarded so the click trigger and ViewData entry below are registered only once per
			// controller instance.
			if(_lnkCreatePublicityAmendmentBoxLink == null)
			{
				_lnkCreatePublicityAmendmentBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Tendering.PublicityAmendmentManagement.lnkCreatePublicityAmendmentBoxLink")
				{
					Controller = this
					, Id = "lnkCreatePublicityAmendmentBoxLink"
					, HelpText = new StringValueWrapper(@"Create")
					, Title = new StringValueWrapper(@"Create")
					, Text = new StringValueWrapper(@"Create")
					, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// This block runs only when Text holds a StringFormatValueWrapper. It turns each
				// format value into a pair with an empty first item and the value, or an empty
				// string when the value is unset. For example, values "A" and an unset value give
				// ("", "A") and ("", ""). The pairs are serialized into the data-sentencevalues
				// attribute.
				if(this._lnkCreatePublicityAmendmentBoxLink.Text is StringFormatValueWrapper)
				{
					var valueSentences = new List<object>();
					var textValueWrapper = this._lnkCreatePublicityAmendmentBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in textValueWrapper.Values)
					{
						valueSentences.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._lnkCreatePublicityAmendmentBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSentences);
				}		
				// Clicking redirects to the Create action of PublicityAmendmentEdit in this
				// controller's area, passing the current page's URL and name as prevCtxUrl and
				// prevCtxLbl.
				this._lnkCreatePublicityAmendmentBoxLink.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger
					{
						Controller = this
						, AreaName = AREA_NAME
						, ControllerName = "PublicityAmendmentEdit"
						, ActionName = "Create"
						, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
							new MVCViewArgument()
							{
								// Model.CurrentUrl and Model.CurrentPageName are captured when the
								// link is built, so the Model must already be set and populated
								// before this initializer runs.
								Name = "prevCtxUrl"
								, Value = this.Model.CurrentUrl
							},new MVCViewArgument()
							{
								Name = "prevCtxLbl"
								, Value = this.Model.CurrentPageName
							}})
					}
				);
				// The ViewData key equals the link Id, which lets the view look the link up by the
				// same name it renders.
				ViewData["lnkCreatePublicityAmendmentBoxLink"] = this._lnkCreatePublicityAmendmentBoxLink;
				// The action name "PublicityAmendmentEdit.Create" matches the trigger's
				// ControllerName and ActionName. Keep them in step if the target action changes.
				GetServiceActionConfiguration(new string[]{"PublicityAmendmentEdit.Create"}, _lnkCreatePublicityAmendmentBoxLink);
			}
		}
		/// <summary>
		/// Method that initializes ActivateLinkBox target in PublicityAmendmentManagementModel
		/// </summary>
		/// <seealso cref="ActivateBoxLink" />
		public virtual void InitializeActivateBoxLinkElement()
		{
			// Same lazy pattern as the Create link; the target here is the bulk action controller
			// rather than the edit controller.
			if(_lnkActivateBoxLink == null)
			{
				_lnkActivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Tendering.PublicityAmendmentManagement.lnkActivateBoxLink")
				{
					Controller = this
					, Id = "lnkActivateBoxLink"
					, HelpText = new StringValueWrapper(@"Activate")
					, Title = new StringValueWrapper(@"Activate")
					, Text = new StringValueWrapper(@"Activate")
					, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if(this._lnkActivateBoxLink.Text is StringFormatValueWrapper)
				{
					var valueSentences = new List<object>();
					var textValueWrapper = this._lnkActivateBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in textValueWrapper.Values)
					{
						valueSentences.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSentences);
				}		
				// The Activate redirect carries four arguments: the two context values used by
				// Create, plus perspective and initAction so the bulk action knows which view and
				// init action the page was in.
				this._lnkActivateBoxLink.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger
					{
						Controller = this
						, AreaName = AREA_NAME
						, ControllerName = "PublicityAmendmentManagementBulkAction"
						, ActionName = "Activate"
						, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
							new MVCViewArgument()
							{
								// The perspective and initAction values below are interpolated
								// into strings at build time; a null CurrentPerspective or
								// InitAction becomes an empty string, and later changes to the
								// Model are not reflected.
								Name = "prevCtxUrl"
								, Value = this.Model.CurrentUrl
							},new MVCViewArgument()
							{
								Name = "prevCtxLbl"
								, Value = this.Model.CurrentPageName
							},new MVCViewArgument()
							{
								Name = "perspective"
								, Value = new StringValueWrapper($"{this.Model.CurrentPerspective}")
							},new MVCViewArgument()
							{
								Name = "initAction"
								, Value = new StringValueWrapper($"{this.Model.InitAction}")
							}})
					}
				);
				// Exposed to the view under its Id, like the other box links.
				ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;
				// "PublicityAmendmentManagementBulkAction.Activate" mirrors the trigger target
				// configured above.
				GetServiceActionConfiguration(new string[]{"PublicityAmendmentManagementBulkAction.Activate"}, _lnkActivateBoxLink);
			}
		}
		/// <summary>
		/// Method that initializes DeactivateLinkBox target in PublicityAmendmentManagementModel
		/// </summary>
		/// <seealso cref="DeactivateBoxLink" />
		public virtual void InitializeDeactivateBoxLinkElement()
		{
			// Built only once; identical in structure to the Activate link except for the texts,
			// Id and target action.
			if(_lnkDeactivateBoxLink == null)
			{
				_lnkDeactivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Tendering.PublicityAmendmentManagement.lnkDeactivateBoxLink")
				{
					Controller = this
					, Id = "lnkDeactivateBoxLink"
					, HelpText = new StringValueWrapper(@"Deactivate")
					, Title = new StringValueWrapper(@"Deactivate")
					, Text = new StringValueWrapper(@"Deactivate")
					, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if(this._lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
				{
					var valueSentences = new List<object>();
					var textValueWrapper = this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in textValueWrapper.Values)
					{
						valueSentences.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSentences);
				}		
				// Redirects to the Deactivate bulk action with the same four context arguments as
				// Activate.
				this._lnkDeactivateBoxLink.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger
					{
						Controller = this
						, AreaName = AREA_NAME
						, ControllerName = "PublicityAmendmentManagementBulkAction"
						, ActionName = "Deactivate"
						, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
							new MVCViewArgument()
							{
								Name = "prevCtxUrl"
								, Value = this.Model.CurrentUrl
							},new MVCViewArgument()
							{
								Name = "prevCtxLbl"
								, Value = this.Model.CurrentPageName
							},new MVCViewArgument()
							{
								Name = "perspective"
								, Value = new StringValueWrapper($"{this.Model.CurrentPerspective}")
							},new MVCViewArgument()
							{
								Name = "initAction"
								, Value = new StringValueWrapper($"{this.Model.InitAction}")
							}})
					}
				);
				// Exposed to the view under its Id.
				ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;
				// The action name must match the Deactivate trigger target above.
				GetServiceActionConfiguration(new string[]{"PublicityAmendmentManagementBulkAction.Deactivate"}, _lnkDeactivateBoxLink);
			}
		}
		/// <summary>
		/// Method that initializes DeleteLinkBox target in PublicityAmendmentManagementModel
		/// </summary>
		/// <seealso cref="DeleteBoxLink" />
		public virtual void InitializeDeleteBoxLinkElement()
		{
			// Built only once; same structure as the other bulk action links.
			if(_lnkDeleteBoxLink == null)
			{
				_lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Tendering.PublicityAmendmentManagement.lnkDeleteBoxLink")
				{
					Controller = this
					, Id = "lnkDeleteBoxLink"
					, HelpText = new StringValueWrapper(@"Delete")
					, Title = new StringValueWrapper(@"Delete")
					, Text = new StringValueWrapper(@"Delete")
					, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if(this._lnkDeleteBoxLink.Text is StringFormatValueWrapper)
				{
					var valueSentences = new List<object>();
					var textValueWrapper = this._lnkDeleteBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in textValueWrapper.Values)
					{
						valueSentences.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					this._lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSentences);
				}		
				// Redirects to the Delete bulk action with the same four context arguments. No
				// confirmation step is configured on this link itself.
				this._lnkDeleteBoxLink.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger
					{
						Controller = this
						, AreaName = AREA_NAME
						, ControllerName = "PublicityAmendmentManagementBulkAction"
						, ActionName = "Delete"
						, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
							new MVCViewArgument()
							{
								Name = "prevCtxUrl"
								, Value = this.Model.CurrentUrl
							},new MVCViewArgument()
							{
								Name = "prevCtxLbl"
								, Value = this.Model.CurrentPageName
							},new MVCViewArgument()
							{
								Name = "perspective"
								, Value = new StringValueWrapper($"{this.Model.CurrentPerspective}")
							},new MVCViewArgument()
							{
								Name = "initAction"
								, Value = new StringValueWrapper($"{this.Model.InitAction}")
							}})
					}
				);
				// Exposed to the view under its Id.
				ViewData["lnkDeleteBoxLink"] = this._lnkDeleteBoxLink;
				// The action name must match the Delete trigger target above.
				GetServiceActionConfiguration(new string[]{"PublicityAmendmentManagementBulkAction.Delete"}, _lnkDeleteBoxLink);
			}
		}
		/// <summary>
		/// Method used to initialize SeparatorCell1 target in PublicityAmendmentManagementModel
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			// Lazily creates the narrow spacer cell that sits between the options cell and the
			// folders cell in the boxes row.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				// A null is passed as the resource name and no Text or Title is set, so the cell
				// has only an Id, a 2% width and its parent row. The parent row field must already
				// be set, or ParentElement is null.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this
					, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1"
					, Width = new System.Web.UI.WebControls.Unit("2%")
					, ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}
		/// <summary>
		/// Method used to initialize BoxFoldersCell target in PublicityAmendmentManagementModel
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			// Guarded, so the folders box is created and added to ChildElements only on the first
			// call.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				// This cell takes 32% of the boxes row width.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this
					, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell"
					, Width = new System.Web.UI.WebControls.Unit("32%")
					, ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// ChildElements is replaced with a new empty collection before the box is added,
				// so the cell ends with exactly one child.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		
				// The box is built first so that a non-null widget is added to ChildElements on
				// the next line; the box's ParentElement points back to this cell only because the
				// cell field was assigned above.
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();		
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}
		/// <summary>
		/// Method used to initialize BoxFoldersBox target in PublicityAmendmentManagementModel
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			// Lazily creates the "Views" box that lists the perspective links.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// TranslatedTextFunction ignores folderName and wraps folderLabel unchanged. For
				// example, a folder labelled "Active" is shown as "Active" with no lookup.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this
					, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders"
					, ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
					, HelpText = new StringValueWrapper("")
					, Title = new StringValueWrapper("")
					, ReleaseName = "Community"
					, TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// The perspective links are built before the Fields.Add calls below so that none
				// of those adds receives a null link.
				InitializeLastModifiedPerspectiveBoxLinkElement();
				InitializeAllPerspectiveBoxLinkElement();
				InitializeActivePerspectiveBoxLinkElement();
				InitializeInactivePerspectiveBoxLinkElement();
				// The empty Title from the initializer is replaced with "Views".
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
		
				// Perspective links go into Fields in this order: LastModified, All, Active,
				// Inactive.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActivePerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInactivePerspectiveBoxLink);
			}
		}
		#endregion
	}
}
