// Stand-in for the product's own code: puts the lot data contracts the procedure edit receives (a lot its lot dialog created or
// changed) into a lot model.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A lot as its simple view gives it: into the given model (a new one when none is given).
        public static LotModel Transform(LotModel model, LotSimpleViewDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new LotModel();
            model.Identifier.Value = dataContract.Identifier;
            model.Name.Value = dataContract.Name;
            return model;
        }

        // A lot: into the given model (a new one when none is given).
        public static LotModel Transform(LotModel model, LotDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new LotModel();
            model.Identifier.Value = dataContract.Identifier;
            model.Name.Value = dataContract.Name;
            model.Description.Value = dataContract.Description;
            model.ContentType.Value = dataContract.ContentType;
            model.IsCategoryInherited.Value = dataContract.IsCategoryInherited;
            model.CategoryId.Value = dataContract.CategoryId;
            model.SelectedMainCategory.Value = dataContract.SelectedMainCategory;
            model.LotReplied.Value = dataContract.LotReplied;
            model.LimitRepliesToSmallCompanies.Value = dataContract.LimitRepliesToSmallCompanies;
            return model;
        }
    }
}
