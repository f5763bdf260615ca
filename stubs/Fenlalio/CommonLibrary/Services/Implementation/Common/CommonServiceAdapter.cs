// Stand-in for the maker's framework: the service adapter of the framework's common types (pairs, states,
// date types, folders, meta object contexts and user attributes). Enum twins share their members' numbers;
// the meta object contexts, their pages and user attributes carry the members the object context screens read.
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>Id and text pairs (e.g. categories found) as key/value contracts.</summary>
        public static CustomListDataContract<KeyValuePairDataContract> Transform(CustomList<KeyValuePair<long, string>> pairs)
        {
            return TransformEntityListToDataContractList<KeyValuePairDataContract, KeyValuePair<long, string>>(pairs, p => new KeyValuePairDataContract { Id = p.Key, Value = p.Value });
        }

        /// <summary>Id and number pairs (e.g. item ids to remove) as long/value contracts.</summary>
        public static CustomListDataContract<LongValuePairDataContract> Transform(CustomList<KeyValuePair<long, long>> pairs)
        {
            return TransformEntityListToDataContractList<LongValuePairDataContract, KeyValuePair<long, long>>(pairs, p => new LongValuePairDataContract { Id = p.Key, Value = p.Value.ToString() });
        }

        public static CustomListDataContract<StringValuePairDataContract> Transform(CustomList<StringValuePair> pairs)
        {
            return TransformEntityListToDataContractList<StringValuePairDataContract, StringValuePair>(pairs, p => p == null ? null : new StringValuePairDataContract());
        }

        public static BaseStateDataContract Transform(BaseStateEnum value)
        {
            return (BaseStateDataContract)(int)value;
        }

        public static BaseStateEnum Transform(BaseStateDataContract value)
        {
            return (BaseStateEnum)(int)value;
        }

        public static BaseStateDataContract? Transform(BaseStateEnum? value)
        {
            return value.HasValue ? Transform(value.Value) : (BaseStateDataContract?)null;
        }

        public static BaseStateEnum? Transform(BaseStateDataContract? value)
        {
            return value.HasValue ? Transform(value.Value) : (BaseStateEnum?)null;
        }

        public static CustomListDataContract<BaseStateDataContract> Transform(CustomList<BaseStateEnum> values)
        {
            return TransformEntityListToDataContractList<BaseStateDataContract, BaseStateEnum>(values, Transform);
        }

        public static DateTypeDataContract Transform(DateTypeEnum value)
        {
            return (DateTypeDataContract)(int)value;
        }

        public static DateTypeEnum Transform(DateTypeDataContract value)
        {
            return (DateTypeEnum)(int)value;
        }

        public static EventActionDataContract Transform(EventActionEnum value)
        {
            return (EventActionDataContract)(int)value;
        }

        public static EventActionEnum Transform(EventActionDataContract value)
        {
            return (EventActionEnum)(int)value;
        }

        public static EventLevelDataContract Transform(EventLevelEnum value)
        {
            return (EventLevelDataContract)(int)value;
        }

        public static EventLevelEnum Transform(EventLevelDataContract value)
        {
            return (EventLevelEnum)(int)value;
        }

        public static CustomListDataContract<MetaObjectContextOptionDataContract> Transform(CustomList<MetaObjectContextOptionEnum> values)
        {
            return TransformEntityListToDataContractList<MetaObjectContextOptionDataContract, MetaObjectContextOptionEnum>(values, v => (MetaObjectContextOptionDataContract)(int)v);
        }

        public static FolderDataContract Transform(Folder ent)
        {
            return ent == null ? null : new FolderDataContract { Name = ent.Name, Label = ent.Label };
        }

        public static CustomListDataContract<FolderDataContract> Transform(CustomList<Folder> ents)
        {
            return TransformEntityListToDataContractList<FolderDataContract, Folder>(ents, Transform);
        }

        public static MetaObjectContextDataContract Transform(MetaObjectContext ent)
        {
            return ent == null ? null : new MetaObjectContextDataContract
            {
                Id = ent.Id,
                VersionNumber = ent.VersionNumber,
                Name = ent.Name,
                ObjectClassName = ent.ObjectClassName,
                FieldName = ent.FieldName,
                Value = ent.Value,
                MetaObjectContextOption = (MetaObjectContextOptionDataContract?)(int?)ent.MetaObjectContextOption,
                CompanyCode = ent.CompanyCode,
                PageIdentification = Transform(ent.PageIdentification),
                MetaUserAttribute = Transform(ent.MetaUserAttribute),
            };
        }

        public static CustomListDataContract<PageIdentificationDataContract> Transform(CustomList<PageIdentification> ents)
        {
            return TransformEntityListToDataContractList<PageIdentificationDataContract, PageIdentification>(ents, e => e == null ? null : new PageIdentificationDataContract { PageId = e.PageId, Name = e.Name, Description = e.Description, IsSelected = e.IsSelected });
        }

        public static MetaUserAttributeDataContract Transform(MetaUserAttribute ent)
        {
            return ent == null ? null : new MetaUserAttributeDataContract
            {
                Id = ent.Id,
                VersionNumber = ent.VersionNumber,
                Key = ent.Key,
                Name = ent.Name,
                Text = ent.Text,
                Type = ent.Type,
                LimitedValues = ent.LimitedValues,
                IsRequired = ent.IsRequired,
                IsMultiSelection = ent.IsMultiSelection,
                CompanyCode = ent.CompanyCode,
                ObjectClassName = ent.ObjectClassName,
            };
        }

        public static CustomListDataContract<MetaUserAttributeDataContract> Transform(CustomList<MetaUserAttribute> ents)
        {
            return TransformEntityListToDataContractList<MetaUserAttributeDataContract, MetaUserAttribute>(ents, Transform);
        }

        public static CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> Transform(CustomList<MetaObjectContextSearchQueryResultSet> ents)
        {
            return TransformEntityListToDataContractList<MetaObjectContextSearchQueryResultSetDataContract, MetaObjectContextSearchQueryResultSet>(ents, e => e == null ? null : new MetaObjectContextSearchQueryResultSetDataContract());
        }

        public static MetaObjectContextSearchQueryParametersDataContract Transform(MetaObjectContextSearchQueryParameters ent)
        {
            return ent == null ? null : new MetaObjectContextSearchQueryParametersDataContract();
        }

        public static MetaObjectContextSearchQueryParameters Transform(MetaObjectContextSearchQueryParametersDataContract dc)
        {
            return dc == null ? null : new MetaObjectContextSearchQueryParameters();
        }
    }
}
