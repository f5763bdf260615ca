// The part's own code that no file holds: the Companies models adapter's transforms of a registry configuration's field group to
// its create and update data contracts, which the field groups' list transform of the piece
// CompaniesModelsAdapter.TransformToCUDListMainSubjectOfActivityModelValueNodeCollectionValueNode.cs calls for each group
// (CompaniesModelsAdapter.CompanyRegistryFieldGroupModel.cs holds the transforms the other way).
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        public static CompanyRegistryFieldGroupCreateDataContract TransformToCreate(CompanyRegistryFieldGroupModel model)
        {
            CompanyRegistryFieldGroupCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyRegistryFieldGroupCreateDataContract();
                CopyTo(model, dc);
            }
            return dc;
        }

        public static CompanyRegistryFieldGroupUpdateDataContract TransformToUpdate(CompanyRegistryFieldGroupModel model)
        {
            CompanyRegistryFieldGroupUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyRegistryFieldGroupUpdateDataContract();
                CopyTo(model, dc);
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        // The fields that the model holds a value for, to the contract.
        private static void CopyTo(CompanyRegistryFieldGroupModel model, CompanyRegistryFieldGroupDataContract dc)
        {
            dc.InternalUID = model.InternalUID;
            if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
            if (model.GroupName != null && model.GroupName.HasValue) dc.GroupName = ToContract(model.GroupName);
            if (model.IsCurrentlyVisible != null && model.IsCurrentlyVisible.HasValue) dc.IsCurrentlyVisible = model.IsCurrentlyVisible.Value;
            if (model.WarningMessage != null && model.WarningMessage.HasValue) dc.WarningMessage = ToContract(model.WarningMessage);
            if (model.Position != null && model.Position.HasValue) dc.Position = model.Position.Value;
            if (model.Fields != null) dc.Fields = TransformToCUDList(model.Fields);
            if (model.CompanyRegistryConfigFieldGroupsId != null && model.CompanyRegistryConfigFieldGroupsId.HasValue) dc.CompanyRegistryConfigFieldGroupsId = model.CompanyRegistryConfigFieldGroupsId.Value;
            if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
        }

        // A text in each of its languages, as the contract carries it.
        private static MultiLanguageDataContractValueCollection<string> ToContract(MultiLanguageStringValueNode node)
        {
            var values = new MultiLanguageDataContractValueCollection<string>();
            foreach (var localeValue in node.GetAllValues())
                values.Add(new MultiLanguageDataContractValue<string> { Language = localeValue.Language, Value = localeValue.Value });
            return values;
        }
    }
}
