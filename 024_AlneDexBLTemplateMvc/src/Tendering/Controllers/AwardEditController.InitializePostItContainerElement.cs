/*
 * Builds and adjusts the view elements of the award edit page: the post-it summary box, the jQuery
 * scripts for the qualification radio groups, the print options menus of the two qualification
 * participant tables, and the company-name links in those tables. The post-it method first lets
 * the base class build the box, then asks the tendering service for the request's opening phases
 * and shows the first phase's label. When an award is viewed and is no longer under creation, it
 * switches the box to a grey style. The other methods are per-row or per-element overrides that
 * build an element, wire its trigger or URL, and return or register it.
 */
#region Usings

using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : Generated.AwardEditControllerGenerated,
        IMVCViewFlatTreeController,
        IMVCViewPaginatedFlatTreeController,
        IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// This method is used to manipulate the post it container posted elementd
        /// </summary>
        public override void InitializePostItContainerElement()
        {
            // The base initialization runs first, so the text and CSS class assignments below
            // overwrite whatever it set on the same fields.
            base.InitializePostItContainerElement();
            GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage getOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage =
                new GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage();
            // The response is stored in the outer variable so it can still be read after the using
            // block disposes the service client.
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                // The request is keyed by the current request's PPI and unique identifier, and
                // GetPhaseLabel is set so that phases come back with the Label read below.
                GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage getOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage =
                    new GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage(CurrentUserContext)
                    {
                        PPI = Model.CurrentRequest.Value.PPI,
                        GetPhaseLabel = true,
                        RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier
                    };

                getOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage = serviceClient.GetOpeningPhasesByPPIAndRequestUniqueIdentifier(getOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage);
            }
            // The phase label is replaced only when the response and its phase list exist and hold
            // at least one entry; otherwise the span keeps the text the base gave it.
            if (getOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage != null
                && getOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage.OpeningPhases != null
                && getOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage.OpeningPhases.Count > 0)
            {
                // Only the first phase's label is shown: if two opening phases come back, the
                // label of the one at index 0 is used and the other is ignored.
                _spnPostItRequestPhase.Text = new StringValueWrapper(getOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage.OpeningPhases.FirstOrDefault().Label);
            }

            // UnderCreationProcess is a doubly wrapped nullable, so both HasValue checks must pass
            // before the inner bool is read; outside the ViewAward perspective the base styling
            // stays.
            if (Model.CurrentPerspective == AwardEditPerspectiveEnum.ViewAward && Model.CurrentAward.Value.UnderCreationProcess.HasValue && Model.CurrentAward.Value.UnderCreationProcess.Value.HasValue)
            {
                // The grey style applies only when the flag is false; a true or missing flag
                // leaves the base classes untouched.
                if (!Model.CurrentAward.Value.UnderCreationProcess.Value.Value)
                {
                    // The box gets a grey background, and the texts inside it are restyled in
                    // white or Grey_5 so they stay readable against it.
                    _divPostItContainer.CssClass = "GreyPostIt Padding5";

                    _spnStateLabel.CssClass = "Grey_5 Bold Italic UpperCase DisplayInlineBlock";
                    _lnkPostItUniqueIdentifier.CssClass = "White Bold EllipsisFullMessage";
                    _spnPostItRequestType.CssClass = "Grey_5 Bold EllipsisFullMessage";

                    _spnPostItAwardTypeLabel.CssClass = "White Bold ";
                    _spnPostItAwardTypeManual.CssClass = "White ";
                    _lnkPostItAwardTypeEvaluation.CssClass = "White ";
                    _lnkPostItAwardTypeComparativeMap.CssClass = "White ";

                    _lblPostItPublicOperationLabel.CssClass = "White Bold ";
                    _spnPostItPublicOperation.CssClass = "White ";
                }
            }

        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript InitializeQualificationResultColP2GenQualificationResulButtonsDivIsQualifiedScriptElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
        {
            // The doubled braces escape literal JavaScript braces for string.Format, and {0} is
            // the row index; for row 3 the selector becomes '#rdbgIsQualifiedRadio_3'. The script
            // turns the radio group into a jQuery UI buttonset at once, then calls
            // ToggleButtonSetCssClass on document ready and again on every radio change.
            var str = string.Format("$('#rdbgIsQualifiedRadio_{0}').buttonset(); $(document).ready(function () {{" +
                                    "ToggleButtonSetCssClass('#rdbgIsQualifiedRadio_{0}') }}); " +
                                    "$('#rdbgIsQualifiedRadio_{0} input[type=radio]').change(function () {{ " +
                                    "ToggleButtonSetCssClass('#rdbgIsQualifiedRadio_{0}')}});", rowIdxPartyQualificationList);
            // The row index in the Id keeps one script element per row of the party qualification
            // list, so rows do not share an element id.
            return new MVCViewScript(null)
            {
                Controller = this,
                Id = string.Format("tdQualificationResultColP2Gen_divQualificationResulButtonsDiv_{0}_scrIsQualifiedScript", rowIdxPartyQualificationList),
                ParentElement = parent,
                Text = new StringValueWrapper(str),
                AddAttributes = { { new StringValueWrapper("type"), new StringValueWrapper("text/javascript") } }
            };
        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript InitializeQualificationItemResultColQualificationItemResulButtonsDivIsQualifiedItemScriptElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
        {
            // Same script pattern as the party list, but bound to the rdbgIsQualifiedItemRadio_
            // groups of the party-and-items list; for row 0 it targets
            // '#rdbgIsQualifiedItemRadio_0'.
            var str = string.Format("$('#rdbgIsQualifiedItemRadio_{0}').buttonset(); $(document).ready(function () {{" +
                                    "ToggleButtonSetCssClass('#rdbgIsQualifiedItemRadio_{0}') }}); " +
                                    "$('#rdbgIsQualifiedItemRadio_{0} input[type=radio]').change(function () {{ " +
                                    "ToggleButtonSetCssClass('#rdbgIsQualifiedItemRadio_{0}')}});", rowIdxPartyAndItemsQualificationList);
            // The Id carries the row index of the party-and-items list, so each row gets its own
            // script element.
            return new MVCViewScript(null)
            {
                Controller = this,
                Id = string.Format("tdQualificationItemResultCol_divQualificationItemResulButtonsDiv_{0}_scrIsQualifiedItemScript", rowIdxPartyAndItemsQualificationList),
                ParentElement = parent,
                Text = new StringValueWrapper(str),
                AddAttributes = { { new StringValueWrapper("type"), new StringValueWrapper("text/javascript") } }
            };
        }

        public override void InitializePQParticipantsOptionsElement()
        {
            // The null check makes the method idempotent: a second call neither builds a second
            // menu nor registers it again.
            if (_cmPQParticipantsOptions == null)
            {
                // The menu is attached to the header cell of the party qualification participants
                // table and pulled to the right.
                _cmPQParticipantsOptions = new MVCViewContextMenu(null)
                {
                    Controller = this,
                    Id = "cmPQParticipantsOptions",
                    CssClass = "ContextMenu4 pull-right",
                    ParentElement = _tblPartyQualificationParticipantsTrRow1TdCell2,
                    ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText
                };

                var _lnkPQPrintLink = new MVCViewLink(null) { Id = "printLink", Text = BusinessLineSentences.TenderingMessages.WidgetPrintPDFActionLabel };

                // Clicking the print link calls AwardEdit.PartyQualificationPrintToPdf in the
                // Tendering area with an Ajax GET. The arguments are empty, and IncludeModelKey
                // sends the current model key so the action can find the page's data.
                var viewActionTrigger = new MVCViewElementCallActionTrigger()
                {
                    ActionName = "PartyQualificationPrintToPdf",
                    ControllerName = "AwardEdit",
                    Arguments = new MVCViewArgumentCollection(),
                    AreaName = "Tendering",
                    UseAjax = true,
                    IncludeModelKey = true,
                    Method = HttpVerbs.Get,
                };

                _lnkPQPrintLink.OnClick.Add(viewActionTrigger);
                _cmPQParticipantsOptions.Links.Add(_lnkPQPrintLink);
                // Registering the menu under "PQParticipantsOptions" makes it available to the
                // view by that key.
                AddViewElementInstance("PQParticipantsOptions", _cmPQParticipantsOptions);
            }
        }

        public override void InitializePIQParticipantsOptionsElement()
        {
            // Same guard as the PQ menu, so this menu is built and registered at most once.
            if (_cmPIQParticipantsOptions == null)
            {
                _cmPIQParticipantsOptions = new MVCViewContextMenu(null)
                {
                    Controller = this,
                    Id = "cmPIQParticipantsOptions",
                    CssClass = "ContextMenu4 pull-right",
                    ParentElement = _tblPartyAndItemsQualificationParticipantsTrRow1TdCell2,
                    ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText
                };

                var _lnkPQPrintLink = new MVCViewLink(null) { Id = "printLink", Text = BusinessLineSentences.TenderingMessages.WidgetPrintPDFActionLabel };
                // This differs from the PQ menu only in its action,
                // PartyQualificationItemPrintToPdf, and in the parent cell it hangs from, which
                // belongs to the party-and-items table.
                var viewActionTrigger = new MVCViewElementCallActionTrigger()
                {
                    ActionName = "PartyQualificationItemPrintToPdf",
                    ControllerName = "AwardEdit",
                    Arguments = new MVCViewArgumentCollection(),
                    AreaName = "Tendering",
                    UseAjax = true,
                    IncludeModelKey = true,
                    Method = HttpVerbs.Get,
                };

                _lnkPQPrintLink.OnClick.Add(viewActionTrigger);
                _cmPIQParticipantsOptions.Links.Add(_lnkPQPrintLink);
                // The menu is registered under its own key, "PIQParticipantsOptions", so it does
                // not replace the PQ menu.
                AddViewElementInstance("PIQParticipantsOptions", _cmPIQParticipantsOptions);
            }
        }

        /// <summary>
        /// Builds the party name link for one row of the party qualification list, showing
        /// PartyName and opening in a new window because the delegate always returns true.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializePartyNameLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement partyNameColColumn, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
        {
            var _lnkPartyNameLink = new MVCViewLink(null)
            {
                Controller = this,
                Id = string.Format("lnkPartyNameLink_{0}", rowIdxPartyQualificationList),
                ParentElement = partyNameColColumn,
                Text = item.Value.PartyName,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return true; })
            };
            // The row's CompanyCode is the only query argument, and it selects which company
            // profile the link opens.
            var _paramsForLnkPartyNameLink = new MVCViewArgumentCollection(new List<MVCViewArgument>()
            {
                new MVCViewArgument {Name = "companyCode", Value = item.Value.CompanyCode},
            });
            // The URL starts at the base path of the company profile application and targets
            // CompanyProfiles/DynamicMyCompanyProfile/ViewProfile, so the link leaves this
            // application.
            _lnkPartyNameLink.Href = new StringValueWrapper(MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CompanyProfileMvcApplication), null, "CompanyProfiles", "DynamicMyCompanyProfile", "ViewProfile", _paramsForLnkPartyNameLink, false, null));
            // The link is passed to GetServiceActionConfiguration together with the
            // "DynamicMyCompanyProfile.ViewProfile" action key, after its Href is set.
            GetServiceActionConfiguration(new[] { "DynamicMyCompanyProfile.ViewProfile" }, _lnkPartyNameLink);

            return _lnkPartyNameLink;
        }

        /// <summary>
        /// Overload for rows of the party-and-items list. It differs from the one above only in its
        /// row type and in taking the link text from CompanyName instead of PartyName.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializePartyNameLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement partyNameColColumn, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
        {
            var _lnkPartyNameLink = new MVCViewLink(null)
            {
                Controller = this,
                Id = string.Format("lnkPartyNameLink_{0}", rowIdxPartyAndItemsQualificationList),
                ParentElement = partyNameColColumn,
                Text = item.Value.CompanyName,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return true; })
            };
            var _paramsForLnkPartyNameLink = new MVCViewArgumentCollection(new List<MVCViewArgument>()
            {
                new MVCViewArgument {Name = "companyCode", Value = item.Value.CompanyCode},
            });
            // Same profile URL as the other overload, built from this row's CompanyCode.
            _lnkPartyNameLink.Href = new StringValueWrapper(MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CompanyProfileMvcApplication), null, "CompanyProfiles", "DynamicMyCompanyProfile", "ViewProfile", _paramsForLnkPartyNameLink, false, null));
            GetServiceActionConfiguration(new[] { "DynamicMyCompanyProfile.ViewProfile" }, _lnkPartyNameLink);

            return _lnkPartyNameLink;
        }
    }
}
