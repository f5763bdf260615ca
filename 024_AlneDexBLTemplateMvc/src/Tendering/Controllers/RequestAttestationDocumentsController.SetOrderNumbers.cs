/*
 * Assigns consecutive order numbers to the model's document nodes and copies each number onto the
 * entry in Model.Result that has the same attestation id. SetOrderNumbers numbers the auxiliary
 * template list first and the other-documents list after it, so both lists share one running
 * sequence. GetNextOrderNumber reads those numbers back to find the next free one.
 */
using System.Linq;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAttestationDocumentsControllerGenerated
    {

        private void SetOrderNumbers()
        {
            // Numbering starts at 1 and only advances when a node finds a match in Model.Result,
            // so the numbers handed out have no gaps.
            int orderNumber = 1;
            if (Model.AdministrativeDocumentTemplateListAux != null && Model.AdministrativeDocumentTemplateListAux.HasValue)
            {
                foreach (var checkedNode in Model.AdministrativeDocumentTemplateListAux.Value)
                {
                    // Clearing first means a template node with no id, or with no match in
                    // Model.Result, ends with no order number; for example, three nodes where only
                    // the second is unmatched end as 1, none, 2.
                    checkedNode.Value.OrderNumber.Value = null;
                    var requestAttestationId = checkedNode.Value.RequestAttestationId.Value;
                    // A null id compares as false against 0, so nodes without an id are skipped,
                    // as are ids of 0 or below.
                    if (requestAttestationId > 0 && requestAttestationId.HasValue)
                    {
                        // Only the first Result entry with this id receives the number.
                        var requestAttestationsInReqTec = Model.Result.Value.Where(inList => inList.Value.Id.Value.Value == checkedNode.Value.RequestAttestationId.Value).FirstOrDefault();
                        if (requestAttestationsInReqTec != null)
                        {
                            requestAttestationsInReqTec.Value.OrderNumber.Value = orderNumber;
                            checkedNode.Value.OrderNumber.Value = orderNumber;
                            orderNumber += 1;
                            var requestAttestation = Model.AdministrativeDocumentTemplateList.Value.Where(inList => inList.Value.RequestAttestationId.Value == checkedNode.Value.RequestAttestationId.Value).FirstOrDefault();
                            if (requestAttestation != null)
                            {
                                requestAttestation = checkedNode;
                            }
                        }
                    }
                }
            }
            // These nodes are not cleared beforehand and continue the same counter; following the
            // example above, two matched nodes here would get 3 and 4.
            if (Model.OtherDocumentsList.HasValue)
            {
                foreach (var checkedNode in Model.OtherDocumentsList.Value)
                {
                    var requestAttestationsInReqTec = Model.Result.Value.Where(inList => inList.Value.Id.Value.Value == checkedNode.Value.RequestAttestationId.Value).FirstOrDefault();
                    if (requestAttestationsInReqTec != null)
                    {
                        requestAttestationsInReqTec.Value.OrderNumber.Value = orderNumber;
                        checkedNode.Value.OrderNumber.Value = orderNumber;
                        orderNumber += 1;
                    }
                }
            }
        }

        private int GetNextOrderNumber()
        {
            // Nodes with no order number are ignored, so when no node in either list is numbered
            // the method returns 1.
            int result = 0;
            foreach (var checkedNode in Model.AdministrativeDocumentTemplateListAux.Value)
            {
                if (checkedNode.Value.OrderNumber != null && checkedNode.Value.OrderNumber.HasValue)
                {
                    if (checkedNode.Value.OrderNumber.Value.Value > result)
                    {
                        result = checkedNode.Value.OrderNumber.Value.Value;
                    }
                }
            }
            foreach (var checkedNode in Model.OtherDocumentsList.Value)
            {
                if (checkedNode.Value.OrderNumber != null && checkedNode.Value.OrderNumber.HasValue)
                {
                    if (checkedNode.Value.OrderNumber.Value.Value > result)
                    {
                        result = checkedNode.Value.OrderNumber.Value.Value;
                    }
                }
            }

            // If the highest number is 2 in the template list and 4 in the other list, this
            // returns 5.
            return result = result + 1;
        }
    }
}
