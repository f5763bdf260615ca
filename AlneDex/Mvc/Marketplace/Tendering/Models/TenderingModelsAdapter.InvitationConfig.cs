// Stand-in for the product's own code: the transform of an invitation's configuration that part 024's contract company selection
// reads (the categories entered by hand on it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static partial class TenderingModelsAdapter
    {
        // The configuration's categories entered by hand, set on the given model (a new one when none is given); none when the
        // service answers none.
        public static InvitationConfigModel Transform(InvitationConfigModel model, InvitationConfigDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new InvitationConfigModel();
            if (dataContract.ManuallyIntroducedCategories != null)
            {
                var categories = new NodeBase<InvitationCategoryModelValueNode>();
                foreach (InvitationCategoryDataContract dc in dataContract.ManuallyIntroducedCategories)
                {
                    var category = new InvitationCategoryModel();
                    category.CategoryCode.Value = dc.CategoryCode;
                    category.CategoryTypeCode.Value = dc.CategoryTypeCode;
                    categories.AddChildNode(new InvitationCategoryModelValueNode(category));
                }
                model.ManuallyIntroducedCategories.Value = categories;
            }
            return model;
        }
    }
}
