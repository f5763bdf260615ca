/*
 * Fills an init request message for the negotiation request edit model, picking the stored
 * document identifier and action name from the model's init action. Only Update and View write to
 * the request; any other action leaves it unchanged.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.MetaModels.Fields;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
		#region Methods

        /// <summary>
        /// Fills the initialize model request message.
        /// </summary>
        /// <param name="req">The req.</param>
        protected virtual void FillInitModelRequestMessage(InitNegotiationRequestEditModelRequestMessage req)
        {
            // The identifier is read from a controller field, so that field must already be set
            // when this runs.
            if (Model.InitAction == NegotiationRequestEditInitActionEnum.Update)
            {
                req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
                // ToString yields the enum member name, e.g. "Update".
                req.ControllerInitActionName = NegotiationRequestEditInitActionEnum.Update.ToString();
            }
            if (Model.InitAction == NegotiationRequestEditInitActionEnum.View)
            {
                // Same pattern as Update, but with the view identifier.
                req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                req.ControllerInitActionName = NegotiationRequestEditInitActionEnum.View.ToString();
            }
        }

		#endregion
   }
}
