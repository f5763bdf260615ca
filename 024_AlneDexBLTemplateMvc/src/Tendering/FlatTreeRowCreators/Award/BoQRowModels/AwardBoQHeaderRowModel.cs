/*
 * Header row for the bill-of-quantities tree. Its identifier has "_BOQ" appended, its read-only
 * mode comes from the award model, and its child count is one less than the current analysis's
 * child line count. GetChildNodes hands out any prefilled TempChilds once and clears them. Later
 * calls page through AwardBoQRowModel.GetAwardBoQItems, starting from FirstChildIdentifier on page
 * 0 and from NextLineToGet afterwards.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.BoQRowModels
{
    #region Usings
    #endregion

    [Serializable]
    public class AwardBoQHeaderRowModel : AwardBaseHeaderRowModel
    {
        public override string Identifier
        {
            // The getter appends the suffix and the setter stores the raw value, so after setting
            // "X" the property reads "X_BOQ".
            get { return base.Identifier + "_BOQ"; }
            set { base.Identifier = value; }
        }
        public AwardBoQHeaderRowModel(AwardEditModel model) : base(model)
        {
            ReadOnlyMode = model.CheckBillOfQuantitiesMapReadOnlyMode();
            DisplayOnlySelectedLines = false;
            // For example, a child line count of 10 gives 9.
            NumberOfChildLines = new Int32ValueNode(model.CurrentAnalysis.Value.ChildLineCount.Value.Value - 1);
        }

        #region ChildMethodsImplementation

        public override List<IMVCViewFlatTreeNode> GetChildNodes(AwardEditModel awardModel, MVCViewFlatTreeInfiniteScrollData pagingData)
        {
            List<IMVCViewFlatTreeNode> resultNodes = null;

            // Prefilled children are returned only once. Clearing them sends every later call to
            // the service.
            if (TempChilds != null)
            {
                resultNodes = TempChilds;
                TempChilds = null;
            }
            else
            {
                // Page 0 starts at the first child, and later pages resume at the line the
                // previous fetch recorded.
                string uniqueId = pagingData.CurrentPageNumber > 0 ? NextLineToGet : FirstChildIdentifier.Value;
                resultNodes = AwardBoQRowModel.GetAwardBoQItems(uniqueId, pagingData.PageSize, this, awardModel);
            }

            return resultNodes;
        }
        #endregion
    }
}
