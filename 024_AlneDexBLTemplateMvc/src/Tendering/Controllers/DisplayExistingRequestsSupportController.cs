/*
 * Customizes the generated modal that lists existing procedure requests. The modal action copies
 * the chosen request identifier into the model and asks the references service whether a contract
 * notice exists for it, which decides whether a message can be created. It fills the buyer dossier
 * identifier if it is missing, points the callback at the buyer work area's RefreshFullDetail
 * action and closes the modal. Two row initializers restyle each repeater row: one colours and
 * labels the request state, the other replaces the phase text with the first opening phase label
 * from the tendering service.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Communication;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class DisplayExistingRequestsSupportController : DisplayExistingRequestsSupportControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult DisplayExistingRequestsModalInternal()
        {
            // The callback URL is set on every call, even when no request identifier came in, so
            // closing always targets the RefreshFullDetail action for this model key.
            this.Model.CallBackUrl = new UrlValueWrapper(MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "BuyerWorkArea", "RefreshFullDetail", false));
            // The action parameter and the model node must both be present. Otherwise the model is
            // left untouched apart from the callback URL, and the modal simply closes.
            if (DisplayExistingRequestsModalRequestUniqueIdentifier != null && this.Model.SelectedRequestUniqueIdentifier != null)
            {
                // Either branch of the ternary leaves the value equal to the action parameter, so
                // the service lookup below always uses the identifier passed in.
                this.Model.SelectedRequestUniqueIdentifier.Value = this.Model.SelectedRequestUniqueIdentifier.Value != DisplayExistingRequestsModalRequestUniqueIdentifier ? DisplayExistingRequestsModalRequestUniqueIdentifier : this.Model.SelectedRequestUniqueIdentifier.Value;

                using (ReferencesServiceClient referencesServiceClient = new ReferencesServiceClient())
                {
                    var response = referencesServiceClient.GetContractNoticeRefByRequestUniqueIdentifier(new GetContractNoticeRefByRequestUniqueIdentifierRequestMessage(CurrentUserContext)
                    {
                        RequestUniqueIdentifier = this.Model.SelectedRequestUniqueIdentifier.Value
                    });

                    // Message creation is enabled only when the lookup returns a response with a
                    // non-null QueryResult. A missing contract notice disables it.
                    this.Model.CanCreateMessage.Value = response != null && response.QueryResult != null;
                }

                // An identifier already on the model wins. The parameter is used only when the
                // model value is null.
                this.Model.BuyerDossierUniqueIdentifier.Value = this.Model.BuyerDossierUniqueIdentifier.Value == null ? DisplayExistingRequestsModalBuyerDossierUniqueIdentifier : this.Model.BuyerDossierUniqueIdentifier.Value;
            }
            return CloseModalAndCallOpenerCallBackAction();
        
        }

        public override MVCViewSpan InitializeDisplayExistingRequestsRequestInformationDossierStateElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewSpan span = base.InitializeDisplayExistingRequestsRequestInformationDossierStateElement(parent, item, rowIdxDisplayRequestsRepeater);
            // If the row has no value, nothing is selected or the row has no base state, the span
            // from the base initializer is returned unchanged.
            if (item.HasValue && this.Model.SelectedRequest != null && item.Value.BaseState.HasValue)
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract? state = item.Value.BaseState.Value;
                if (state != null)
                {
                    AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract? value = item.Value.BaseState.Value;
                    if (value != null)
                    {
                        // The helper's colour class for the state gets " Bold" appended, so the
                        // span carries both classes, separated by a space.
                        span.CssClass = ProcedureRequestHelper.GetColorStateCSS(item.Value.BaseState.Value.Value) + " Bold";

                        // The same state label is used for the visible text and the alt text.
                        span.Text = item.Value.StateLabel;
                        span.Alt = item.Value.StateLabel;
                    }
                }

            }
            return span;

        }

        public override MVCViewSpan InitializeDisplayRequestsPhaseElement(MVCViewElement parent, ProcedureRequestModelValueNode item, int rowIdxDisplayRequestsRepeater)
        {
            MVCViewSpan span = base.InitializeDisplayRequestsPhaseElement(parent, item, rowIdxDisplayRequestsRepeater);

            // This empty response is overwritten by the service result. It only matters if the
            // call itself returns null.
            AlneDex.BLTemplate.Services.Contracts.Tendering.GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage openingPhasesResponse = new AlneDex.BLTemplate.Services.Contracts.Tendering.GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage();
            // This makes one tendering service call per repeater row, keyed by the row's PPI and
            // request identifier, with phase labels requested.
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                openingPhasesResponse = client.GetOpeningPhasesByPPIAndRequestUniqueIdentifier(new AlneDex.BLTemplate.Services.Contracts.Tendering.GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage(CurrentUserContext)
                {
                    PPI = item.Value.PPI,
                    GetPhaseLabel = true,
                    RequestUniqueIdentifier = item.Value.UniqueIdentifier
                });
            }

            // With no opening phases, the span keeps the text from the base initializer. With
            // several, only the first phase's label is shown.
            if (openingPhasesResponse != null && openingPhasesResponse.OpeningPhases != null && openingPhasesResponse.OpeningPhases.Count > 0)
                span.Text = new StringValueWrapper(openingPhasesResponse.OpeningPhases.FirstOrDefault().Label);



            return span;
        }

    }

}
