// Stand-in for the product's own code: the transform of an invitation's configuration that part 024's contract company selection
// reads (the categories entered by hand on it) and that part 024's invitation configuration edit reads and sends (its settings, whole
// or as its partial save sends them).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The configuration's settings and its categories entered by hand, set on the given model (a new one when none is given);
        // the model as it is when the service answers none.
        public static InvitationConfigModel Transform(this InvitationConfigModel model, InvitationConfigDataContract dataContract)
        {
            // A missing contract returns the caller's model untouched, so a null model with a null
            // contract gives back null and not an empty model; callers that pass null must handle
            // a null result.
            if (dataContract == null)
                return model;
            // The new model is made only after the contract check, so an empty model is created
            // only when there is data to copy into it.
            if (model == null)
                model = new InvitationConfigModel();
            // When the service sends no category list, the categories already on the model are
            // kept. When it sends one, even an empty one, they are replaced by newly built nodes,
            // so an empty list clears them.
            if (dataContract.ManuallyIntroducedCategories != null)
            {
                // The type of the second argument picks the category overload below. That overload
                // never reads its first argument, so passing null loses nothing and the model's
                // old nodes are dropped, not merged.
                model.ManuallyIntroducedCategories.Value = Transform(null, dataContract.ManuallyIntroducedCategories);
            }
            // The scalar settings are copied exactly as sent, with no checks between them; for
            // example, the minimum and maximum numbers are not compared. The reverse transform
            // below sends back the same nineteen settings, so a read followed by a write returns
            // them unchanged.
            model.Id.Value = dataContract.Id;
            model.InvitationScope.Value = dataContract.InvitationScope;
            model.NumberInvitedCompanies.Value = dataContract.NumberInvitedCompanies;
            model.NumberDirectInvitedCompanies.Value = dataContract.NumberDirectInvitedCompanies;
            model.SelectCategorySuppliers.Value = dataContract.SelectCategorySuppliers;
            model.SelectUsualSuppliers.Value = dataContract.SelectUsualSuppliers;
            model.SelectRegionSuppliers.Value = dataContract.SelectRegionSuppliers;
            model.AllowManualInvitation.Value = dataContract.AllowManualInvitation;
            model.HasImportedCategories.Value = dataContract.HasImportedCategories;
            model.MinNumberOfInvitations.Value = dataContract.MinNumberOfInvitations;
            model.MaxNumberOfInvitations.Value = dataContract.MaxNumberOfInvitations;
            model.MinNumberOfInvitedCategories.Value = dataContract.MinNumberOfInvitedCategories;
            model.MaxNumberOfInvitedCategories.Value = dataContract.MaxNumberOfInvitedCategories;
            // Country of origin is carried as three values (code, version and norm), copied
            // together so they keep matching each other.
            model.CountryOriginCode.Value = dataContract.CountryOriginCode;
            model.CountryOriginVersion.Value = dataContract.CountryOriginVersion;
            model.CountryOriginNorm.Value = dataContract.CountryOriginNorm;
            model.NotificationSenderMode.Value = dataContract.NotificationSenderMode;
            model.NotificationSenderEmail.Value = dataContract.NotificationSenderEmail;
            model.NotificationMessage.Value = dataContract.NotificationMessage;
            return model;
        }

        // The categories of an invitation, in new nodes (the given list is not used: callers add them to theirs); none when the
        // service answers none.
        public static NodeBase<InvitationCategoryModelValueNode> Transform(NodeBase<InvitationCategoryModelValueNode> models, CustomListDataContract<InvitationCategoryDataContract> dataContracts)
        {
            // The result is always a fresh list, even for a null contract list, so callers never
            // receive null from this overload.
            var categories = new NodeBase<InvitationCategoryModelValueNode>();
            if (dataContracts == null)
                return categories;
            // Each contract becomes one node, in the order the service lists them. Only the
            // category code and category type code are carried over.
            foreach (InvitationCategoryDataContract dc in dataContracts)
            {
                var category = new InvitationCategoryModel();
                category.CategoryCode.Value = dc.CategoryCode;
                category.CategoryTypeCode.Value = dc.CategoryTypeCode;
                categories.AddChildNode(new InvitationCategoryModelValueNode(category));
            }
            return categories;
        }

        // The configuration onto the wire: its settings and its categories entered by hand.
        public static InvitationConfigDataContract Transform(this InvitationConfigModel model)
        {
            // A null model gives a null contract; unlike the reading direction, nothing is created
            // here.
            if (model == null)
                return null;
            // The category list is always built, so the contract carries an empty list instead of
            // null when the model has none. When that contract is read back, the check at 118 sees
            // a list and clears the model's categories.
            var categories = new CustomListDataContract<InvitationCategoryDataContract>();
            // Nodes whose value is null are skipped. For example, three nodes with one empty value
            // send two categories.
            if (model.ManuallyIntroducedCategories.Value != null)
                foreach (InvitationCategoryModelValueNode node in model.ManuallyIntroducedCategories.Value.ChildNodes)
                    if (node.Value != null)
                        categories.Add(new InvitationCategoryDataContract { CategoryCode = node.Value.CategoryCode.Value, CategoryTypeCode = node.Value.CategoryTypeCode.Value });
            // The contract is filled from the same nineteen model settings that the reading
            // transform sets, plus the categories built above.
            return new InvitationConfigDataContract
            {
                ManuallyIntroducedCategories = categories,
                Id = model.Id.Value,
                InvitationScope = model.InvitationScope.Value,
                NumberInvitedCompanies = model.NumberInvitedCompanies.Value,
                NumberDirectInvitedCompanies = model.NumberDirectInvitedCompanies.Value,
                SelectCategorySuppliers = model.SelectCategorySuppliers.Value,
                SelectUsualSuppliers = model.SelectUsualSuppliers.Value,
                SelectRegionSuppliers = model.SelectRegionSuppliers.Value,
                AllowManualInvitation = model.AllowManualInvitation.Value,
                HasImportedCategories = model.HasImportedCategories.Value,
                MinNumberOfInvitations = model.MinNumberOfInvitations.Value,
                MaxNumberOfInvitations = model.MaxNumberOfInvitations.Value,
                MinNumberOfInvitedCategories = model.MinNumberOfInvitedCategories.Value,
                MaxNumberOfInvitedCategories = model.MaxNumberOfInvitedCategories.Value,
                CountryOriginCode = model.CountryOriginCode.Value,
                CountryOriginVersion = model.CountryOriginVersion.Value,
                CountryOriginNorm = model.CountryOriginNorm.Value,
                NotificationSenderMode = model.NotificationSenderMode.Value,
                NotificationSenderEmail = model.NotificationSenderEmail.Value,
                NotificationMessage = model.NotificationMessage.Value,
            };
        }

        // The settings the edit saves as they change.
        public static InvitationConfigPartialSaveDataContract TransformToPartialSave(InvitationConfigModel model)
        {
            // The partial save sends the scope, the three supplier-selection flags, the country of
            // origin and the notification settings. It sends none of the counts, the minimum and
            // maximum limits, AllowManualInvitation, HasImportedCategories or the categories.
            if (model == null)
                return null;
            return new InvitationConfigPartialSaveDataContract
            {
                Id = model.Id.Value,
                InvitationScope = model.InvitationScope.Value,
                SelectCategorySuppliers = model.SelectCategorySuppliers.Value,
                SelectUsualSuppliers = model.SelectUsualSuppliers.Value,
                SelectRegionSuppliers = model.SelectRegionSuppliers.Value,
                CountryOriginCode = model.CountryOriginCode.Value,
                CountryOriginVersion = model.CountryOriginVersion.Value,
                CountryOriginNorm = model.CountryOriginNorm.Value,
                NotificationSenderMode = model.NotificationSenderMode.Value,
                NotificationSenderEmail = model.NotificationSenderEmail.Value,
                NotificationMessage = model.NotificationMessage.Value,
            };
        }
    }
}
