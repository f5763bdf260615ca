/*
 * Shows a contract notice to suppliers. When the instance held under the PE model key is a
 * ProcedureEditModel, the init request carries that procedure's current request identifier and is
 * flagged as a supplier view. Before elements are initialized, it registers the extra screen codes
 * the view uses. Only the Index action is reported as captcha-bound, and each such check updates
 * click and timing values in session state.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.Utilities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /**
      Class that handle display of Contract notice for suppliers
      */
    public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated, IMVCViewFlatTreeController
    {
        private const string CRITERIA_FLAT_TREE_DATA_KEY = "RequestEvaluation";

        private const string AWARD_DETAIL_FLAT_TREE_DATA = "AwardDetailFTData";
        public const int AWARD_DETAIL_LIST_CHUNK_SIZE = 20;

        /// <summary>
        /// Filling message fields
        /// </summary>
        protected override void FillInitModelRequestMessage(InitContractNoticeViewModelRequestMessage req)
        {
            // Runs the base filling first, so the request identifier and supplier flag below are
            // set last and take precedence over the base values.
            base.FillInitModelRequestMessage(req);

            // Guards against a missing key, an empty key value and a key with no stored instance;
            // otherwise the request is left as the base filled it.
            if (this.Model.PEModelKey != null && this.Model.PEModelKey.Value != null && GetModelInstance(this.Model.PEModelKey.Value) != null)
            {
                var obj = GetModelInstance(this.Model.PEModelKey.Value);
                // An instance of any other model type leaves the request unchanged, so the notice
                // is then not shown as a supplier view.
                if (obj != null && obj is ProcedureEditModel)
                {
                    var peModel = this.GetModelInstance<ProcedureEditModel>(this.Model.PEModelKey.Value);
                    // The notice is tied to the procedure's current request by copying that
                    // request's unique identifier.
                    req.RequestUniqueIdentifier = peModel.CurrentRequest.Value.UniqueIdentifier.Value;
                    req.ViewAsSupplier = true;
                }
            }
        }

        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // Screen codes are grouped by area; AddIfNew is used for each, so repeated
            // initialization does not register a code twice.
            this.IncludedScreenCodes.AddIfNew("BusinessLine.TenderingSupport.SingleLogicalQuestionSupplier");
            this.IncludedScreenCodes.AddIfNew("BusinessLine.TenderingSupport.SingleAttachmentQuestionSupplier");
            this.IncludedScreenCodes.AddIfNew("BusinessLine.TenderingSupport.SingleAttachmentWithTemplateQuestionSupplier");

            this.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.EvaluationConfigView");
            this.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ProcedureEdit");
            this.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ChangeRequestSettingsForAmendment");

            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemIntegrationStateEnum");
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.SPGRIntegrationState");

            this.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.CDPStates");
            this.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ExpenseTypeEnum");
            this.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.BudgetOriginEnum");
            this.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ItemIntegrationStateEnum");
            this.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ItemTypeEnum");

            this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TieBreakRuleType");
            this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.VariableDataType");
            this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ValueAssignmentType");

            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.EvaluationConfigDefinitionType");
        }

        public override bool IsActionBindedByCaptcha(string action)
        {
            // Any action other than Index returns false without touching the session.
            if (new[] { "Index" }.Contains(action))
            {
                // Session.Add overwrites an existing entry, so the counter goes from absent to 1,
                // then 1 to 2 and so on, one step per check.
                if (this.Session["captchaClicks"] == null)
                {
                    this.Session.Add("captchaClicks", 1);
                }
                else
                {
                    // The count is read back through its string form and parsed, so it must stay a
                    // plain integer value.
                    this.Session.Add("captchaClicks", int.Parse(this.Session["captchaClicks"].ToString()) + 1);
                }
                // The condition reduces to captchaTime missing or firstTimeClickInContractNotice
                // missing; while captchaTime is absent, the first-click time is rewritten on every
                // check.
                if (this.Session["captchaTime"] == null || (this.Session["captchaTime"] != null && this.Session["firstTimeClickInContractNotice"] == null))
                {
                    // Stored as a local-time string formatted by the current culture, not as a
                    // DateTime value.
                    this.Session.Add("firstTimeClickInContractNotice", DateTime.Now.ToString());
                }

                return true;
            }

            return false;

        }
    }
}
