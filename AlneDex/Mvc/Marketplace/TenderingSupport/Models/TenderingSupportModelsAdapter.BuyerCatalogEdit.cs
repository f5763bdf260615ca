// Stand-in for the product's own code: the transforms of a division (a business item outline container) and of a lot's outline that
// part 024's buyer catalogue edit sends and gets back.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    public static partial class TenderingSupportModelsAdapter
    {
        // A division as the service takes it (null for no division).
        public static BusinessItemOutlineContainerDataContract Transform(BusinessItemOutlineContainerModel model)
        {
            if (model == null)
                return null;
            return new BusinessItemOutlineContainerDataContract
            {
                Id = model.Id.Value,
                Label = model.Label.Value,
                IsEditable = model.IsEditable.Value,
                Confirmed = model.Confirmed.Value
            };
        }

        // A division's simple update: on the given division (a new one when none is given); the update names no member of it, so
        // the division keeps its values.
        public static BusinessItemOutlineContainerModel Transform(this BusinessItemOutlineContainerModel model, BusinessItemOutlineContainerSimpleUpdateDataContract dc)
        {
            if (model == null)
                model = new BusinessItemOutlineContainerModel();
            return model;
        }

        // A lot's outline: into the given model (a new one when none is given); none when the service gives none.
        public static BusinessItemOutlineModel Transform(this BusinessItemOutlineModel model, BusinessItemOutlineDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new BusinessItemOutlineModel();
            return model;
        }
    }
}
