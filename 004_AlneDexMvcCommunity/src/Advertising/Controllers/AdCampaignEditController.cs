/*
 * Handles the partial requests of the ad campaign edit screen: saving, saving and then redirecting
 * to campaign management, and refreshing the list of companies that can own the campaign. Both
 * save actions go through SaveAdCampaign, which runs the date checks in ModelIsValid before it
 * persists the campaign and adds a success message. Each action writes its markup or redirect
 * straight into the writer from CreateHtmlTextWriter and returns an EmptyResult, so MVC adds
 * nothing more to the response. The model's perspective, target type, owner fields and active
 * company list are shared state that these actions read and change across requests.
 */
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class AdCampaignEditController : AdCampaignEditControllerGenerated
    {
        /// <summary>
        /// Saves the data if the model is valid.
        /// </summary>
        /// <param name="frmData">The <see cref="FormCollection"/> received from the client.</param>
        /// <returns>
        /// An <see cref="EmptyResult"/> object.
        /// </returns>
        protected override ActionResult SaveInternal(
            FormCollection frmData)
        {
            if (SaveAdCampaign())
            {
                // The perspective is set to Update before the toolbars are rebuilt, so they render in
                // update mode. A save rejected by validation keeps the current perspective.
                this.Model.CurrentPerspective = AdCampaignEditPerspectiveEnum.Update;
            }
            // The toolbars are rebuilt and rendered even when the save fails, so the response
            // always holds both toolbars in whatever perspective the model now has.
            this.InitializeTopButtonRowCell1ToolBarElement();
            this.InitializeButtonRowButtonCellToolBarPlaceHolderElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                this._trTopButtonRowTdCell1TbToolBar.Render(writer);
                this._trButtonRowTdButtonCellTbToolBarPlaceHolder.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Saves the ad campaign.
        /// </summary>
        /// <returns><c>True</c> if successfully saved; in any other case - <c>false</c>.</returns>
        private Boolean SaveAdCampaign()
        {
            Boolean hasSavedSuccessfully = false;
            if (this.ModelIsValid())
            {
                // The campaign is persisted only after both date checks pass, and a rejected model
                // is never persisted.
                this.Model.CurrentCampaign.Value.Persist();

                // The text depends on the perspective at the moment of saving. The first save from
                // Create shows the create text. SaveInternal then switches to Update, so a later
                // save from the same screen shows the save text.
                this.AddMessageToPanel(
                    Fenlalio.CommonLibrary.Messages.MessageType.SuccessMessage,
                    this.Model.CurrentPerspective == AdCampaignEditPerspectiveEnum.Create
                        ? CommunitySentences.AdvertisingMessages.AdCampaignEditSaveCreateSuccess.Value
                        : CommunitySentences.AdvertisingMessages.AdCampaignEditSaveSaveSuccess.Value);

                hasSavedSuccessfully = true;
            }

            return hasSavedSuccessfully;
        }

        /// <summary>
        /// Determines whether the model is valid by the defined criteria.
        /// </summary>
        /// <returns>
        /// <c>True</c> if the model is valid; otherwise - <c>false</c>.
        /// </returns>
        private Boolean ModelIsValid()
        {
            Boolean isValid = true;

            // The date checks run only when both dates are set. If either is missing, the model
            // counts as valid.
            if (this.Model.CurrentCampaign.Value.StartDate.Value != null
                && this.Model.CurrentCampaign.Value.EndDate.Value != null)
            {
                // Equal start and end dates pass. Only a start strictly later than the end is
                // rejected.
                if (this.Model.CurrentCampaign.Value.StartDate.Value.Value >
                    this.Model.CurrentCampaign.Value.EndDate.Value.Value)
                {
                    this.AddMessageToPanel(
                        Fenlalio.CommonLibrary.Messages.MessageType.ValidationMessage,
                        CommunitySentences.AdvertisingMessages.AdCampaignEditSaveEndDateValidation.Value);

                    isValid = false;
                }

                // Both checks run independently, so one save can add both messages. The start may
                // lie up to 24 hours in the past, compared against UTC now. At 10:00 UTC, a start
                // of 09:00 the previous day is rejected, while 11:00 the previous day passes.
                if (this.Model.CurrentCampaign.Value.StartDate.Value.Value < DateTime.UtcNow.AddDays(-1))
                {
                    this.AddMessageToPanel(
                        Fenlalio.CommonLibrary.Messages.MessageType.ValidationMessage,
                        CommunitySentences.AdvertisingMessages.AdCampaignEditSaveBeginningDateValidation.Value);

                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Saves the data and returns to the previous view.
        /// </summary>
        /// <param name="frmData">The <see cref="FormCollection"/> received from the client.</param>
        /// <returns>
        /// An <see cref="EmptyResult"/> object.
        /// </returns>
        protected override ActionResult SaveAndReturnInternal(
            FormCollection frmData)
        {
            // When the save fails, no redirect is written, and only the messages added during
            // validation remain.
            if (this.SaveAdCampaign())
            {
                using (var writer = this.CreateHtmlTextWriter())
                {
                    // The redirect is written into the response through the writer rather than
                    // returned as an action result, which matches the EmptyResult pattern of the
                    // other actions.
                    this.WriteRedirectToAction(
                        writer,
                        "Advertising",
                        "AdCampaignManagement",
                        "Index",
                        null,
                        false);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes the active companies for the specified target.
        /// </summary>
        /// <returns>An instance of an object inheriting the
        /// <see cref="ActionResult" /> class.</returns>
        protected override ActionResult RefreshCompaniesInternal()
        {
            // Nothing is rendered unless a target was posted or the model already holds a target
            // type. With neither, the action returns an empty response.
            if (this.RefreshCompaniesSelectedTarget != null
                || this.Model.SelectedTargetType != null)
            {
                var isSupplier = false;
                var isBuyer = false;
                var triggerRefresh = true;

                // A posted target means the target choice changed. Without one, the else branch
                // only resolves the owner name for the OwnerId already on the campaign.
                if (this.RefreshCompaniesSelectedTarget.HasValue)
                {
                    // Each known value sets which company roles the service query asks for: 1 asks
                    // for suppliers only, 2 for buyers only and 3 for both. Any other value clears
                    // the target type, skips the query and hides the owner area.
                    switch (this.RefreshCompaniesSelectedTarget.Value)
                    {
                        // Suppliers are chosen
                        case 1:

                            isSupplier = true;
                            this.Model.SelectedTargetType.Value = AdCampaignTargetTypeDataContract.Suppliers;

                            break;

                        // Buyers are chosen
                        case 2:

                            isBuyer = true;
                            this.Model.SelectedTargetType.Value = AdCampaignTargetTypeDataContract.Buyers;

                            break;

                        // Custom address is chosen
                        case 3:

                            isSupplier = true;
                            isBuyer = true;
                            this.Model.SelectedTargetType.Value = AdCampaignTargetTypeDataContract.Custom;

                            break;

                        // no choice is selected
                        default:

                            triggerRefresh = false;
                            this.Model.SelectedTargetType.ClearChildNodes();

                            break;
                    }

                    // Any posted target value, including an unknown one, clears the owner name and
                    // OwnerId, so an owner picked under the previous target is not kept.
                    this.Model.OwnerName.Value = null;
                    this.Model.CurrentCampaign.Value.OwnerId.Value = null;
                    if (triggerRefresh)
                    {
                        // The request is sent to the service.
                        using (var service = new AdvertisingServiceClient())
                        {
                            var request =
                                new AdCampaignGetActiveCompaniesByTargetRequestMessage((IRequestCaller)this.CurrentUserContext)
                                {
                                    QueryParameters = new AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract
                                    {
                                        IsSupplier = isSupplier,
                                        IsBuyer = isBuyer
                                    }
                                };

                            var response = service.AdCampaignGetActiveCompaniesByTarget(request);

                            // The adapted query result replaces the model's active company list,
                            // which the else branch searches on later requests that carry no
                            // target.
                            this.Model.ActiveCompanies.Value =
                                AdvertisingModelsAdapter.Transform(null, response.QueryResult);
                        }
                    }
                }
                else if (this.Model.ActiveCompanies != null)
                {
                    var companies = this.Model.ActiveCompanies.Value;
                    // SingleOrDefault yields null when no company matches the OwnerId, which
                    // leaves OwnerName unchanged. It throws if more than one company carries that
                    // id.
                    var owner = companies.SingleOrDefault(vn =>
                        vn.Value.Id.Value == this.Model.CurrentCampaign.Value.OwnerId.Value);

                    if (owner != null)
                    {
                        this.Model.OwnerName.Value = owner.Value.Name.Value;
                    }
                }

                // The owner field and owner area are rebuilt after the model changes, so they
                // render the current owner name.
                this.InitializeCampaignOwnerAreaElement();
                this.InitializeOwnerElement();

                using (var writer = this.CreateHtmlTextWriter())
                {
                    this._txtOwner.Render(writer);
                    // The owner area is shown for targets 1 to 3 and in the owner lookup branch.
                    // It is hidden for any other posted target value.
                    this._fdsCampaignOwnerArea.IsVisible = new BooleanValueWrapper(triggerRefresh);
                    this._fdsCampaignOwnerArea.Render(writer);
                }
            }

            return new EmptyResult();
        }
    }
}
