using AlneDex.Mvc.Community.Operations.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Operations;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Operations.Controllers
{

    public class OperationTypeDisplayController : OperationTypeDisplayControllerGenerated
    {

        #region Operational Controls

        /// <summary>
        /// Hook for adding content to the InitModelRequestMessage of OperationType manager service
        /// </summary>
        protected override void FillInitModelRequestMessage(InitOperationTypeDisplayModelRequestMessage req)
        {
            // Base content is filled first and the id is set last, so it cannot be overwritten.
            base.FillInitModelRequestMessage(req);
            // IndexId is read with .Value, so the page must carry an id; without one this throws
            // before any service call is made.
            req.OperationTypeId = IndexId.Value;
        }

        /// <summary>
        /// Hook for adding content to the InitModelResponseMessage of OperationType manager service
        /// </summary>
        protected override void FillModel(InitOperationTypeDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Runs after the base fill so the read-only flag overrides whatever the service
            // response set; the record is shown but cannot be edited.
            Model.OperationTypeToDisplay.IsEnabled = false;
        }

        protected override ActionResult IndexInternal()
        {
            return base.IndexInternal();
        }

        #endregion
    }
}
