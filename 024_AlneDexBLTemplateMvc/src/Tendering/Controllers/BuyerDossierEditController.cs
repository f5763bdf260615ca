/*
 * Creates a buyer dossier edit form, either fresh or by carrying over a dossier from an earlier
 * model when a migration option was chosen. OnMigrationOptionSelectedInternal only works while the
 * dossier is unsaved. It looks up the chosen option and redirects to Create, passing the step's
 * PPI, the option's profile and document names, and the current model key. CreateInternal uses
 * that key to load the earlier model and copy its dossier. If the dossier has an operation, it
 * fills in the operation name and location from the operations and common services before the view
 * is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierEditController : Generated.BuyerDossierEditControllerGenerated
    {
        protected override ActionResult CreateInternal()
        {
            // InitModel must run first, because the copy below writes into Model and reads
            // Model.CurrentStep.
            InitModel();

            if (!string.IsNullOrEmpty(this.CreateMigrationPreviousModelKey))
            {
                // The key is the model key passed by OnMigrationOptionSelectedInternal as
                // MigrationPreviousModelKey, so the whole earlier model is loaded back by that
                // key.
                AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel previousModel = GetModelInstance<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel>(this.CreateMigrationPreviousModelKey);

                // The whole dossier is carried over. Only its ProfileDocUniqueName is then
                // replaced with the current step's document name, so it points at the newly chosen
                // profile document.
                Model.CurrentDossier.Value = previousModel.CurrentDossier.Value;
                Model.CurrentDossier.Value.ProfileDocUniqueName.Value = this.Model.CurrentStep.Value.DocUniqueName;

                // A migrated dossier without an operation keeps its carried-over values.
                if (Model.CurrentDossier.Value.OperationId.HasValue)
                using (AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient servicesOrders = new AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient())
                {
                    AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdRequestMessage requestMessage = new AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdRequestMessage(CurrentUserContext);
                    AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdResponseMessage responseMessage = new AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdResponseMessage();

                    requestMessage.Id = Model.CurrentDossier.Value.OperationId.Value.Value;
                    responseMessage = servicesOrders.OperationGetById(requestMessage);

                    // When the operation is not found, the operation name and location fields keep
                    // whatever values they already held.
                    if (responseMessage != null && responseMessage.QueryResult != null)
                    {
                        Model.BusinessOperationName.Value = responseMessage.QueryResult.Name;
                        
                        using (CommonServiceClient c = new CommonServiceClient())
                        {

                            var locationByUIDRequest = new LocationGetByUniqueIdentifierRequestMessage(CurrentUserContext);

                            locationByUIDRequest.UniqueIdentifier = responseMessage.QueryResult.LocationUniqueIdentifier;


                            var locationByUIDResponse = c.LocationGetByUniqueIdentifier(locationByUIDRequest);

                            if (locationByUIDResponse != null && locationByUIDResponse.QueryResult != null)
                            {
                                // Transform fills a new LocationModel from the service result,
                                // which the street address below is read from.
                                Model.DossierMainLocation.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(new AlneDex.Mvc.Community.Common.Models.LocationModel(), locationByUIDResponse.QueryResult);
                            }

                            // The contract location identifier comes from the operation itself, so
                            // it is set even when the location lookup found nothing.
                            Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = responseMessage.QueryResult.LocationUniqueIdentifier;
                            // Runs even when the location lookup returned nothing, so it is
                            // skipped when DossierMainLocation holds no value.
                            if (Model.DossierMainLocation.Value != null)
                            {
                                Model.DossierLocationStreetAddress.Value = Model.DossierMainLocation.Value.StreetAddress;
                            }

                        }
                    }//responseMessage != null && responseMessage.QueryResult != null
                }//OperationsServiceClient
            }
            // Runs for both plain and migrated creation, after every model value has been set.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        protected override ActionResult OnMigrationOptionSelectedInternal()
        {
            // A migration rebuilds the dossier through Create, which is only valid before it has
            // been saved.
            if (!Model.CurrentDossier.Value.IsNew)
            {
                throw new Exception("PPC configuration error: migration should be available only before persist!");
            }
            // First throws if no option's name matches the selected value.
            var dossierMigration = Model.MigrationOptions.Value.ChildNodes.First(o => o.Value.OptionName.Value == this.OnMigrationOptionSelectedValue).Value;

            Dictionary<string, object> customValues = new Dictionary<string, object>();

            customValues.Add("PPI", this.Model.CurrentStep.Value.PPI.Value);
            customValues.Add("ProfileName", dossierMigration.ProcedureProfileUniqueName.Value);
            customValues.Add("DocUniqueName", dossierMigration.DocUniqueName.Value);
            // This model's key lets the Create action find the previous model and copy its
            // dossier.
            customValues.Add("MigrationPreviousModelKey", this.ModelKey.Value);

            using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
            {
                // The redirect is written straight through the writer, which is why the action
                // returns an EmptyResult instead of a view.
                WriteRedirectToAction(sw, AreaName, ControllerName, "Create", customValues, false);
            }
            return new EmptyResult();
        }
    }
}
