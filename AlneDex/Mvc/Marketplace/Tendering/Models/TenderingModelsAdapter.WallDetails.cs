// Stand-in for the product's own code: puts a wall's details of the wire into their model (part 024's wall flow).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A wall's details, into the given model (a new one when none is given).
        public static WallDetailsModel Transform(WallDetailsModel model, WallDetailsDataContract dc)
        {
            model = model ?? new WallDetailsModel();
            if (dc == null)
                return model;
            model.Reference.Value = dc.Reference;
            model.Title.Value = dc.Title;
            model.RequestType.Value = dc.RequestType;
            model.BusinessOperation.Value = dc.BusinessOperation;
            model.LegalFramework.Value = dc.LegalFramework;
            model.Status.Value = dc.Status;
            model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
            model.BuyerCompanyName.Value = dc.BuyerCompanyName;
            return model;
        }
    }
}
