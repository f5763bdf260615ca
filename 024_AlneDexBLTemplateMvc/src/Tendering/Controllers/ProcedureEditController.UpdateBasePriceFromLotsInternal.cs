/*
 * Handles four partial-update actions of the procedure edit screen. Each one reads its input from
 * controller properties named after the action, changes the shared Model, and returns an
 * EmptyResult. When the page needs new markup, the action either writes the affected rows through
 * CreateHtmlTextWriter and WriteRow or calls RefreshGridDocumentsList. The actions are independent
 * of each other, and each needs Model to be loaded already.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult UpdateBasePriceFromLotsInternal()
        {
            // When there are no lots, the request base price is left exactly as it was.
            if (Model.CurrentLots.HasValue && Model.CurrentLots.Value.Count() > 0)
            {
                // The request price is rebuilt as the sum of all lot prices, with the edited lot
                // counted at its new value. For example, lots A=100 and B=50 with A edited to 120
                // give 0, then 120, then 120+50=170.
                Model.CurrentRequest.Value.BasePrice.Value = 0;
                var lots = Model.CurrentLots.Value;
                // If no lot matches the identifier, nothing is assigned here, and the loop below
                // adds every lot, so the request price becomes the sum of the current lot prices.
                LotModelValueNode lot = lots.FirstOrDefault(x => x.Value.Identifier.Value == UpdateBasePriceFromLotsLotIdentifier);
                if (lot != null && lot.HasValue)
                {
                    var requestBasePrice = Model.CurrentRequest.Value.BasePrice;
                    var lotBasePrice = lot.Value.BasePrice;
                    var basePrice = UpdateBasePriceFromLotsUpdatedBasePrice;
                    // The chained assignment gives the request and the matching lot the same new
                    // price.
                    requestBasePrice.Value = lotBasePrice.Value = basePrice.Value;
                }

                foreach (var l in Model.CurrentLots.Value)
                {
                    // The edited lot is skipped because its value was already put into the request
                    // price above, so counting it again would double it.
                    if (l.Value.Identifier.Value != UpdateBasePriceFromLotsLotIdentifier)
                    {
                        var requestBasePrice = Model.CurrentRequest.Value.BasePrice;
                        requestBasePrice.Value = requestBasePrice.Value + l.Value.BasePrice.Value;
                    }
                }
            }
            
            return new EmptyResult();
        }
        protected override ActionResult ChangeJustificationTypeOfContractInternal()
        {
            // The new code is stored and the required attributes are refilled before the row
            // elements are initialized, so that those elements are built from the updated dossier.
            Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value = ChangeJustificationTypeOfContractJustificationTypeOfContractSelected;
            Model.FillRequiredModelAttributes();

            InitializeRowJustificationTypeOfContractFreeTextElement();
            InitializeRowIsPublicElement();
            // Only the "ContractingServices" choice forces the dossier to be non-public; any other
            // choice leaves IsPublic unchanged.
            if (!String.IsNullOrEmpty(ChangeJustificationTypeOfContractJustificationTypeOfContractSelected) && ChangeJustificationTypeOfContractJustificationTypeOfContractSelected.Equals("ContractingServices"))
            {
                Model.CurrentDossier.Value.IsPublic.Value = false;
            }
            // Both rows are rendered through one writer, which the using block disposes after the
            // second row.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trRowJustificationTypeOfContractFreeText);
                WriteRow(writer, _trRowIsPublic);
            }

            return new EmptyResult();
        }
        protected override ActionResult GridDocumentListOrderByInternal(string columnId, string sort, string grdGridDocumentListSelection)
        {
            // A blank or whitespace sort key changes nothing: the stored sort order, the list and
            // the grid all stay as they were.
            if(!string.IsNullOrWhiteSpace(sort))
            {
                // The sort key is stored on the model, so the chosen order is kept with the model
                // state.
                Model.GridDocumentListSortOrder.Value = sort;
                var sortedData = new List<DocumentModelValueNode>();
                switch (sort)
                {
                    case "DescriptionASC":
                        sortedData = Model.DocumentsList.Value.ChildNodes.OrderBy(o => o.Value.Description.Value).ToList();
                        break;
                    case "DescriptionDESC":
                        sortedData = Model.DocumentsList.Value.ChildNodes.OrderByDescending(o => o.Value.Description.Value).ToList();
                        break;
                    case "TypeASC":
                        sortedData = Model.DocumentsList.Value.ChildNodes.OrderBy(o => o.Value.Type.Value).ToList();
                        break;
                    case "TypeDESC":
                        sortedData = Model.DocumentsList.Value.ChildNodes.OrderByDescending(o => o.Value.Type.Value).ToList();
                        break;
                    case "SignaturesASC":
                        // The key is the name of the first signature, or an empty string when
                        // there are no signatures, so unsigned documents come first in ascending
                        // order.
                        sortedData = Model.DocumentsList.Value.ChildNodes.OrderBy(o => o.Value.Signatures.HasValue && o.Value.Signatures.Value.FirstOrDefault().HasValue ? o.Value.Signatures.Value.FirstOrDefault().Value.Name.Value : "").ToList();
                        break;
                    case "SignaturesDESC":
                        sortedData = Model.DocumentsList.Value.ChildNodes.OrderByDescending(o => o.Value.Signatures.HasValue && o.Value.Signatures.Value.FirstOrDefault().HasValue ? o.Value.Signatures.Value.FirstOrDefault().Value.Name.Value : "").ToList();
                        break;
                    // An unrecognised key keeps the current order, but that key is still stored
                    // and the grid is still refreshed.
                    default:
                        sortedData = Model.DocumentsList.Value.ChildNodes.ToList();
                        break;
                }
                // The sorted nodes were copied into a list before this call, because the lazy
                // OrderBy reads ChildNodes and would see an empty collection once it is cleared.
                Model.DocumentsList.Value.ClearChildNodes();
                Model.DocumentsList.Value.AddChildNodes(sortedData);
                RefreshGridDocumentsList();
            }
            return new EmptyResult();
        }

        protected override ActionResult RenewableContractChangedInternal()
        {
            // The flag is stored before ShowHideProperties and the element initialization, which
            // then work from the new value before the due-date row is written.
            Model.CurrentRequest.Value.RenewableContract.Value = RenewableContractChangedValue;
            ShowHideProperties();
            InitializeDueDateRenewingContractElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trDueDateRenewingContract);
            }

            return new EmptyResult();
        }
    }
}
