/*
 * Builds, on demand, the four perspective-box links of the buyer dossier management screen, each
 * of which opens one folder through the controller's Folder action. Every Initialize method
 * follows the same path. It returns at once if its link already exists; otherwise it creates the
 * link with one label for text, title and help, and attaches an Ajax GET click trigger carrying
 * the current perspective, the init action and a fixed folder name. It then publishes the link in
 * ViewData under its Id and passes it, with a folder-specific key, to
 * GetServiceActionConfiguration. The links live in backing fields that persist across calls, and
 * Model is read only on the first call, so it must be populated before then.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Startup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.Configuration;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.Mvc.Archive;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<Models.BuyerDossierManagementModel>
	{
		#region Perspectives
		#region UnderApprovalBuyerDossiersPerspectiveBox
		#region Link
		/// <summary>
		/// Lazily builds the Under Approval Buyer Dossiers link; once the field is set, later calls
		/// do nothing, so the link and its arguments stay exactly as first built.
		/// </summary>
		public virtual void InitializeUnderApprovalBuyerDossiersPerspectiveBoxLinkElement()
		{
			// The null check makes repeated calls harmless: a second call neither adds another
			// click trigger nor overwrites the ViewData entry.
			if (_lnkUnderApprovalBuyerDossiersPerspectiveBoxLink == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// always show the same label.
				var helpText = new StringValueWrapper("Under Approval Buyer Dossiers");
				_lnkUnderApprovalBuyerDossiersPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkUnderApprovalBuyerDossiersPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkUnderApprovalBuyerDossiersPerspectiveBoxLink",
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Only a format-string label carries placeholder values, and only then is a
				// data-sentencevalues attribute written; a plain label leaves the attribute unset.
				if (_lnkUnderApprovalBuyerDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper vw = _lnkUnderApprovalBuyerDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in vw.Values)
					{
						// Name is always empty and a value without HasValue becomes an empty
						// string; a wrapper with values x and a missing one yields
						// [{Name:"",Value:x},{Name:"",Value:""}].
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}

					// The list is serialized to JSON and stored as an element attribute so client
					// code can read the placeholder values.
					_lnkUnderApprovalBuyerDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
					// The trigger targets BuyerDossierManagement/Folder in this controller's area
					// with an Ajax GET, and BlockForm is set so the form is blocked while the
					// request runs.
					_lnkUnderApprovalBuyerDossiersPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierManagement",
						ActionName = "Folder",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new[]
						{
							new MVCViewArgument()
							{
								// CurrentPerspective and InitAction are converted to strings here,
								// at build time, so a later change to Model does not reach this
								// link; a null Model throws at this point.
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name = "folderName",
								Value = new StringValueWrapper("UnderApprovalBuyerDossiers")
							},
						})
					});
				// The ViewData key is the same string as the link's Id, so element and entry share
				// one name.
				ViewData["lnkUnderApprovalBuyerDossiersPerspectiveBoxLink"] = _lnkUnderApprovalBuyerDossiersPerspectiveBoxLink;
				// The key joins controller, action and folder name with dots; its last part must
				// stay equal to the folderName argument above for the link and its configuration
				// to refer to the same folder.
				GetServiceActionConfiguration(new[] { "BuyerDossierManagement.Folder.UnderApprovalBuyerDossiers" }, _lnkUnderApprovalBuyerDossiersPerspectiveBoxLink);
			}
		}
		#endregion
		#endregion
		#region UnderApprovalRequestPerspectiveBox
		#region Link
		/// <summary>
		/// Same steps as the Under Approval Buyer Dossiers link; only the label "Under Approval
		/// Requests", the Id and the folder name UnderApprovalRequest differ.
		/// </summary>
		public virtual void InitializeUnderApprovalRequestPerspectiveBoxLinkElement()
		{
			// Guard against rebuilding, so the trigger is added at most once per controller
			// instance.
			if (_lnkUnderApprovalRequestPerspectiveBoxLink == null)
			{
				var helpText = new StringValueWrapper("Under Approval Requests");
				_lnkUnderApprovalRequestPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkUnderApprovalRequestPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkUnderApprovalRequestPerspectiveBoxLink",
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// As above, placeholder values are exported only for a format-string label.
				if (_lnkUnderApprovalRequestPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper vw = _lnkUnderApprovalRequestPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in vw.Values)
					{
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}

					_lnkUnderApprovalRequestPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
					// Same Ajax GET to Folder with the form blocked; only the folderName argument
					// selects a different folder.
					_lnkUnderApprovalRequestPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierManagement",
						ActionName = "Folder",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new[]
						{
							new MVCViewArgument()
							{
								// Captured once at build time, like the other links' perspective
								// values.
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name = "folderName",
								Value = new StringValueWrapper("UnderApprovalRequest")
							},
						})
					});
				ViewData["lnkUnderApprovalRequestPerspectiveBoxLink"] = _lnkUnderApprovalRequestPerspectiveBoxLink;
				// The key ends in UnderApprovalRequest, matching the folderName sent on click.
				GetServiceActionConfiguration(new[] { "BuyerDossierManagement.Folder.UnderApprovalRequest" }, _lnkUnderApprovalRequestPerspectiveBoxLink);
			}
		}
		#endregion
		#endregion
		#region ActiveBuyerDossiersPerspectiveBox
		#region Link
		/// <summary>
		/// Same construction for the Active Buyer Dossiers link, opening folder
		/// ActiveBuyerDossiers.
		/// </summary>
		public virtual void InitializeActiveBuyerDossiersPerspectiveBoxLinkElement()
		{
			// Skips all work when the link was already built earlier in this controller's life.
			if (_lnkActiveBuyerDossiersPerspectiveBoxLink == null)
			{
				var helpText = new StringValueWrapper("Active Buyer Dossiers");
				_lnkActiveBuyerDossiersPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkActiveBuyerDossiersPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkActiveBuyerDossiersPerspectiveBoxLink",
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Writes data-sentencevalues only for a format-string label, exactly as the other
				// links do.
				if (_lnkActiveBuyerDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper vw = _lnkActiveBuyerDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in vw.Values)
					{
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}

					_lnkActiveBuyerDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
					// Clicking requests the Folder action by Ajax GET with the form blocked.
					_lnkActiveBuyerDossiersPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierManagement",
						ActionName = "Folder",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new[]
						{
							new MVCViewArgument()
							{
								// Perspective and init action are fixed as strings when this link
								// is first built.
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name = "folderName",
								Value = new StringValueWrapper("ActiveBuyerDossiers")
							},
						})
					});
				// Published under its Id, like the other links.
				ViewData["lnkActiveBuyerDossiersPerspectiveBoxLink"] = _lnkActiveBuyerDossiersPerspectiveBoxLink;
				// Configuration key ends in ActiveBuyerDossiers, the same folder name the trigger
				// sends.
				GetServiceActionConfiguration(new[] { "BuyerDossierManagement.Folder.ActiveBuyerDossiers" }, _lnkActiveBuyerDossiersPerspectiveBoxLink);
			}
		}
		#endregion
		#endregion
		#region PublishedBuyerDossiersPerspectiveBox
		#region Link
		/// <summary>
		/// Same construction for the Published Buyer Dossiers link, opening folder
		/// PublishedBuyerDossiers; it is the last of the four.
		/// </summary>
		public virtual void InitializePublishedBuyerDossiersPerspectiveBoxLinkElement()
		{
			// Null check keeps this method safe to call more than once per request.
			if (_lnkPublishedBuyerDossiersPerspectiveBoxLink == null)
			{
				var helpText = new StringValueWrapper("Published Buyer Dossiers");
				_lnkPublishedBuyerDossiersPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkPublishedBuyerDossiersPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkPublishedBuyerDossiersPerspectiveBoxLink",
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Placeholder values become a JSON attribute only for a format-string label.
				if (_lnkPublishedBuyerDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper vw = _lnkPublishedBuyerDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in vw.Values)
					{
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}

					_lnkPublishedBuyerDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
					// Ajax GET to Folder with the form blocked, like its three siblings.
					_lnkPublishedBuyerDossiersPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierManagement",
						ActionName = "Folder",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new[]
						{
							new MVCViewArgument()
							{
								// As with the other links, values from Model are captured only on
								// first build.
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name = "folderName",
								Value = new StringValueWrapper("PublishedBuyerDossiers")
							},
						})
					});
				// Stored in ViewData under the link's Id.
				ViewData["lnkPublishedBuyerDossiersPerspectiveBoxLink"] = _lnkPublishedBuyerDossiersPerspectiveBoxLink;
				// Key ends in PublishedBuyerDossiers, matching the folderName argument; renaming
				// the folder means changing both.
				GetServiceActionConfiguration(new[] { "BuyerDossierManagement.Folder.PublishedBuyerDossiers" }, _lnkPublishedBuyerDossiersPerspectiveBoxLink);
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
