// Stand-in for the product's own code: a line of an award's bill of quantities from the wire into its model (part 024's award edit).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    public static partial class TenderingSupportModelsAdapter
    {
        // The line, into the given model (a new one when none is given): its buyer's and supplier's lines and quantities.
        public static AwardItemLineModel Transform(AwardItemLineModel model, AwardItemLineDataContract dc)
        {
            model = model ?? new AwardItemLineModel();
            if (dc == null)
                return model;
            model.NorlaRen.Value = dc.NorlaRen == null ? null : Transform((BusinessItemLineModel)null, dc.NorlaRen);
            model.SupplierLine.Value = dc.SupplierLine == null ? null : Transform((BusinessItemLineModel)null, dc.SupplierLine);
            model.PreviouslyAwardedQuantity.Value = dc.PreviouslyAwardedQuantity;
            model.AlreadyAddedToBasketQuantity.Value = dc.AlreadyAddedToBasketQuantity;
            return model;
        }
    }
}
