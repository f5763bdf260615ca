// Stand-in for the maker's framework: the names of the events of the event catalogue, whose texts the translator holds.
// The screens parse a catalogue's name into it; no part names a member.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    public enum EventCatalogNameDataContract
    {
    }
}
