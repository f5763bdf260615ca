/*
 * Shows one supplier's business card on the catalog edit page and answers with an HTML fragment.
 * It records the requested supplier on the model, looks that supplier up among the current
 * catalog's suppliers and copies its company code when present. The price list table and lot
 * quotation fieldset are then rebuilt and written through the base controller's HTML writer.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ReferenceData.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerCatalogEditController : BuyerCatalogEditControllerGenerated
    {
        protected override ActionResult UpdateSupplierBusinessCardInternal()
        {
            Model.SelectedPriceListSupplierId.Value = UpdateSupplierBusinessCardSupplierCatalogId;
            Model.LotsQuotationVisible.Value = false;
            if (Model.SelectedPriceListSupplierId.HasValue)
            {	//business card view for supplier
                // Matches by supplier Id; when no entry matches, the current quotation supplier is
                // set to null instead of keeping the previous one.
                CatalogSupplierDataModelValueNode currentSupplier = Model.CurrentCatalog.Value.CatalogSupplierData.Value.FirstOrDefault(item => item.Value.Id.Value == Model.SelectedPriceListSupplierId.Value);
                Model.CurrentQuotationSupplier.Value = currentSupplier != null ? currentSupplier.Value : null;
                if (currentSupplier != null && currentSupplier.Value != null && !String.IsNullOrEmpty(currentSupplier.Value.CompanyCode.Value))
                {   //displays lot quoation fieldset only for suppliers with specified company code
                    Model.CompanyCode.Value = currentSupplier.Value.CompanyCode.Value;
                    if (Model.EditingLotId.HasValue)
                    {   //if edit lot fieldset is visible, it will be closed
                        Model.EditingLotId.Value = -1L;
                    }
                }
            }
            // Both elements are initialized only after the model updates above, so any model state
            // they read already reflects the new supplier, company code and editing lot.
            InitializePriceListContainerTableElement();
            InitializeLotQuotationFieldsetElement();
            //renders only quotation table. Header and lots table are updated via knockout observable
            using (var writer = base.CreateHtmlTextWriter())
            {
                _tblPriceListContainerTable.Render(writer);
                _fdsLotQuotationFieldset.Render(writer);

            }
            // The markup was already written through the writer, so no view result is returned.
            return new EmptyResult();
        }

        private enum QuestionMode
        {
            Request = 0,
            Reply = 1,
        }

    }
}
