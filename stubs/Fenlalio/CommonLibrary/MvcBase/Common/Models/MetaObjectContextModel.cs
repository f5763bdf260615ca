// Stand-in for the maker's framework: the context in which a meta object is shown (its name, class, field, value, option and pages).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class MetaObjectContextModel : MetaObjectContextModelGenerated
    {
        // Saves the context through the framework's common service (CUDMetaObjectContext): a new one (no stored id) is created, a
        // stored one updated, with its pages and user attributes (those marked deleted are deleted).
        public void Persist()
        {
            var dc = new MetaObjectContextDataContract
            {
                Id = Id.Value > 0 ? Id.Value.Value : 0,
                Name = Name.Value,
                ObjectClassName = ObjectClassName.Value,
                FieldName = FieldName.Value,
                Value = Value.Value,
                MetaObjectContextOption = MetaObjectContextOption.Value,
                CompanyCode = CompanyCode.Value,
                PageIdentification = new CustomListDataContract<PageIdentificationDataContract>((PageIdentification.Value ?? Enumerable.Empty<PageIdentificationModelValueNode>())
                    .Select(p => new PageIdentificationDataContract { PageId = p.Value.PageId.Value, Name = p.Value.Name.Value, Description = p.Value.Description.Value, IsSelected = true })),
                MetaUserAttribute = new CustomListDataContract<MetaUserAttributeDataContract>((MetaUserAttribute.Value ?? Enumerable.Empty<MetaUserAttributeModelValueNode>())
                    .Select(a => new MetaUserAttributeDataContract
                    {
                        Id = a.Value.IsNew ? 0 : a.Value.Id.Value ?? 0, Key = a.Value.Key.Value, Name = a.Value.Name.Value, Text = a.Value.Text.Value, Type = a.Value.Type.Value,
                        LimitedValues = a.Value.LimitedValues.Value, IsRequired = a.Value.IsRequired.Value, IsMultiSelection = a.Value.IsMultiSelection.Value,
                        CompanyCode = a.Value.CompanyCode.Value, ObjectClassName = a.Value.ObjectClassName.Value, Deleted = a.Value.Deleted.Value == true,
                    })),
            };
            var request = new CUDMetaObjectContextRequestMessage(UserContext.CurrentUserContext);
            if (dc.Id == 0)
                request.EntitiesToCreate = new CustomListDataContract<MetaObjectContextDataContract>(new[] { dc });
            else
                request.EntitiesToUpdate = new CustomListDataContract<MetaObjectContextDataContract>(new[] { dc });
            using (var client = new CommonServiceClient())
                client.CUDMetaObjectContext(request);
        }
    }
}
