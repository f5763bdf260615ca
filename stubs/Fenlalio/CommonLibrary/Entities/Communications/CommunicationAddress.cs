// Stand-in for the maker's framework: an address a communication is sent from or to.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System;

    [Serializable]
    public class CommunicationAddress : BaseEntity
    {
        public CommunicationAddressTypeEnum Type { get; set; }

        public EntityList<CommunicationAddressField> Fields { get; set; }
    }
}
