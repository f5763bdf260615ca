/*
 * Builds, on first request only, the view elements for one slice of the video tutorial management
 * page: a Delete link, two cells in the boxes row, and a "Views" link box that holds four folder
 * links. Each Initialize method checks its own backing field and returns at once if the element
 * already exists, so calls can repeat without rebuilding anything. Container methods call the
 * Initialize methods of their children before adding them, and cells read their parent field when
 * created. Links are also published in ViewData under their Id and passed with a service-action
 * key to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security.AntiXss;
using System.Dynamic;

using s = System.String;
using u = Fenlalio.CommonLibrary.Helpers.ObjectHelper;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Enums;


namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	/// <summary>
	/// Custom Mvc VideoTutorialManagement controller.
	/// </summary>
	public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>
	{
		///<summary>
		///Initializes lnkDeleteBoxLink.
		///</summary>
		public virtual void InitializeDeleteBoxLinkElement()
		{
			// Lazy guard: once the field is set, later calls do nothing, so the link and its click
			// trigger are built and registered only once per controller instance.
			if(_lnkDeleteBoxLink == null)
			{
				// One wrapper instance is shared by help text, title and text, so all three show
				// the same label.
				var textWrapper = new StringValueWrapper("Delete");
				// The dotted string passed to the constructor is separate from the Id below; both
				// are kept as written.
				_lnkDeleteBoxLink = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.lnkDeleteBoxLink")
				{
					Controller = this,
					Id = "lnkDeleteBoxLink",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate always yields false, so the link never opens in a new
						// window.
						return false;
					}),
				};

				// Runs only when the link text is a StringFormatValueWrapper; for any other
				// wrapper type no data-sentencevalues attribute is written.
				if(_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
				{
					var values = new System.Collections.Generic.List<object>();
					var wrapper = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;

					// Each format value becomes one entry; a value without HasValue is written as
					// an empty string, and every entry gets an empty format.
					foreach(var value in wrapper.Values)
					{
						values.Add(new {
							format = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					// The list is serialized by JsonHelper for use as an HTML attribute and stored
					// under data-sentencevalues.
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// Unlike the folder links, this trigger redirects to the Delete action of the
				// VideoTutorialManagementBulkAction controller instead of calling an action over
				// Ajax.
				_lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "VideoTutorialManagementBulkAction",
					ActionName = "Delete",
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument
					{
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
					})
				});

				// Storing the link under its Id lets the view retrieve it from ViewData.
				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
				// The key names the bulk-action controller and action that the click trigger
				// targets.
				GetServiceActionConfiguration(new string[]{"VideoTutorialManagementBulkAction.Delete"}, _lnkDeleteBoxLink);
			}
		}

		///<summary>
		///Initializes tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1.
		///</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				// ParentElement is read when this runs, so the trBoxes row field has to be
				// initialized earlier for the cell to get a parent.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
		}

		///<summary>
		///Initializes tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell.
		///</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};

				// The collection has to exist before the child is added two lines below.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called before the Add so the box field is set when it is added to the cell.
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}

		///<summary>
		///Initializes tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders.
		///</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			// Same lazy guard; the folders cell also calls this method, and the repeat call does
			// nothing.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// The empty wrapper serves only as the initial help text and title; the title is
				// replaced with "Views" below.
				var textWrapper = new StringValueWrapper(String.Empty);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = textWrapper,
					Title = textWrapper,
					ReleaseName = "Community",
					TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); },
				};

				// All four links must be initialized before the Fields.Add calls below, or null
				// fields would be added.
				InitializeLastModifiedPerspectiveBoxLinkElement();
				InitializeAllPerspectiveBoxLinkElement();
				InitializeActivePerspectiveBoxLinkElement();
				InitializeInactivePerspectiveBoxLinkElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				// The order of these Add calls sets the order of the links in the box: Last
				// Modified, All, Active, Inactive.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
			}
		}

		///<summary>
		///Initializes lnkLastModifiedPerspectiveBoxLink.
		///</summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			// Same lazy guard as the Delete link; the folder links differ only in label, Id,
			// folderName and configuration key.
			if(_lnkLastModifiedPerspectiveBoxLink == null)
			{
				var textWrapper = new StringValueWrapper("Last Modified");
				_lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.lnkLastModifiedPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkLastModifiedPerspectiveBoxLink",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					}),
				};

				if(_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var values = new System.Collections.Generic.List<object>();
					var wrapper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;

					foreach(var value in wrapper.Values)
					{
						values.Add(new {
							format = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// Clicking calls the Folder action of this controller with an Ajax GET, with
				// BlockForm set, rather than redirecting.
				_lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "VideoTutorialManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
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
					new MVCViewArgument
					{
						Name = "folderName",
						Value = new StringValueWrapper("LastModified")
					})
				});

				ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
				// The key is built from controller, action and folder name, here
				// "VideoTutorialManagement.Folder.LastModified".
				GetServiceActionConfiguration(new string[]{"VideoTutorialManagement.Folder.LastModified"}, _lnkLastModifiedPerspectiveBoxLink);
			}
		}

		///<summary>
		///Initializes lnkAllPerspectiveBoxLink.
		///</summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			if(_lnkAllPerspectiveBoxLink == null)
			{
				var textWrapper = new StringValueWrapper("All");
				_lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.lnkAllPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkAllPerspectiveBoxLink",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					}),
				};

				if(_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var values = new System.Collections.Generic.List<object>();
					var wrapper = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;

					foreach(var value in wrapper.Values)
					{
						values.Add(new {
							format = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// Same Ajax GET to the Folder action as the other folder links; only folderName
				// "All" differs.
				_lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "VideoTutorialManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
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
					new MVCViewArgument
					{
						Name = "folderName",
						Value = new StringValueWrapper("All")
					})
				});

				ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
				// Configuration key for this link's folder, following the same
				// controller.action.folder pattern.
				GetServiceActionConfiguration(new string[]{"VideoTutorialManagement.Folder.All"}, _lnkAllPerspectiveBoxLink);
			}
		}

		///<summary>
		///Initializes lnkActivePerspectiveBoxLink.
		///</summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			if(_lnkActivePerspectiveBoxLink == null)
			{
				var textWrapper = new StringValueWrapper("Active");
				_lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.lnkActivePerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkActivePerspectiveBoxLink",
					HelpText = textWrapper,
					Title = textWrapper,
					Text = textWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					}),
				};

				if(_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var values = new System.Collections.Generic.List<object>();
					var wrapper = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;

					foreach(var value in wrapper.Values)
					{
						values.Add(new {
							format = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					_lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// Folder trigger with folderName "Active"; perspective and initAction are again
				// captured from the Model on first call.
				_lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "VideoTutorialManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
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
					new MVCViewArgument
					{
						Name = "folderName",
						Value = new StringValueWrapper("Active")
					})
				});

				ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
				// Configuration key for the Active folder link, matching its folderName argument.
				GetServiceActionConfiguration(new string[]{"VideoTutorialManagement.Folder.Active"}, _lnkActivePerspectiveBoxLink);
			}
		}
	}
}
