// Stand-in for the maker's framework: the service adapter of the communications types (mail priority,
// owner side and type); the entity and contract enums share their members' numbers.
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    public class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        public static MailPriorityDataContract Transform(MailPriorityEnum value)
        {
            return (MailPriorityDataContract)(int)value;
        }

        public static MailPriorityEnum Transform(MailPriorityDataContract value)
        {
            return (MailPriorityEnum)(int)value;
        }

        public static MailPriorityDataContract? Transform(MailPriorityEnum? value)
        {
            return value.HasValue ? Transform(value.Value) : (MailPriorityDataContract?)null;
        }

        public static MailPriorityEnum? Transform(MailPriorityDataContract? value)
        {
            return value.HasValue ? Transform(value.Value) : (MailPriorityEnum?)null;
        }

        public static CustomListDataContract<MailPriorityDataContract> Transform(CustomList<MailPriorityEnum> values)
        {
            return TransformEntityListToDataContractList<MailPriorityDataContract, MailPriorityEnum>(values, Transform);
        }

        public static MailOwnerSideDataContract Transform(MailOwnerSideEnum value)
        {
            return (MailOwnerSideDataContract)(int)value;
        }

        public static MailOwnerSideEnum Transform(MailOwnerSideDataContract value)
        {
            return (MailOwnerSideEnum)(int)value;
        }

        public static CustomMailContactOwnerTypeDataContract Transform(CustomMailContactOwnerTypeEnum value)
        {
            return (CustomMailContactOwnerTypeDataContract)(int)value;
        }

        public static CustomMailContactOwnerTypeEnum Transform(CustomMailContactOwnerTypeDataContract value)
        {
            return (CustomMailContactOwnerTypeEnum)(int)value;
        }
    }
}
