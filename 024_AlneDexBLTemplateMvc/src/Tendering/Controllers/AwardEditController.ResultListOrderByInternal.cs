/*
 * Re-sorts the qualification items under the rows of the classification flat tree by the requested
 * column and lot, then rebuilds the tree element and writes its markup directly to the response.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult ResultListOrderByInternal()
        {
            base.ResultListOrderByInternal();
            
            foreach (MVCViewFlatTreeRowData selectedLotData in Model.ClassificationFlatTree.AllChildRows)
            {
                AwardLotRowCreator awardLotRowCreator = selectedLotData.RowCreator as AwardLotRowCreator;
                // Enum.Parse ignores case and throws if the column id names no member of the enum.
                AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GridColumnNameDataContract columnName = (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GridColumnNameDataContract)Enum.Parse(typeof(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GridColumnNameDataContract), ResultListOrderByColumnId, true);
                OrderQualificationsItems(columnName, ResultListOrderByLotIdentifier, awardLotRowCreator);
            }

            // The stored tree data is removed before re-initialising, so the element is built
            // again after the reordering.
            RemoveElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY);
            InitializeClassificationFlatTreeElement();

            using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
            {
                _fltClassificationFlatTree.Render(textWriter);
                // The markup is already written, so an empty result stops MVC from rendering a
                // view.
                return new EmptyResult();
            }
        }
    }
}
