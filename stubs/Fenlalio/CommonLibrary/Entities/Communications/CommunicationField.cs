// Stand-in for the maker's framework: one named value that identifies a party of a logged message.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class CommunicationField
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
