/*
 * Saves lot price values, posted as JSON, for the current amendment. SaveLotsViewModel parses the
 * JSON into lot values and two dictionaries of base and minimum prices. It sends the dictionaries
 * to the tendering service along with the current request and amendment identifiers. On success,
 * ProcessSaveLotsViewModelResult updates the amendment version, the price boundary models and the
 * lot models, then writes an instruction to clear the view models. On failure, the service's error
 * text is added to Messages as an error and the model is left as it was.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Controls;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        public void SaveLotsViewModel(string jsonString)
        {
            // Null or empty input returns at once, with no service call and no message.
            if (!String.IsNullOrEmpty(jsonString))
            {
                SaveLotViewModelResponseMessage response = null;

                // The parsed lot values stay local because the request carries only the two
                // dictionaries; they are needed after a successful save to update the lot models.
                CustomList<LotValuesViewModel> lotValues = ParseLotsViewModel(jsonString, out var dictionaryLotBasePriceValues, out var dictionaryLotMinimumPriceValues);

                SaveLotViewModelRequestMessage request = new SaveLotViewModelRequestMessage(UserContext.CurrentUserContext)
                {
                    DictionaryLotBasePriceValues = dictionaryLotBasePriceValues,
                    DictionaryLotMinimumPriceValues = dictionaryLotMinimumPriceValues,
                    RequestUniqueIdentifier = Model.CurrentRequest.HasValue ? Model.CurrentRequest.Value.UniqueIdentifier : null,
                    AmendmentUniqueIdentifier = Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier : null,
                    DocumentType = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.Amendment
                };

                // The client is disposed right after the call, so the response is kept in the
                // outer variable for the checks below.
                using (var client = new TenderingServiceClient())
                {
                    response = client.SaveLotViewModel(request);
                }

                if (response.Success)
                {
                    ProcessSaveLotsViewModelResult(response, lotValues);
                }
                else
                {
                    Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
                    {
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                        Text = response.ErrorMessage,
                    });
                }
            }
        }

        private void ProcessSaveLotsViewModelResult(SaveLotViewModelResponseMessage resp, CustomList<LotValuesViewModel> lotValues)
        {
            // The version number is overwritten only when the service returns one, so the model
            // keeps its old version otherwise.
            if (resp.NewVersionNumber != null)
                Model.CurrentAmendment.Value.VersionNumber.Value = resp.NewVersionNumber.Value;

            UpdatePriceBoundariesModels(resp);

            UpdateLotModels(lotValues);

            // Clearing runs last, after the version, price boundary and lot models have been
            // updated.
            ClearViewModel();
        }

        private void ClearViewModel()
        {
            // The writer is disposed once the clear instruction has been written.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteClearViewModelsInstruction(writer);
            }
        }
    }
}
