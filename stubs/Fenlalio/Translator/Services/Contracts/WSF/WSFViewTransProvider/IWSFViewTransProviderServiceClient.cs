// Stand-in for the maker's framework: the client of the translator's view translation provider service; a piece of part 001's evaluation system edit controller names it (an alias it
// imports) and uses none of its members.
namespace Fenlalio.Translator.Services.Contracts.WSF.WSFViewTransProvider
{
    public interface IWSFViewTransProviderServiceClient
    {
    }
}
