/*
 * Adds the editing behaviour to the holiday edit screen. The Save and SaveAndReturn actions both
 * go through Save, which sends the model's holiday to the tendering service and merges the reply
 * back into the model. On success it posts a confirmation and clears the holiday cache in the
 * background. SaveAndReturn also redirects to the holiday management index, but only when the save
 * succeeded. The View perspective disables the whole model after element setup, and the
 * description text area is built lazily with its own label and node id.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers {
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Caching;
    using System.Threading;
    using Fenlalio.CommonLibrary.Messages;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Mvc.Community.Tendering.Controllers.Generated;

    public class HolidayEditController : AlneDex.Mvc.Community.Tendering.Controllers.Generated.HolidayEditControllerGenerated {

        public override void OnAfterInitializeElements() {
			base.OnAfterInitializeElements();
            // Runs after the base setup so that disabling the model in the View perspective is not
            // undone by it.
            if (Model.CurrentPerspective == HolidayEditPerspectiveEnum.View) {
                this.Model.IsEnabled = false;
            }
        }

        protected override ActionResult SaveInternal(FormCollection frmData) {
            // The save outcome is reported only through the message panel; the action itself
            // always returns an empty result.
            this.Save();
            return new EmptyResult();
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData) {
            if (this.Save()) {
                // The redirect is written into the response output, and a failed save leaves the
                // user on the page with the error message.
                using (System.Web.UI.HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter()) {
                    this.WriteRedirectToAction(htmlWriter, "Tendering", "HolidayManagement", "Index", null, false);
                }
            }
            return new EmptyResult();
        }

        public override void InitializeDescriptionElement() {
			// Built only once; later calls keep the existing element.
			if ((this._txaDescription == null)) {
                StringValueWrapper helpText = new StringValueWrapper("");
                this._txaDescription = new MVCViewTextArea("") {
                    Controller = this, 
                    Id = "txaDescription", 
                    Name = "txaDescription", 
                    ValueNode = (() => {
						// ValueNode reads the description whenever it is evaluated, whereas Value
						// below captures it at construction time.
						return this.Model.HolidayToEdit.Value.Description;
					}), 
                    ParentElement = this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell2, 
                    HelpText = helpText, 
                    Title = helpText, 
                    Value = this.Model.HolidayToEdit.Value.Description, 
                    MaxLength = 100
                };
                this._txaDescription.AssociatedLabel = this._lblDescriptionLabel;
                // A node identifier is attached only when a holiday exists and its description is
                // present and enabled.
                if (this.Model.HolidayToEdit.HasValue
                            && (this.Model.HolidayToEdit.Value.Description != null)
                            && this.Model.HolidayToEdit.Value.Description.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.HolidayToEdit.Value.Description);
                    nodeIdentifier.Name = "txaDescription";
                    nodeIdentifier.Label = new StringValueWrapper("Description");
                    this.Model.HolidayToEdit.Value.Description.NodeId = nodeIdentifier;
                }
            }
        }

		private bool Save() {
            // Without a holiday in the model, nothing is sent and the save counts as failed.
            if (this.Model.HolidayToEdit.HasValue) {
                UpdateHolidayRequestMessage request = new UpdateHolidayRequestMessage(this.CurrentUserContext);
                request.Holiday = TenderingModelsAdapter.Transform(this.Model.HolidayToEdit.Value);
                using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient()) {
                    UpdateHolidayResponseMessage response = tenderingServiceClient.UpdateHoliday(request);
                    if (response.Success) {
                        // Merges the service's updated holiday into the current value, so the
                        // model reflects what was stored.
                        this.Model.HolidayToEdit.Value = TenderingModelsAdapter.Transform(this.Model.HolidayToEdit.Value, response.HolidayUpdated);
                        
                        AddMessageToPanel(MessageType.CONFIRM, BuildEntitiesSuccessMessages("Community.Tendering.HolidaySaveSuccess", "HolidaySaveSuccess", 2));
                        
                        // Cache invalidation runs on a thread-pool thread and reads the model's
                        // country codes when it executes. If the country changed, for example from
                        // code A to B, the cache is cleared for both B and A.
                        ThreadPool.QueueUserWorkItem(delegate (object param0) {
                            CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.CommonBusiness.Mvc.Caching.HolidayCache, AlneDex.CommonBusiness.Mvc", this.Model.HolidayToEdit.Value.CountryCode.Value);
                            if (this.Model.HolidayToEdit.Value.CountryCode.OriginalValue != this.Model.HolidayToEdit.Value.CountryCode.Value) {
                                CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.CommonBusiness.Mvc.Caching.HolidayCache, AlneDex.CommonBusiness.Mvc", this.Model.HolidayToEdit.Value.CountryCode.OriginalValue);
                            }
                        });
                        return true;
                    }
                    else {
                        // The error text is looked up from the response's error code and message,
                        // and false is returned so no redirect follows.
                        AddMessageToPanel(MessageType.ERROR, GetGlobalSentenceValue(response.ErrorMessageCode, response.ErrorMessage));
                        return false;
                    }
                }
            }
            return false;
        }
    }
}
