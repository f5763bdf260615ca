/*
 * Preselects an event when both an event name and a source type are given, and closes the modal on
 * confirm. IndexInternal takes the first available event matching both values and makes it the
 * current subscription before the base index runs.
 */
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for RestrictProcedureEventSubscriptionSupport
    /// </summary>
    public class RestrictProcedureEventSubscriptionSupportController : Generated.RestrictProcedureEventSubscriptionSupportControllerGenerated
    {
        /// <summary>
        /// IndexInternal controller method partial
        /// </summary>
        protected override System.Web.Mvc.ActionResult IndexInternal()
        {
            if(!string.IsNullOrEmpty(this.IndexEventTypeName) && !string.IsNullOrEmpty(this.IndexEventSourceType))
            {
                var foundEvent = this.Model.AvailableEvents.Value.ChildNodes.Where(o => o.Value.EventName.Value == IndexEventTypeName && o.Value.EventSourceType.Value == IndexEventSourceType).FirstOrDefault();
                // With no match, or with either value empty, the current subscription is left as
                // it was.
                if(foundEvent != null)
                    this.Model.CurrentSubscription.Value = foundEvent.Value;
            }

            return base.IndexInternal();
        }

        /// <summary>
        /// ConfirmInternal controller method partial
        /// </summary>
        protected override System.Web.Mvc.ActionResult ConfirmInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The form data is not read; confirming only closes the modal.
            return CloseModal();
        }
    }
}
