// Stand-in for the maker's framework: the channel a communication address belongs to.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum CommunicationAddressTypeEnum
    {
        Fenlalioreceiver
    }
}
