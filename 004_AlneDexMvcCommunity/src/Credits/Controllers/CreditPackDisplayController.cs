/*
 * Displays one credit pack read-only and lets the user delete it, on top of a generated base
 * controller. The id from IndexObjectId goes into the init request, the filled model is then
 * locked against editing, and InitializeElements shows or hides fields based on the pack's state
 * and expiration kind. Deleting sends that pack's id to the credits service and then redirects to
 * the management page.
 */
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Credits.Models.Generated;
using AlneDex.Services.Community.Contracts.Credits;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Credits.Controllers
{
    public class CreditPackDisplayController : Generated.CreditPackDisplayControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitCreditPackDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // Set after the base fill, so this is the id sent even if the base filled the field as
            // well.
            req.CreditPackId = this.IndexObjectId;
        }

        protected override void FillModel(InitCreditPackDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Done after base.FillModel has built CreditPackToDisplay, which makes the whole pack
            // view read-only.
            this.Model.CreditPackToDisplay.IsEnabled = false;
        }

        public override void InitializeElements()
        {
            base.InitializeElements();

            // Reads through several Value layers without null checks, so the model must already
            // hold a pack with a state. A pack in state vld gets no delete button.
            if (this.Model.CreditPackToDisplay.Value.State.Value.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.vld)
            {
                this._btnDelete.IsVisible = new BooleanValueWrapper(false);
            }

            // Absolute shows only the number-of-days box and hides both dates, and Period does the
            // reverse. Any other expiration value leaves all six visibilities as the base set
            // them.
            if (this.Model.CreditPackToDisplay.Value.ExpirationPeriod.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackExpirationPeriodDataContract.Absolute)
            {
                this._dtmbEndDate.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                this._dtmbEndDate.IsVisible = new BooleanValueWrapper(false);
                this._dtmbStartDate.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                this._dtmbStartDate.IsVisible = new BooleanValueWrapper(false);
                this._nbxNumberDays.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                this._nbxNumberDays.IsVisible = BooleanValueWrapper.TRUE;
            }
            else if (this.Model.CreditPackToDisplay.Value.ExpirationPeriod.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackExpirationPeriodDataContract.Period)
            {
                this._dtmbEndDate.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                this._dtmbEndDate.IsVisible = BooleanValueWrapper.TRUE;
                this._dtmbStartDate.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                this._dtmbStartDate.IsVisible = BooleanValueWrapper.TRUE;
                this._nbxNumberDays.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                this._nbxNumberDays.IsVisible = new BooleanValueWrapper(false);
            }
        }

        protected override ActionResult DeleteInternal()
        {
            using (CreditsServiceClient client = new CreditsServiceClient())
            {
                CUDCreditPackRequestMessage req = new CUDCreditPackRequestMessage(UserContext.CurrentUserContext);
                {
                    // The request deletes exactly one entity: the id of the pack on display.
                    req.EntitiesToDelete = new CustomListDataContract<long>()
                    {
                        Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>() { this.Model.CreditPackToDisplay.Value.Id.Value.Value }
                    };
                }
                client.CUDCreditPack(req);
            }
            // Runs once the service call has returned and the client has been disposed, and sends
            // the user to the Credits action of CreditPackManagement.
            return RedirectToAction("Credits", "CreditPackManagement", "Index");
        }
    }
}
