/*
 * Renders the subscription table and saves the user's event subscriptions for the current
 * procedure. SubscribeItemInternal renders the table through the writer from CreateHtmlTextWriter
 * and returns an empty result, so no view is rendered. SaveInternal sends the model's available
 * events and the current PPI identifier to the tendering service, shows the outcome as a message,
 * then hands control to the base save.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for ProcedureEventsSubscription
    /// </summary>
    public class ProcedureEventsSubscriptionController : Generated.ProcedureEventsSubscriptionControllerGenerated
    {
        /// <summary>
        /// SubscribeItemInternal controller method partial
        /// </summary>
        protected override System.Web.Mvc.ActionResult SubscribeItemInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeSubscriptionTableElement();

            using (var writer = CreateHtmlTextWriter())
                this._tblSubscriptionTable.Render(writer);

            // The table markup has already been written, so an empty result keeps a view from
            // being rendered as well.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// SaveInternal controller method partial
        /// </summary>
        protected override System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {
            using(var serviceClient = new Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new Services.Contracts.Tendering.SaveProcedureEventsSubscriptionRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
                {
                    ConfiguredEvents = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.AvailableEvents.Value),
                    CurrentPPI = Model.CurrentPPI.Value.UniqueIdentifier.Value
                };

                var response = serviceClient.SaveProcedureEventsSubscription(request);

                // On failure the service's error text is added as an error message instead of the
                // success panel message.
                if (response.Success)
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BuildEntitiesSuccessMessages("Common.Events.EventForSubscription", "Events", 5));
                else
                    Messages.Add(new MVCViewMessage { Text = response.ErrorMessage, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }

            // Runs whether or not the service call succeeded.
            return base.SaveInternal(frmData);
        }
    }
}
