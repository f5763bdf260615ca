/*
 * Supports the dialog that lists a contract notice's existing phases. One action closes the modal
 * and points the opener back at OpportunityWorkArea's RefreshContractNotice for the chosen notice.
 * The phase-name initialiser, called once for each repeater row, swaps the generated text for a
 * translated one.
 */
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class DisplayExistingPhasesSupportController : DisplayExistingPhasesSupportControllerGenerated
    {
        protected override ActionResult RefreshContractNoticeModalInternal()
        {
            // The callback URL is set before the close call, so the opener's callback targets
            // RefreshContractNotice for this model key.
            Model.CallBackUrl = new UrlValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "OpportunityWorkArea", "RefreshContractNotice", false));
            
            if (RefreshContractNoticeModalContractNoticeUniqueId != null && Model.CurrentContractNoticeByUniqueIdentifier != null)
            {
                // Both branches of the condition end with the incoming id as the value. For
                // example, current "A" and incoming "B" gives "B", and "A" with "A" stays "A".
                Model.CurrentContractNoticeByUniqueIdentifier.Value = Model.CurrentContractNoticeByUniqueIdentifier.Value != RefreshContractNoticeModalContractNoticeUniqueId ? RefreshContractNoticeModalContractNoticeUniqueId : Model.CurrentContractNoticeByUniqueIdentifier.Value;
            }

            return CloseModalAndCallOpenerCallBackAction();
        }
        public override MVCViewSpan InitializeDisplayPhasesPhaseNameElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
        {
            var result = base.InitializeDisplayPhasesPhaseNameElement(parent, item, rowIdxDisplayPhasesRepeater);

            // The text is looked up by phase code in the phases catalog and falls back to the
            // phase name. A missing code or name becomes an empty string.
            result.Text = new TranslatorValueWrapper()
            {
                ScreenCode = item.Value.PhaseCode.HasValue ? item.Value.PhaseCode.Value : "",
                ScopeCode = SentenceTypeDataContract.PhasesCatalog,
                DefaultValue = new StringValueWrapper(item.Value.PhaseName.HasValue ? item.Value.PhaseName.Value : "")
            };

            return result;
        }
    }
}
