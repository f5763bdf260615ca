/*
 * Sorts the administrative document template list held on the controller's Model by a clicked
 * column and flips the direction on each click. The current sort key is kept in
 * AdministrativeDocumentTemplateListSearchCriteria as the column id plus "ASC" or "DESC". Each
 * call reads that key, sorts AdministrativeDocumentTemplateListAux, puts the sorted copy back on
 * the Model, and then overwrites the key.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : Generated.RequestAttestationDocumentsControllerGenerated
    {
        /// <summary>
        /// The direction comes from the stored key, so the same column must be passed on the next
        /// request for the toggle to work.
        /// </summary>
        void SetAdministrativeDocumentTemplateOrderBy(string columnId, string sort)
        {
            // A new node is filled with the sorted items and then replaces the Model's list.
            NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode> objects = new NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();
            string columnClickednewHeaderSort = string.Empty;

            switch (columnId)
            {
                
                case "AdministrativeDocumentTemplateName":
                    // Only an exact "<column>DESC" key gives ascending. Clicking the name column
                    // twice gives DESC, then ASC.
                    if (Model.AdministrativeDocumentTemplateListSearchCriteria.Value == "AdministrativeDocumentTemplateNameDESC")
                    {
                        objects.AddRange(Model.AdministrativeDocumentTemplateListAux.Value
                            .OrderBy(x => x.Value.DocumentTemplateName.Value).ToList());
                        Model.AdministrativeDocumentTemplateListAux.Value = objects;
                        columnClickednewHeaderSort = "AdministrativeDocumentTemplateNameASC";
                    }
                    else
                    {
                        // This also covers an empty key, an "ASC" key, or another column's key, so
                        // the first click on a column sorts descending.
                        objects.AddRange(Model.AdministrativeDocumentTemplateListAux.Value
                            .OrderByDescending(x => x.Value.DocumentTemplateName.Value).ToList());
                        Model.AdministrativeDocumentTemplateListAux.Value = objects;
                        columnClickednewHeaderSort = "AdministrativeDocumentTemplateNameDESC";
                    }
                    break;
                case "ContractPhase":
                    // The ContractPhase column is ordered by the DeliveredOnAward value.
                    if (Model.AdministrativeDocumentTemplateListSearchCriteria.Value == "ContractPhaseDESC")
                    {
                        objects.AddRange(Model.AdministrativeDocumentTemplateListAux.Value
                            .OrderBy(x => x.Value.DeliveredOnAward.Value).ToList());
                        Model.AdministrativeDocumentTemplateListAux.Value = objects;
                        columnClickednewHeaderSort = "ContractPhaseASC";
                    }
                    else
                    {
                        objects.AddRange(Model.AdministrativeDocumentTemplateListAux.Value
                            .OrderByDescending(x => x.Value.DeliveredOnAward.Value).ToList());
                        Model.AdministrativeDocumentTemplateListAux.Value = objects;
                        columnClickednewHeaderSort = "ContractPhaseDESC";
                    }
                    break;
                case "AttestationPhase":
                    // The AttestationPhase column is ordered by the DeliveredOnReply value.
                    if (Model.AdministrativeDocumentTemplateListSearchCriteria.Value == "AttestationPhaseDESC")
                    {
                        objects.AddRange(Model.AdministrativeDocumentTemplateListAux.Value
                            .OrderBy(x => x.Value.DeliveredOnReply.Value).ToList());
                        Model.AdministrativeDocumentTemplateListAux.Value = objects;
                        columnClickednewHeaderSort = "AttestationPhaseASC";
                    }
                    else
                    {
                        objects.AddRange(Model.AdministrativeDocumentTemplateListAux.Value
                            .OrderByDescending(x => x.Value.DeliveredOnReply.Value).ToList());
                        Model.AdministrativeDocumentTemplateListAux.Value = objects;
                        columnClickednewHeaderSort = "AttestationPhaseDESC";
                    }
                    break;
                
                // An unknown column leaves the list order unchanged but still resets the sort key
                // to empty.
                default:
                    break;
            }
            
            // The next call reads this value to pick the opposite direction.
            Model.AdministrativeDocumentTemplateListSearchCriteria.Value = columnClickednewHeaderSort;
        }
    }
}
