/*
 * Builds four clickable folder links for the procedure-reply perspective box: under approval,
 * approved, rejected and accepted. The four methods are identical except for the label, the folder
 * name and the configuration key. Each one creates its link lazily and stores it in a backing
 * field. It attaches an Ajax GET trigger that calls the Folder action of ProcedureReplyManagement,
 * publishes the link in ViewData under its Id, and finally applies the service action
 * configuration for its folder. The trigger arguments read Model when the method runs, so Model
 * must already be set before any of these methods is called.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the base class for all controllers, that work with BusinessLine interface.
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region UnderApprovalProcedureRepliesPerspectiveBoxLink
        /// <summary>
        /// Initializes the lnkUnderApprovalProcedureRepliesPerspectiveBoxLink element
        /// </summary>
        public virtual void InitializeUnderApprovalProcedureRepliesPerspectiveBoxLinkElement()
        {
            // Returning early when the link already exists makes repeated calls harmless. A second
            // call adds no further OnClick trigger, does not replace the ViewData entry and does
            // not rerun the service configuration.
            if (_lnkUnderApprovalProcedureRepliesPerspectiveBoxLink != null) return;

            // The same wrapper instance is assigned to HelpText, Title and Text, so all three show
            // the same literal label.
            StringValueWrapper helpText = new StringValueWrapper(@"UnderApproval");

            // The constructor receives the fully qualified element key, while Id holds the short
            // name that is also used as the ViewData key below. OpenInNewWindow is a delegate that
            // returns false on every evaluation.
            this._lnkUnderApprovalProcedureRepliesPerspectiveBoxLink = new MVCViewLink(@"BusinessLine.Tendering.ProcedureReplyManagement.lnkUnderApprovalProcedureRepliesPerspectiveBoxLink")
            {
                Controller = this,
                Id = @"lnkUnderApprovalProcedureRepliesPerspectiveBoxLink",
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };

            // The branch runs only when the object held in Text is a StringFormatValueWrapper at
            // run time. It depends on the runtime type of the wrapper assigned just above, not on
            // the label text.
            if (_lnkUnderApprovalProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                List<object> lnkUnderApprovalProcedureRepliesPerspectiveBoxLinkValues = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = _lnkUnderApprovalProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                // Each format value becomes one entry, in the same order and with the same count
                // as Values. For example, two wrappers, the first holding 5 and the second holding
                // nothing, give the entries key "" value 5 and key "" value "".
                foreach (var valueWrapper in stringFormatWrapper.Values)
                {
                    lnkUnderApprovalProcedureRepliesPerspectiveBoxLinkValues.Add(new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                // The attribute is written whenever the branch runs, including when Values is
                // empty. It carries the entries to the rendered element as serialized JSON.
                _lnkUnderApprovalProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkUnderApprovalProcedureRepliesPerspectiveBoxLinkValues);
            }

            // Set element triggers
            _lnkUnderApprovalProcedureRepliesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureReplyManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
					{
						// Perspective and initAction are converted to strings now. The click
						// therefore sends the values the model had when the link was built, not
						// the values at click time. docUniqueIdentifier passes the model's own
						// value object, and folderName is a fixed literal that selects the folder.
						Name = @"perspective",
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument
					{
                        Name = @"initAction",
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					},
					new MVCViewArgument
					{
						Name = @"docUniqueIdentifier",
						Value = Model.DocUniqueIdentifier
					},
                    new MVCViewArgument
					{
						Name = @"folderName",
						Value = new StringValueWrapper(@"UnderApprovalProcedureReplies")
					}
                }
            });
            
            // The link is stored only after its trigger has been added, so a view reading this
            // entry gets the complete element.
            this.ViewData["lnkUnderApprovalProcedureRepliesPerspectiveBoxLink"] = _lnkUnderApprovalProcedureRepliesPerspectiveBoxLink;

            // The key has the form controller.action.folder and is passed in a one-element list
            // together with the finished link. This runs last, so any change it makes applies to
            // the same instance already placed in ViewData.
            GetServiceActionConfiguration(new List<string>() { "ProcedureReplyManagement.Folder.UnderApprovalProcedureReplies" }, _lnkUnderApprovalProcedureRepliesPerspectiveBoxLink);
        }
        #endregion

        #region ApprovedProcedureRepliesPerspectiveBoxLink
        /// <summary>
        /// Initializes the lnkApprovedProcedureRepliesPerspectiveBoxLink element
        /// </summary>
        public virtual void InitializeApprovedProcedureRepliesPerspectiveBoxLinkElement()
        {
            // The same lazy guard applies here: once the approved link exists, later calls change
            // nothing.
            if (_lnkApprovedProcedureRepliesPerspectiveBoxLink != null) return;

            // The approved label serves as help text, title and visible text alike.
            StringValueWrapper helpText = new StringValueWrapper(@"Approved");

            // The element key and Id follow the same pattern as the other links, with only the
            // folder word changed.
            this._lnkApprovedProcedureRepliesPerspectiveBoxLink = new MVCViewLink(@"BusinessLine.Tendering.ProcedureReplyManagement.lnkApprovedProcedureRepliesPerspectiveBoxLink")
            {
                Controller = this,
                Id = @"lnkApprovedProcedureRepliesPerspectiveBoxLink",
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };

            // The format-value attribute is produced only when Text is a StringFormatValueWrapper,
            // exactly as for the under-approval link.
            if (_lnkApprovedProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                List<object> lnkApprovedProcedureRepliesPerspectiveBoxLinkValues = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = _lnkApprovedProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                // Wrappers without a value contribute an empty string, so the entry count always
                // equals the number of format values.
                foreach (var valueWrapper in stringFormatWrapper.Values)
                {
                    lnkApprovedProcedureRepliesPerspectiveBoxLinkValues.Add(new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                _lnkApprovedProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkApprovedProcedureRepliesPerspectiveBoxLinkValues);
            }

            // Set element triggers
            _lnkApprovedProcedureRepliesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureReplyManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
					{
						// Only folderName differs from the other triggers. Perspective, initAction
						// and the document identifier come from Model at build time.
						Name = @"perspective",
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument
					{
                        Name = @"initAction",
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					},
					new MVCViewArgument
					{
						Name = @"docUniqueIdentifier",
						Value = Model.DocUniqueIdentifier
					},
                    new MVCViewArgument
					{
						Name = @"folderName",
						Value = new StringValueWrapper(@"ApprovedProcedureReplies")
					}
                }
            });

            // The ViewData key equals the link Id.
            this.ViewData["lnkApprovedProcedureRepliesPerspectiveBoxLink"] = _lnkApprovedProcedureRepliesPerspectiveBoxLink;

            // The configuration key names the ApprovedProcedureReplies folder and matches the
            // folderName argument of the trigger.
            GetServiceActionConfiguration(new List<string>() { "ProcedureReplyManagement.Folder.ApprovedProcedureReplies" }, _lnkApprovedProcedureRepliesPerspectiveBoxLink);
        }
        #endregion

        #region RejectedProcedureRepliesPerspectiveBoxLink
        /// <summary>
        /// Initializes the lnkRejectedProcedureRepliesPerspectiveBoxLink element
        /// </summary>
        public virtual void InitializeRejectedProcedureRepliesPerspectiveBoxLinkElement()
        {
            // A non-null field means the rejected link was already built, and the method then
            // leaves it unchanged.
            if (_lnkRejectedProcedureRepliesPerspectiveBoxLink != null) return;

            // The rejected label is the single text source for the link's help text, title and
            // text.
            StringValueWrapper helpText = new StringValueWrapper(@"Rejected");

            this._lnkRejectedProcedureRepliesPerspectiveBoxLink = new MVCViewLink(@"BusinessLine.Tendering.ProcedureReplyManagement.lnkRejectedProcedureRepliesPerspectiveBoxLink")
            {
                Controller = this,
                Id = @"lnkRejectedProcedureRepliesPerspectiveBoxLink",
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };

            // The serialization step is the same as in the other methods and depends only on the
            // runtime type of Text.
            if (_lnkRejectedProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                List<object> lnkRejectedProcedureRepliesPerspectiveBoxLinkValues = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = _lnkRejectedProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                // Each format value maps to one key/value entry with an empty key. A value that is
                // not set is replaced by an empty string.
                foreach (var valueWrapper in stringFormatWrapper.Values)
                {
                    lnkRejectedProcedureRepliesPerspectiveBoxLinkValues.Add(new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                _lnkRejectedProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkRejectedProcedureRepliesPerspectiveBoxLinkValues);
            }

            // Set element triggers
            _lnkRejectedProcedureRepliesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureReplyManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
					{
						// The trigger requests the RejectedProcedureReplies folder through an Ajax
						// GET that blocks the form. The model values are captured as strings when
						// the method runs.
						Name = @"perspective",
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument
					{
                        Name = @"initAction",
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					},
					new MVCViewArgument
					{
						Name = @"docUniqueIdentifier",
						Value = Model.DocUniqueIdentifier
					},
                    new MVCViewArgument
					{
						Name = @"folderName",
						Value = new StringValueWrapper(@"RejectedProcedureReplies")
					}
                }
            });

            // Views look the element up under this key, which is identical to its Id.
            this.ViewData["lnkRejectedProcedureRepliesPerspectiveBoxLink"] = _lnkRejectedProcedureRepliesPerspectiveBoxLink;

            // Service configuration for the rejected folder is applied after the link is
            // registered.
            GetServiceActionConfiguration(new List<string>() { "ProcedureReplyManagement.Folder.RejectedProcedureReplies" }, _lnkRejectedProcedureRepliesPerspectiveBoxLink);
        }
        #endregion

        #region AcceptedProcedureRepliesPerspectiveBoxLink
        /// <summary>
        /// Initializes the lnkAcceptedProcedureRepliesPerspectiveBoxLink element
        /// </summary>
        public virtual void InitializeAcceptedProcedureRepliesPerspectiveBoxLinkElement()
        {
            // The early return stops the accepted link from gaining duplicate click triggers on
            // repeated initialization.
            if (_lnkAcceptedProcedureRepliesPerspectiveBoxLink != null) return;

            // The accepted label is shared by help text, title and text.
            StringValueWrapper helpText = new StringValueWrapper(@"Accepted");

            this._lnkAcceptedProcedureRepliesPerspectiveBoxLink = new MVCViewLink(@"BusinessLine.Tendering.ProcedureReplyManagement.lnkAcceptedProcedureRepliesPerspectiveBoxLink")
            {
                Controller = this,
                Id = @"lnkAcceptedProcedureRepliesPerspectiveBoxLink",
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };

            // The data-sentencevalues attribute is added only in the StringFormatValueWrapper
            // case.
            if (_lnkAcceptedProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                List<object> lnkAcceptedProcedureRepliesPerspectiveBoxLinkValues = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = _lnkAcceptedProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                // The entries keep the order of the format values, so positions in the attribute
                // match positions in Values.
                foreach (var valueWrapper in stringFormatWrapper.Values)
                {
                    lnkAcceptedProcedureRepliesPerspectiveBoxLinkValues.Add(new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                _lnkAcceptedProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAcceptedProcedureRepliesPerspectiveBoxLinkValues);
            }

            // Set element triggers
            _lnkAcceptedProcedureRepliesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureReplyManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
					{
						// The folderName value AcceptedProcedureReplies is what separates this
						// request from the other three links. All other arguments are taken from
						// Model in the same way.
						Name = @"perspective",
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument
					{
                        Name = @"initAction",
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					},
					new MVCViewArgument
					{
						Name = @"docUniqueIdentifier",
						Value = Model.DocUniqueIdentifier
					},
                    new MVCViewArgument
					{
						Name = @"folderName",
						Value = new StringValueWrapper(@"AcceptedProcedureReplies")
					}
                }
            });

            // The link is registered under its Id so the view can render it.
            this.ViewData["lnkAcceptedProcedureRepliesPerspectiveBoxLink"] = _lnkAcceptedProcedureRepliesPerspectiveBoxLink;

            // The configuration key ends in AcceptedProcedureReplies, matching the folder
            // requested by the trigger.
            GetServiceActionConfiguration(new List<string>() { "ProcedureReplyManagement.Folder.AcceptedProcedureReplies" }, _lnkAcceptedProcedureRepliesPerspectiveBoxLink);
        }
        #endregion
    }
}
