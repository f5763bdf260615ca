/*
 * Concrete TSA rule display controller that adds record selection and defaults on top of the
 * generated base. Before the init request is sent, it passes the index id so the service can load
 * that rule. After the response is applied, it gives each listed model part that is still empty a
 * new, blank model.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers {
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Tendering.Models;
    
    
    public class TSARuleDisplayController : TSARuleDisplayControllerGenerated {
        
        /// <summary>
        /// The base runs first so the action name is set; Id is then added only when IndexId has a
        /// value, and otherwise it is not touched.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitTSARuleDisplayModelRequestMessage req) {
            base.FillInitModelRequestMessage(req);
            if ((this.IndexId != null)) {
                req.Id = this.IndexId.Value;
            }
        }
        
        /// <summary>
        /// Defaults are applied after base.FillModel, so OnAfterFillModel has already run and still
        /// sees the nulls. The defaults are written to Value only, which leaves OriginalValue as
        /// the base set it.
        /// </summary>
        protected override void FillModel(InitTSARuleDisplayModelResponseMessage resp) {
            base.FillModel(resp);
            // A missing rule becomes a new one in the Active state with an empty parameter tree
            // root, so the display starts from an active rule with no parameters.
            if ((this.Model.CurrentTSARule.Value == null)) {
                this.Model.CurrentTSARule.Value = new TSARuleModel();
                this.Model.CurrentTSARule.Value.ActivationState.Value = BaseStateDataContract.Active;
                this.Model.CurrentTSARule.Value.TSARuleParameters.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TSARuleParameterModelValueNode>();
            }
            if ((this.Model.RuleParameter.Value == null)) {
                this.Model.RuleParameter.Value = new TSARuleParameterModel();
            }
            if ((this.Model.CurrentCompany.Value == null)) {
                this.Model.CurrentCompany.Value = new CompanyModel();
            }
            if ((this.Model.CurrentMarket.Value == null)) {
                this.Model.CurrentMarket.Value = new MarketModel();
            }
            if ((this.Model.CurrentPortal.Value == null)) {
                this.Model.CurrentPortal.Value = new PortalModel();
            }
            if ((this.Model.CurrentPPCatalog.Value == null)) {
                this.Model.CurrentPPCatalog.Value = new PPCatalogModel();
            }
            if ((this.Model.CurrentTSAEvent.Value == null)) {
                this.Model.CurrentTSAEvent.Value = new TSAEventModel();
            }
            if ((this.Model.CurrentTSAProvider.Value == null)) {
                this.Model.CurrentTSAProvider.Value = new TSAProviderModel();
            }
            if ((this.Model.CurrentTSARule.Value == null)) {
                this.Model.CurrentTSARule.Value = new TSARuleModel();
            }
        }
    }
}
