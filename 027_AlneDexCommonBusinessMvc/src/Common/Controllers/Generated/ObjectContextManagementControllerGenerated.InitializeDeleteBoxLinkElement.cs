/*
 * Builds part of the view-element tree for the object context management page: a Delete link, two
 * cells of the form's boxes row, and a link box that groups perspective folder links. Each
 * initializer is lazy and builds its element only while its backing field is null, so a repeated
 * call changes nothing and adds no second trigger or child. The box folders cell calls the box
 * initializer, and the box calls the link initializers before adding those links to its Fields in
 * a fixed order. The links copy Model values into their trigger arguments when they are built, so
 * Model must be populated first.
 */
#region Using Directives

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Site.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Site.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Site.Services.Contracts.Exceptions.Construct;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Services.MvcService;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Menus;
using Fenlalio.CommonLibrary.Services.Contracts.Models.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Models.Domain.Atoms;
using Fenlalio.CommonLibrary.Services.Contracts.Models.Domain.Interface.Atoms;
using Fenlalio.CommonLibrary.Services.Contracts.Models.Domain.Interface.RootUnit;
using Fenlalio.CommonLibrary.Services.Contracts.RetrieveTypes;
using AlneDex.CommonBusiness.Mvc.Common.Models;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	///		Management controller for the Entity artifact type
	/// </summary>
	public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
	{
		#region Methods

		#region View element initializers

		#region Delete Box Link

		/// <summary>
		/// 	Initializes Delete Box Link view element <see cref="MVCViewLink"/>
		/// </summary>
		public virtual void InitializeDeleteBoxLinkElement()
		{
			// The null check makes this a one-time build; a later change to Model does not reach
			// an already built link.
			if (_lnkDeleteBoxLink == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				var lnkDeleteBoxLinkWapper = new StringValueWrapper("Delete");
				// The constructor string is a qualified key, separate from the short Id used for
				// ViewData and the HTML id.
				_lnkDeleteBoxLink = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkDeleteBoxLink")
				{
					Controller = this,
					Id = "lnkDeleteBoxLink",
					HelpText = lnkDeleteBoxLinkWapper,
					Title = lnkDeleteBoxLinkWapper,
					Text = lnkDeleteBoxLinkWapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

				// This branch runs only when the link text is a format wrapper; a plain string
				// wrapper leaves the attribute unset.
				if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var c_sf_vm_attr = (StringFormatValueWrapper)_lnkDeleteBoxLink.Text;
					foreach (var c_sf_v in c_sf_vm_attr.Values)
					{
						// Each format value becomes an object with an empty Before and its value,
						// or an empty string where HasValue is false; values [5, none] give
						// [{Before:"",Value:5},{Before:"",Value:""}].
						sentenceValues.Add(new
						{
							Before = string.Empty,
							Value = c_sf_v.HasValue ? c_sf_v.Value : string.Empty
						});
					}

					// The list is serialized for an HTML attribute, so client script can read the
					// sentence values from the rendered link.
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The Delete link redirects to the Delete action of the
				// ObjectContextManagementBulkAction controller in the literal "common" area, not
				// to AREA_NAME as the folder links do.
				_lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = "common",
					ControllerName = "ObjectContextManagementBulkAction",
					ActionName = "Delete",
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// prevCtxUrl and prevCtxLbl take the current page URL and name from
							// Model so the target action receives the page it came from.
							Name = "prevCtxUrl",
							Value = Model.CurrentUrl
						},
						new MVCViewArgument
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName
						},
						new MVCViewArgument
						{
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
					}
				});

				// The ViewData key matches the element Id, which lets the view look the link up by
				// that name.
				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
				// The key passed here names the same controller and action as the trigger, in the
				// form controller.action.
				GetServiceActionConfiguration(new[] { "ObjectContextManagementBulkAction.Delete", }, _lnkDeleteBoxLink);
			}
		}
	
		#endregion

		#region Main Table Row Bottom Cell 1 Form Boxes Separator Cell 1

		/// <summary>
		/// 	Initializes Main Table Row Bottom Cell 1 Form Boxes Separator Cell 1 view element <see cref="MVCViewTableCell"/>
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			// The cell's ParentElement is read from the boxes row field when the cell is built, so
			// that row must be initialized first or the parent stays null.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				// The width "2%" is parsed by Unit as a percentage.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}

		#endregion

		#region Main Table Row Bottom Cell 1 Form Boxes Box Folders Cell

		/// <summary>
		/// 	Initializes Main Table Row Bottom Cell 1 Form Boxes Box Folders Cell view element <see cref="MVCViewTableCell"/>
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				// This cell takes 32% of the row width and has the same parent row as the
				// separator cell.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// The child collection is created before the box is added, so the Add below has a
				// list to write into.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				 // This call fills the box field if it is still null, so the field is set when the
				 // next step reads it.
				 InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

				{
					// The box is added once, inside the outer null check, so repeated calls do not
					// duplicate it.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
				}
			}
		}

		/// <summary>
		/// 	Initializes Main Table Row Bottom Cell 1 Form Boxes Box Folders Cell Box Folders view element <see cref="MVCViewLinkBoxWidget"/>
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// An empty label first fills both HelpText and Title; Title is replaced with
				// "Views" further down while HelpText stays empty.
				var tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersLabelWrapper = new StringValueWrapper("");
				// TranslatedTextFunction ignores the folder name and wraps the folder label
				// unchanged, so labels are shown as given.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersLabelWrapper,
					Title = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersLabelWrapper,
					ReleaseName = "CommonBusiness",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};

				// The links must exist before they are added to Fields, so these calls come first;
				// each returns at once if its link is already built.
				InitializeLastModifiedPerspectiveBoxLinkElement();
				InitializeAllPerspectiveBoxLinkElement();
				InitializeActivePerspectiveBoxLinkElement();
				InitializeInactivePerspectiveBoxLinkElement();

				// Setting Title after construction overrides the empty label given in the
				// initializer.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				// Fields receive the links in this order: Last Modified, All, Active, Inactive.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
			}
		}

		#endregion

		#region Last Modified Perspective Box Link

		/// <summary>
		/// 	Initializes Last Modified Perspective Box Link view element <see cref="MVCViewLink"/>
		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			if (_lnkLastModifiedPerspectiveBoxLink == null)
			{
				// The text "Last Modified" is also used as the title and help text.
				var lnkLastModifiedPerspectiveBoxLinkWapper = new StringValueWrapper("Last Modified");
				_lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkLastModifiedPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkLastModifiedPerspectiveBoxLink",
					HelpText = lnkLastModifiedPerspectiveBoxLinkWapper,
					Title = lnkLastModifiedPerspectiveBoxLinkWapper,
					Text = lnkLastModifiedPerspectiveBoxLinkWapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

				// Same sentence-values step as the Delete link, skipped when the text is a plain
				// string wrapper.
				if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var c_sf_vm_attr = (StringFormatValueWrapper)_lnkLastModifiedPerspectiveBoxLink.Text;
					foreach (var c_sf_v in c_sf_vm_attr.Values)
					{
						sentenceValues.Add(new
						{
							Before = string.Empty,
							Value = c_sf_v.HasValue ? c_sf_v.Value : string.Empty
						});
					}

					_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Unlike the Delete redirect, this trigger calls the Folder action of the same
				// controller over Ajax with GET, and BlockForm is set while the call runs.
				_lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ObjectContextManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument
						{
							// The perspective and initAction arguments are strings taken from
							// ToString() at build time; folderName "LastModified" has no space,
							// unlike the displayed text.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "folderName",
							Value = new StringValueWrapper("LastModified")
						},
					}
				});

				// Stored under its Id in ViewData, as with the other links.
				ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
				// The key adds the folder name to controller and action, so each folder link has
				// its own key.
				GetServiceActionConfiguration(new[] { "ObjectContextManagement.Folder.LastModified", }, _lnkLastModifiedPerspectiveBoxLink);
			}
		}
	
		#endregion

		#region All Perspective Box Link

		/// <summary>
		/// 	Initializes All Perspective Box Link view element <see cref="MVCViewLink"/>
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			if (_lnkAllPerspectiveBoxLink == null)
			{
				// The text "All" is used as the label and also as the folderName argument below.
				var lnkAllPerspectiveBoxLinkWapper = new StringValueWrapper("All");
				_lnkAllPerspectiveBoxLink = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkAllPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkAllPerspectiveBoxLink",
					HelpText = lnkAllPerspectiveBoxLinkWapper,
					Title = lnkAllPerspectiveBoxLinkWapper,
					Text = lnkAllPerspectiveBoxLinkWapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

				// Same sentence-values step; it only runs for format wrappers.
				if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var c_sf_vm_attr = (StringFormatValueWrapper)_lnkAllPerspectiveBoxLink.Text;
					foreach (var c_sf_v in c_sf_vm_attr.Values)
					{
						sentenceValues.Add(new
						{
							Before = string.Empty,
							Value = c_sf_v.HasValue ? c_sf_v.Value : string.Empty
						});
					}

					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Same Ajax GET call to Folder as the Last Modified link; only the folderName
				// argument differs.
				_lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ObjectContextManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument
						{
							// Perspective and initAction are copied from Model here, as in the
							// other folder links.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "folderName",
							Value = new StringValueWrapper("All")
						},
					}
				});

				// Published in ViewData under the link Id.
				ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
				// The key ends in the folder name All.
				GetServiceActionConfiguration(new[] { "ObjectContextManagement.Folder.All", }, _lnkAllPerspectiveBoxLink);
			}
		}
	
		#endregion

		#region Active Perspective Box Link

		/// <summary>
		/// 	Initializes Active Perspective Box Link view element <see cref="MVCViewLink"/>
		/// </summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			if (_lnkActivePerspectiveBoxLink == null)
			{
				// The text "Active" is also the folderName argument below.
				var lnkActivePerspectiveBoxLinkWapper = new StringValueWrapper("Active");
				_lnkActivePerspectiveBoxLink = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkActivePerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkActivePerspectiveBoxLink",
					HelpText = lnkActivePerspectiveBoxLinkWapper,
					Title = lnkActivePerspectiveBoxLinkWapper,
					Text = lnkActivePerspectiveBoxLinkWapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

				// Same sentence-values step as the other links.
				if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var c_sf_vm_attr = (StringFormatValueWrapper)_lnkActivePerspectiveBoxLink.Text;
					foreach (var c_sf_v in c_sf_vm_attr.Values)
					{
						sentenceValues.Add(new
						{
							Before = string.Empty,
							Value = c_sf_v.HasValue ? c_sf_v.Value : string.Empty
						});
					}

					_lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The same Folder call with folderName "Active"; UseAjax and BlockForm match the
				// sibling links.
				_lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ObjectContextManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument
						{
							// The argument order matches the sibling links: perspective,
							// initAction, then folderName.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "folderName",
							Value = new StringValueWrapper("Active")
						},
					}
				});

				// Published in ViewData under the link Id, like its siblings.
				ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
				// The key ends in the folder name Active.
				GetServiceActionConfiguration(new[] { "ObjectContextManagement.Folder.Active", }, _lnkActivePerspectiveBoxLink);
			}
		}
	
		#endregion

		#endregion

		#endregion
	}
}
