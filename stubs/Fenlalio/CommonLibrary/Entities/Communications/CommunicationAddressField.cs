// Stand-in for the maker's framework: one field of a communication address.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System;

    [Serializable]
    public class CommunicationAddressField : BaseEntity
    {
        public AddressFieldNameEnum Name { get; set; }

        public string Value { get; set; }
    }
}
