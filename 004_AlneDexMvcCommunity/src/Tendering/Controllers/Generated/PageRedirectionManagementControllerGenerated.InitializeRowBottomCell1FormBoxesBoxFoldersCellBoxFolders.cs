/*
 * Builds, once per controller instance, the folders box in the bottom row of the
 * PageRedirectionManagement main table, along with the folder links it holds. The box initializer
 * creates the box widget, then calls the link initializers, then adds the link fields in a fixed
 * order, so each link exists before it is added. Each link initializer defined here builds one
 * link and attaches a click trigger. That trigger calls the Folder action over Ajax with the
 * model's perspective, its init action and a fixed folder name. The link is then registered in
 * ViewData and passed, with a matching key, to GetServiceActionConfiguration. Every initializer
 * defined here is guarded by a null check on its backing field, so repeated calls reuse the
 * existing element.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;

using AlneDex.Mvc.Community.Constants;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models.Base;
using AlneDex.Mvc.Community.Resources;

using AlneDex.CommonBusiness.Mvc.Mappings.Base;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.Types;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.ViewEnums;
using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.Receiver.Services.Contracts;

using Fenlalio.Translator.Mvc;

using Fenlalio.Translator.Services.Contracts;

using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
	{
		/// <summary>
		/// Builds the folders box on the first call and fills it with six links; later calls leave
		/// the box and its Fields untouched, so links are never added twice. The parent cell field
		/// is read at construction time, so it must already be initialized for the box to get a
		/// parent.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// One empty wrapper instance serves as both HelpText and Title; Title is replaced
				// below, while HelpText keeps the empty text.
				StringValueWrapper tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersStringWrapper = new StringValueWrapper("");
				// The translation callback ignores folderName and wraps the label as given, so a
				// folder labelled "Active" yields "Active" unchanged.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersStringWrapper,
					Title = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersStringWrapper,
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
				};

				// Each link initializer must run before its field is added below; otherwise the
				// field would still be null when passed to Fields.Add.
				InitializeLastModifiedPerspectiveBoxLinkElement();
				InitializeAllPerspectiveBoxLinkElement();
				InitializeActivePerspectiveBoxLinkElement();
				InitializeCanceledPerspectiveBoxLinkElement();
				InitializeScheduledPerspectiveBoxLinkElement();
				InitializeExpiredPerspectiveBoxLinkElement();

				// Assigned after the link initializers run, so the box ends up with this fixed
				// title rather than the empty wrapper set at construction.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Folders List");
				// The order of these Add calls fixes the order of the links in the box:
				// LastModified, All, Active, Canceled, Scheduled, Expired.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkCanceledPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkScheduledPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkExpiredPerspectiveBoxLink);
			}
		}

		/// <summary>
		/// Creates the Last Modified folder link once. The All, Active and Canceled initializers
		/// below follow the same steps and differ only in label, Id, folder name and configuration
		/// key.
		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			if (_lnkLastModifiedPerspectiveBoxLink == null)
			{
				// A single wrapper feeds HelpText, Title and Text, so all three show the same
				// label.
				StringValueWrapper lnkLastModifiedPerspectiveBoxLinkStringWrapper = new StringValueWrapper("Last Modified");
				_lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Tendering.PageRedirectionManagement.lnkLastModifiedPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkLastModifiedPerspectiveBoxLink",
					HelpText = lnkLastModifiedPerspectiveBoxLinkStringWrapper,
					Title = lnkLastModifiedPerspectiveBoxLinkStringWrapper,
					Text = lnkLastModifiedPerspectiveBoxLinkStringWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

                // Runs only when the link text is a format wrapper. Each of its values then
                // becomes an entry with an empty Type, and a value without HasValue becomes an
                // empty Text. For the values "3" and none, the list is
                // [{Type:"",Text:"3"},{Type:"",Text:""}].
                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentencePartsList = new List<object>();
                    var sentenceParts = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var v in sentenceParts.Values)
                    {
                        sentencePartsList.Add(new { Type = string.Empty, Text = v.HasValue ? v.Value : string.Empty });
                    }
                    // The entry list is serialized into the data-sentencevalues attribute of the
                    // rendered link.
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePartsList);
                }
				
				// A click sends an Ajax GET to this controller's Folder action in AREA_NAME and
				// blocks the form while the call runs. Perspective and init action are turned into
				// strings now, at initialization, so the click sends the values the model held
				// then, not at click time. Model must therefore be set before this method runs.
				_lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "PageRedirectionManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("LastModified") }
					}
				});

				// Stores the link in ViewData under its Id; any later entry with the same Id would
				// replace it.
				ViewData[_lnkLastModifiedPerspectiveBoxLink.Id] = _lnkLastModifiedPerspectiveBoxLink;
				// The key joins controller, action and folder name, matching the trigger's target
				// and its folderName argument.
				GetServiceActionConfiguration(new[] { "PageRedirectionManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Creates the All folder link once, by the same steps as the Last Modified link.
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			if (_lnkAllPerspectiveBoxLink == null)
			{
				StringValueWrapper lnkAllPerspectiveBoxLinkStringWrapper = new StringValueWrapper("All");
				_lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Tendering.PageRedirectionManagement.lnkAllPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkAllPerspectiveBoxLink",
					HelpText = lnkAllPerspectiveBoxLinkStringWrapper,
					Title = lnkAllPerspectiveBoxLinkStringWrapper,
					Text = lnkAllPerspectiveBoxLinkStringWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

                // Same format-wrapper handling as for Last Modified: each value becomes an entry,
                // and missing values become empty text.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentencePartsList = new List<object>();
                    var sentenceParts = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var v in sentenceParts.Values)
                    {
                        sentencePartsList.Add(new { Type = string.Empty, Text = v.HasValue ? v.Value : string.Empty });
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePartsList);
                }
				
				// The folderName "All" is what tells the Folder action which folder to load; the
				// other two arguments are captured from the model at this point.
				_lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "PageRedirectionManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("All") }
					}
				});

				ViewData[_lnkAllPerspectiveBoxLink.Id] = _lnkAllPerspectiveBoxLink;
				// The last segment of the key repeats the folderName sent by the trigger, so the
				// two should be changed together when a folder is renamed.
				GetServiceActionConfiguration(new[] { "PageRedirectionManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Creates the Active folder link once; a second call returns without touching the existing
		/// link or its triggers.
		/// </summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			if (_lnkActivePerspectiveBoxLink == null)
			{
				StringValueWrapper lnkActivePerspectiveBoxLinkStringWrapper = new StringValueWrapper("Active");
				_lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Tendering.PageRedirectionManagement.lnkActivePerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkActivePerspectiveBoxLink",
					HelpText = lnkActivePerspectiveBoxLinkStringWrapper,
					Title = lnkActivePerspectiveBoxLinkStringWrapper,
					Text = lnkActivePerspectiveBoxLinkStringWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

                // The attribute is written only for format-wrapper text, so a plain label leaves
                // data-sentencevalues unset.
                if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentencePartsList = new List<object>();
                    var sentenceParts = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var v in sentenceParts.Values)
                    {
                        sentencePartsList.Add(new { Type = string.Empty, Text = v.HasValue ? v.Value : string.Empty });
                    }
                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePartsList);
                }
				
				// Only the folderName argument, "Active", distinguishes this trigger from the
				// other folder links' triggers.
				_lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "PageRedirectionManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("Active") }
					}
				});

				// Registered under its own Id, so it does not overwrite the other folder links in
				// ViewData.
				ViewData[_lnkActivePerspectiveBoxLink.Id] = _lnkActivePerspectiveBoxLink;
				GetServiceActionConfiguration(new[] { "PageRedirectionManagement.Folder.Active" }, _lnkActivePerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Creates the Canceled folder link once, with the same label used for its help text, title
		/// and link text.
		/// </summary>
		public virtual void InitializeCanceledPerspectiveBoxLinkElement()
		{
			if (_lnkCanceledPerspectiveBoxLink == null)
			{
				StringValueWrapper lnkCanceledPerspectiveBoxLinkStringWrapper = new StringValueWrapper("Canceled");
				_lnkCanceledPerspectiveBoxLink = new MVCViewLink("Community.Tendering.PageRedirectionManagement.lnkCanceledPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkCanceledPerspectiveBoxLink",
					HelpText = lnkCanceledPerspectiveBoxLinkStringWrapper,
					Title = lnkCanceledPerspectiveBoxLinkStringWrapper,
					Text = lnkCanceledPerspectiveBoxLinkStringWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

                // Values lacking HasValue serialize as empty strings rather than being dropped, so
                // entry positions match the wrapper's value positions.
                if (_lnkCanceledPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentencePartsList = new List<object>();
                    var sentenceParts = _lnkCanceledPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var v in sentenceParts.Values)
                    {
                        sentencePartsList.Add(new { Type = string.Empty, Text = v.HasValue ? v.Value : string.Empty });
                    }
                    _lnkCanceledPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencePartsList);
                }
				
				// Because BlockForm is set, the form stays blocked until the Folder call for
				// "Canceled" completes.
				_lnkCanceledPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "PageRedirectionManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("Canceled") }
					}
				});

				ViewData[_lnkCanceledPerspectiveBoxLink.Id] = _lnkCanceledPerspectiveBoxLink;
				// The folder name in this key, "Canceled", matches the folderName argument in the
				// trigger above.
				GetServiceActionConfiguration(new[] { "PageRedirectionManagement.Folder.Canceled" }, _lnkCanceledPerspectiveBoxLink);
			}
		}
	}
}
