/*
 * Reads per-lot item counts from the model's questionnaire number-of-items list, where each entry
 * pairs a key value with a count held in nested value wrappers. One method looks up a given lot's
 * count and adds a caller-supplied amount, and the other returns the count stored under the
 * "ALLLOTS" key. Both yield zero for the count when the list, the matching entry or any nested
 * value is absent.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController :
        Generated.AwardEditControllerGenerated,
        IMVCViewFlatTreeController,
        IMVCViewPaginatedFlatTreeController,
        IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Properties
        

        /// <summary>
        /// Finds the first entry whose key equals lotIdentifier and returns its count plus toAll;
        /// for example, a stored count of 3 with toAll 2 gives 5, and no match gives just toAll.
        /// </summary>
        private int GetNumberOfItems(string lotIdentifier, int toAll)
        {
            var typeItems = 0;

            // An empty lotIdentifier skips the lookup, so only toAll is returned.
            if (lotIdentifier != string.Empty && Model.QuestionnaireNumberOfItems != null && Model.QuestionnaireNumberOfItems.Value != null)
            {
                var qtnNumberItems = Model.QuestionnaireNumberOfItems.Value;
                // Null entries, values or keys are filtered out here instead of throwing during
                // the comparison.
                var numberOfItemsNode = qtnNumberItems.FirstOrDefault(item => item != null && item.Value != null && item.Value.Key != null && item.Value.Key.Value == lotIdentifier);
                if (numberOfItemsNode != null)
                {
                    var numberOfItemsKeyValue = numberOfItemsNode.Value;
                    // Both nested wrappers must hold a value, otherwise the count stays 0.
                    if (numberOfItemsKeyValue.Value.HasValue)
                    {
                        if (numberOfItemsKeyValue.Value.Value.HasValue)
                        {
                            typeItems = numberOfItemsKeyValue.Value.Value.Value;
                        }
                    }
                }
            }

            return typeItems + toAll;
        }

        /// <summary>
        /// Unlike GetNumberOfItems, no amount is added, and a missing "ALLLOTS" entry returns 0.
        /// </summary>
        private int GetNumberOfCommonItems()
        {
            var typeItems = 0;
            if (Model.QuestionnaireNumberOfItems != null && Model.QuestionnaireNumberOfItems.Value != null)
            {
                var numberOfItemsNode = Model.QuestionnaireNumberOfItems.Value.FirstOrDefault(item => item != null && item.Value != null && item.Value.Key != null && item.Value.Key.Value == "ALLLOTS");
                if (numberOfItemsNode != null && numberOfItemsNode.HasValue && numberOfItemsNode.Value.Value.HasValue)
                {
                    var numberOfItems = numberOfItemsNode.Value.Value.Value;

                    if (numberOfItems.HasValue)
                    {
                        typeItems = numberOfItemsNode.Value.Value.Value.Value;
                    }
                }
            }
            return typeItems;
        }



        #endregion Properties
    }
}
