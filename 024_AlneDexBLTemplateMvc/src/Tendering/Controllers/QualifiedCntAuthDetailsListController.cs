/*
 * Fills the list page model before the base index action runs. When IndexCntAuthId is set, the
 * record it points to is loaded, and each of its lot ids is looked up and added as a node under
 * the lots data source. A non-empty IndexCompanyCode is copied onto the model, then the base
 * IndexInternal runs with the filled model.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class QualifiedCntAuthDetailsListController : Generated.QualifiedCntAuthDetailsListControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            // İçerisindeki lot'ları ekle
            if (IndexCntAuthId != null)
            {
                QualifiedCntAuthModel cntAuth = QualifiedCntAuthModel.GetById(IndexCntAuthId.Value);
                if (cntAuth != null)
                {
                    // Lotları ekle
                    if (cntAuth.LotsIds.Value != null && cntAuth.LotsIds.Value.ChildNodesCount > 0)
                    {
                        // The root node is made only when missing, so nodes already present are
                        // kept and new lots are appended after them.
                        if (Model.LotsDataSource.Value == null) { Model.LotsDataSource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LotModelValueNode>(); }

                        foreach (var rLotId in cntAuth.LotsIds.Value)
                        {
                            var lotModel = LotModel.GetById(rLotId.Value.Value);
                            // Ids that match no lot are skipped quietly.
                            if (lotModel != null)
                            {
                                Model.LotsDataSource.Value.AddChildNode(new LotModelValueNode(lotModel));
                            }
                        }
                    }
                }
            }

            if(!string.IsNullOrEmpty(IndexCompanyCode))
            {
                Model.CompanyCode.Value = IndexCompanyCode;
            }

            return base.IndexInternal();
        }
    }
}
