/*
 * Builds the "Change paging style" link inside the result-list grid and wires its click to an Ajax
 * post to the ChangePagingStyle action. The link is created only while its backing field is null.
 * The method sets the link's shared display text and its parent grid, and serializes format values
 * into a data attribute when the text is format-style. It then attaches a trigger whose arguments
 * mix model snapshots with form fields, and finally applies the service-action configuration for
 * that action. Model must be set before the call, since its values are read while the trigger is
 * built, and the grid field should already be initialized because its current value is stored as
 * the parent.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Faults;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Bundling;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Svg;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.CertificateValidator.Client;
using System.Web;
using Fenlalio.CommonLibrary.Common.Cache;
using System.ServiceModel;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Certificatekb.Controllers;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// EldeDexManagementControllerGenerated
    /// </summary>
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
    {
        /// <summary>
        /// Initializes the form grid row cell1 result list link change paging style element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Lazy-creation guard: later calls leave the existing link, its trigger list and its
            // attributes untouched, so the OnClick trigger is added only once per controller
            // instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by help text, title and text, so all three always
                // show the same string.
                StringValueWrapper changePagingStyleTitleText = new StringValueWrapper("Change paging style");
                // The constructor key is "Community.Certificatekb.EldeDexManagement." followed by
                // the same value given to Id. IsVisible and OpenInNewWindow are delegates that
                // return true and false, so the link is always shown and opens in the same window.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = changePagingStyleTitleText,
                    Title = changePagingStyleTitleText,
                    Text = changePagingStyleTitleText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };
                // Only format-style text gets a data-sentencevalues attribute; any other wrapper
                // type skips this block and the link keeps no such attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous entry per format value, in the order the wrapper lists
                    // them.
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatElementTitleChangePagingStyle = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatElementTitleChangePagingStyle.Values)
                    {
                        {
                            // A value without content is sent as an empty string rather than
                            // skipped, so positions stay aligned with the placeholders. For
                            // example, values "a" and one with no value give
                            // [{Path:"",Value:"a"},{Path:"",Value:""}].
                            SentenceValues.Add(new { Path = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                        }
                    }
                    // The list is serialized in HTML-attribute form so client script can read it
                    // from the rendered link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                }
                // The click posts by Ajax and blocks the form until the response arrives.
                // Model-backed arguments are turned into strings with ToString here, so they carry
                // the model's values at initialization, not at click time. Form-element arguments
                // use lambdas that return the field only when they are evaluated.
                // displayAdvancedParams is a jQuery expression passed literally, unencoded and
                // without commas, so the browser sends whether the advanced-search row is
                // currently visible.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
            new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "EldeDexManagement",
                ActionName = "ChangePagingStyle",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new[]
                {
                	new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()) },
                	new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString()) },
                	new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtAllWords2SearchAdvanced; } } },
                	new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString()) },
                	new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString()) },
                	new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString()) },
                	new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()) },
                	new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                	new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString()) },
                	new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString()) },
                	new MVCViewArgument { Name = "userDisplayName", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtUserDisplayName; } } },
                	new MVCViewArgument { Name = "documentType", Value = new MVCViewFormElementArgumentValue { Element = () => { return _selDocumentType; } } },
                	new MVCViewArgument { Name = "documentReference", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtDocumentReference; } } },
                	new MVCViewArgument { Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtDocumentUniqueIdentifier; } } },
                	new MVCViewArgument { Name = "logDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => { return _dtmbLogDateFrom; } } },
                	new MVCViewArgument { Name = "logDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => { return _dtmbLogDateTo; } } },
                	new MVCViewArgument { Name = "actionType", Value = new MVCViewFormElementArgumentValue { Element = () => { return _selActionType; } } },
                	new MVCViewArgument { Name = "actionDescription", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtActionDescription; } } },
                }
                )
            });
               // Applies the service-action configuration registered under
               // "EldeDexManagement.ChangePagingStyle" to this link. It runs after the trigger
               // is added, so that configuration sees the link fully built.
               base.GetServiceActionConfiguration(new[]{"EldeDexManagement.ChangePagingStyle",},_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
            );
                
                
            }
            
        }

    }
}
