/*
 * Prefills the index model before the base index action runs. When a supplier id is given, it
 * loads that supplier and appends each of its lots that still resolves to the model's lot data
 * source. A non-empty company code is copied onto the model.
 */
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc;
using AlneDex.DataSheetManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.Common.Web;
using AlneDex.Mvc.Community.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class QualifiedSuppliersDetailsListController : QualifiedSuppliersDetailsListControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            if(IndexSupplierId.HasValue)
            {
                CatalogSupplierDataModel supplier = CatalogSupplierDataModel.GetById(IndexSupplierId.Value);
                // A missing supplier, a null lot list or an empty lot list adds nothing and leaves
                // the data source as it was.
                if(supplier != null && supplier.LotsIds.Value != null && supplier.LotsIds.Value.ChildNodesCount > 0 ) 
                { 
                    // The container is created only when absent, so lots are appended to any
                    // entries already present instead of replacing them.
                    if (Model.LotsDataSource.Value == null)
                    {
                        Model.LotsDataSource.Value = new NodeBase<LotModelValueNode>();
                    }
                    foreach (Int64ValueNode node in supplier.LotsIds.Value)
                    {
                        LotModel lot = LotModel.GetById(node.Value.Value);
                        // Lot ids that do not resolve to a lot are skipped silently.
                        if(lot != null)
                        {
                            Model.LotsDataSource.Value.AddChildNode(new LotModelValueNode(lot));
                        }
                    }
                        
                }
        
            }
            // A null or empty code leaves the model's current company code unchanged.
            if(!string.IsNullOrEmpty(IndexCompanyCode))
            {
                Model.CompanyCode.Value = IndexCompanyCode;
            }
            // The base runs last so it works on the prefilled model.
            return base.IndexInternal();
        }

	}
}
