// Stand-in for the maker's framework: the translator's description of a functional interface of a screen; a piece of part 001's evaluation system edit controller names it (an alias it
// imports) and uses none of its members.
namespace Fenlalio.Translator.MvcLib.WSF.AD
{
    public class FunctionalInterface
    {
    }
}
