/*
 * Builds, on first use, four clickable folder links for the annual purchasing plan screen: Draft,
 * Published, UnderApproval and Approved. Each method follows the same steps: it creates an
 * MVCViewLink whose text, title and help text share one wrapper, then copies any format values
 * into a data attribute. It then attaches a click trigger that requests the Folder action over
 * Ajax with an HTTP GET and stores the link in ViewData under its Id. Last, it passes the link to
 * GetServiceActionConfiguration with a folder-specific key. Model must be set before any of these
 * methods runs, because the trigger arguments read Model.CurrentPerspective and Model.InitAction.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.QueryObjects;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.BI.MvcLib.Controllers;





using AlneDex.CommonBusiness.Services.Contracts.Content;
using AlneDex.CommonBusiness.Services.Contracts.Business;


using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;




using AlneDex.Mvc.Marketplace.Controllers.Generated;

using AlneDex.BLTemplate.Mvc.App.Models.Generated;

using AlneDex.CommonBusiness.Mvc.Controllers.Generated;


using AlneDex.Mvc.Community.Controllers.Generated;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Generated controller for <see cref="AlneDex.BLTemplate.Services.Contracts.Business.AnnualPurchasingPlan">AnnualPurchasingPlan</see>.
    /// </summary>
    /// <remarks>
    /// This class was automatically generated and should not be changed manually. All changes will be lost on subsequent re-generation.
    /// It is safe to declare this class partial to allow easy extension without wasting development time in restoring lost changes afterwards.
    /// </remarks>
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {

        #region Element setup methods

        /// <summary>
        /// Builds the <see cref="AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel.lnkDraftPerspectiveBoxLink">lnkDraftPerspectiveBoxLink</see>field.
        /// </summary>
        public virtual void InitializeDraftPerspectiveBoxLinkElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing link
            // alone, so the click trigger is added only once and ViewData is not rewritten. It
            // also means the perspective and initAction values are captured from Model at the
            // first call only; later changes to Model do not reach this link unless the field is
            // cleared first.
            if (_lnkDraftPerspectiveBoxLink == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three show
                // the same literal "Draft" unless one of those properties is later replaced.
                var boxText = new StringValueWrapper("Draft");
                // The constructor string is a dotted element name, distinct from the short Id set
                // below; Controller = this ties the element back to the controller that built it.
                _lnkDraftPerspectiveBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkDraftPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkDraftPerspectiveBoxLink",
                HelpText = boxText,
                Title = boxText,
                    Text = boxText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Wrapped texts
                if (_lnkDraftPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous key/value entry per format value, in the wrapper's
                    // order; every key is an empty string, so only position identifies a value.
                    var statements = new List<object>();

                    var stringFormatValueWrapper = _lnkDraftPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        statements.Add(new
                        {
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // For example, two format values where the second has no value yield
                    // [{key:"",value:first},{key:"",value:""}], written into the
                    // data-sentencevalues attribute for client-side use.
                    _lnkDraftPerspectiveBoxLink.Attributes["data-sentencevalues"] = statements.SerializeToHtmlAttribute();
                }
                // Events
                var actionTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Draft")
                    })
                };

                // The trigger sends three arguments to Folder: perspective and initAction taken
                // from Model as strings at build time, and folderName "Draft". UseAjax and
                // BlockForm are both set, and OnClick.Add appends it after any handlers already on
                // the collection.
                _lnkDraftPerspectiveBoxLink.OnClick.Add(actionTrigger);
                // The ViewData key equals the Id, so a view retrieves this exact instance by the
                // name "lnkDraftPerspectiveBoxLink".
                ViewData["lnkDraftPerspectiveBoxLink"] = _lnkDraftPerspectiveBoxLink;
                // Runs after the trigger is attached and the link is in ViewData, so whatever
                // configuration it applies sees the finished element; the key ends with the folder
                // name.
                this.GetServiceActionConfiguration(new[]{"AnnualPurchasingPlanManagement.Folder.Draft"}, _lnkDraftPerspectiveBoxLink);
            }


        }

        /// <summary>
        /// Builds the <see cref="AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel.lnkPublishedPerspectiveBoxLink">lnkPublishedPerspectiveBoxLink</see>field.
        /// </summary>
        public virtual void InitializePublishedPerspectiveBoxLinkElement()
        {
            // Same lazy guard as the Draft link; only a null field causes a rebuild, and Model is
            // read only inside this branch.
            if (_lnkPublishedPerspectiveBoxLink == null)
            {
                // The same literal serves as the visible label here and as the folderName argument
                // further down, so renaming one without the other changes which folder a click
                // requests.
                var boxText = new StringValueWrapper("Published");
                _lnkPublishedPerspectiveBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkPublishedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkPublishedPerspectiveBoxLink",
                HelpText = boxText,
                Title = boxText,
                    Text = boxText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Wrapped texts
                if (_lnkPublishedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var statements = new List<object>();

                    var stringFormatValueWrapper = _lnkPublishedPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    // Each format value becomes one entry; a wrapper with no values leaves the
                    // list empty, and an empty list is still serialized and written to the
                    // attribute.
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // A value whose HasValue is false is written as an empty string rather
                        // than omitted, which keeps later entries at their original positions.
                        statements.Add(new
                        {
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _lnkPublishedPerspectiveBoxLink.Attributes["data-sentencevalues"] = statements.SerializeToHtmlAttribute();
                }
                // Events
                var actionTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Published")
                    })
                };

                // Clicking sends GET Folder with folderName "Published" plus the perspective and
                // initAction captured when this link was first built.
                _lnkPublishedPerspectiveBoxLink.OnClick.Add(actionTrigger);
                ViewData["lnkPublishedPerspectiveBoxLink"] = _lnkPublishedPerspectiveBoxLink;
                // The configuration key "AnnualPurchasingPlanManagement.Folder.Published" follows
                // the pattern controller, action, folder name.
                this.GetServiceActionConfiguration(new[]{"AnnualPurchasingPlanManagement.Folder.Published"}, _lnkPublishedPerspectiveBoxLink);
            }


        }

        /// <summary>
        /// Builds the <see cref="AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel.lnkUnderApprovalPerspectiveBoxLink">lnkUnderApprovalPerspectiveBoxLink</see>field.
        /// </summary>
        public virtual void InitializeUnderApprovalPerspectiveBoxLinkElement()
        {
            // Built only while the field is null; if Model is null at this point, reading
            // Model.CurrentPerspective below throws before the link is stored in ViewData.
            if (_lnkUnderApprovalPerspectiveBoxLink == null)
            {
                // The text is the literal "UnderApproval" with no space; the same string is later
                // sent as folderName, so the label doubles as the folder identifier.
                var boxText = new StringValueWrapper("UnderApproval");
                _lnkUnderApprovalPerspectiveBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkUnderApprovalPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkUnderApprovalPerspectiveBoxLink",
                HelpText = boxText,
                Title = boxText,
                    Text = boxText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Wrapped texts
                if (_lnkUnderApprovalPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    // Only filled when Text is a StringFormatValueWrapper; with the plain
                    // StringValueWrapper assigned above, this branch depends on that type
                    // relationship.
                    var statements = new List<object>();

                    var stringFormatValueWrapper = _lnkUnderApprovalPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Anonymous objects keep the serialized shape to exactly two properties,
                        // key and value, per entry.
                        statements.Add(new
                        {
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _lnkUnderApprovalPerspectiveBoxLink.Attributes["data-sentencevalues"] = statements.SerializeToHtmlAttribute();
                }
                // Events
                var actionTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("UnderApproval")
                    })
                };

                // The trigger targets the same Folder action as the other three links; only the
                // folderName argument "UnderApproval" tells them apart on the server.
                _lnkUnderApprovalPerspectiveBoxLink.OnClick.Add(actionTrigger);
                ViewData["lnkUnderApprovalPerspectiveBoxLink"] = _lnkUnderApprovalPerspectiveBoxLink;
                // Passing the link itself lets the configuration step work on the same instance
                // that ViewData already holds.
                this.GetServiceActionConfiguration(new[]{"AnnualPurchasingPlanManagement.Folder.UnderApproval"}, _lnkUnderApprovalPerspectiveBoxLink);
            }


        }

        /// <summary>
        /// Builds the <see cref="AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel.lnkApprovedPerspectiveBoxLink">lnkApprovedPerspectiveBoxLink</see>field.
        /// </summary>
        public virtual void InitializeApprovedPerspectiveBoxLinkElement()
        {
            // Approved follows the identical lazy pattern; calling all four methods in any order
            // yields four independent links, because each checks and sets only its own field.
            if (_lnkApprovedPerspectiveBoxLink == null)
            {
                // Literal "Approved" feeds the label, title and help text through one shared
                // wrapper.
                var boxText = new StringValueWrapper("Approved");
                _lnkApprovedPerspectiveBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkApprovedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkApprovedPerspectiveBoxLink",
                HelpText = boxText,
                Title = boxText,
                    Text = boxText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Wrapped texts
                if (_lnkApprovedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var statements = new List<object>();

                    var stringFormatValueWrapper = _lnkApprovedPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // HasValue guards Value, so an unset value becomes an empty string in the
                        // attribute rather than a missing entry.
                        statements.Add(new
                        {
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The attribute is written only inside the format branch; a plain text link
                    // gets no data-sentencevalues attribute at all.
                    _lnkApprovedPerspectiveBoxLink.Attributes["data-sentencevalues"] = statements.SerializeToHtmlAttribute();
                }
                // Events
                var actionTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Approved")
                    })
                };

                // Method is HttpVerbs.Get, so all three arguments travel as request parameters;
                // folderName here is "Approved".
                _lnkApprovedPerspectiveBoxLink.OnClick.Add(actionTrigger);
                // Views use the Id string as the ViewData key to find this link.
                ViewData["lnkApprovedPerspectiveBoxLink"] = _lnkApprovedPerspectiveBoxLink;
                // Called last, after OnClick and ViewData are set, with the key
                // "AnnualPurchasingPlanManagement.Folder.Approved".
                this.GetServiceActionConfiguration(new[]{"AnnualPurchasingPlanManagement.Folder.Approved"}, _lnkApprovedPerspectiveBoxLink);
            }


        }

        #endregion

    }
}
