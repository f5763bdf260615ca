/*
 * Part of the grids controller: maps the model's InitAction onto the init action name sent in the
 * init request, and gives lazy access to the four embedded widget controllers. Each getter first
 * creates its include element if the field is still null. It then asks that element's model
 * creator to load the child controller if none exists yet. Later calls return the same controller,
 * because both checks are skipped once the element and the controller are set.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityWorkAreaSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Method FillInitModelRequestMessage
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessage req)
        {


            // An InitAction of 0 is sent as the OpportunityDossierNoAccessBlock name. The four
            // named values map to their own enum names; for example RepliesWidgetBlock sends the
            // string "RepliesWidgetBlock". Any other value leaves ControllerInitActionName
            // unchanged on the request.
            if (this.Model.InitAction == 0)
            {
                req.ControllerInitActionName = OpportunityWorkAreaSpecificAreaGridsInitActionEnum.OpportunityDossierNoAccessBlock.ToString();
            }
            else if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsInitActionEnum.RepliesWidgetBlock)
            {
                req.ControllerInitActionName = OpportunityWorkAreaSpecificAreaGridsInitActionEnum.RepliesWidgetBlock.ToString();
            }
            else if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsInitActionEnum.MyBudgetsWidgetBlock)
            {
                req.ControllerInitActionName = OpportunityWorkAreaSpecificAreaGridsInitActionEnum.MyBudgetsWidgetBlock.ToString();
            }
            else if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsInitActionEnum.EAuctionBlock)
            {
                req.ControllerInitActionName = OpportunityWorkAreaSpecificAreaGridsInitActionEnum.EAuctionBlock.ToString();
            }
            else if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsInitActionEnum.ContractsBlock)
            {
                req.ControllerInitActionName = OpportunityWorkAreaSpecificAreaGridsInitActionEnum.ContractsBlock.ToString();
            }

        }
        #region Controller Methods

        /// <summary>
        /// The element must exist before LoadModel can run, so InitializeRepliesWidgetElement is
        /// called first when the field is null. LoadModel then builds the child controller and
        /// stores it on the element, so it is built only once.
        /// </summary>
        protected WidgetRepliesForSupplierController GetRepliesWidgetController()
        {
            if (_incRepliesWidget == null)
            {
                this.InitializeRepliesWidgetElement();
            }
            if (_incRepliesWidget.IncludedController == null)
            {
                _incRepliesWidget.ModelCreator.LoadModel(_incRepliesWidget);
            }
            return _incRepliesWidget.IncludedController;
        }

        /// <summary>
        /// Same two-step lazy load as the replies getter, applied to the budgets widget include.
        /// </summary>
        protected WidgetBudgetsController GetMyBudgetsWidgetController()
        {
            if (_incMyBudgetsWidget == null)
            {
                this.InitializeMyBudgetsWidgetElement();
            }
            if (_incMyBudgetsWidget.IncludedController == null)
            {
                _incMyBudgetsWidget.ModelCreator.LoadModel(_incMyBudgetsWidget);
            }
            return _incMyBudgetsWidget.IncludedController;
        }

        /// <summary>
        /// Same two-step lazy load, applied to the auction widget include.
        /// </summary>
        protected WidgetAuctionController GetWidgetAuctionController()
        {
            if (_incWidgetAuction == null)
            {
                this.InitializeWidgetAuctionElement();
            }
            if (_incWidgetAuction.IncludedController == null)
            {
                _incWidgetAuction.ModelCreator.LoadModel(_incWidgetAuction);
            }
            return _incWidgetAuction.IncludedController;
        }

        /// <summary>
        /// Same two-step lazy load, applied to the contracts widget include.
        /// </summary>
        protected WidgetContractsController GetContractsDivWidgetController()
        {
            if (_incContractsDivWidget == null)
            {
                this.InitializeContractsDivWidgetElement();
            }
            if (_incContractsDivWidget.IncludedController == null)
            {
                _incContractsDivWidget.ModelCreator.LoadModel(_incContractsDivWidget);
            }
            return _incContractsDivWidget.IncludedController;
        }
        #endregion

        /// <summary>
        /// Compares the model's point-per-use value with 0. The comparison yields a plain bool, so
        /// the nullable return value is never null.
        /// </summary>
        private bool? IsOpportunityPointPerUseZero()
        {
            return Model.OpportunityPointPerUse.Value.Value == 0;
        }

        private static bool AlwaysFalseConditionOne()
        {
            return false;
        }

        private static bool AlwaysFalseConditionTwo()
        {
            return false;
        }
    }
}
