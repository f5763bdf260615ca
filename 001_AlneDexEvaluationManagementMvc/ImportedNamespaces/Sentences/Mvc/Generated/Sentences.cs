// Stand-in for the product: the generated sentence constants class that piece 6 of the matrix edit screen's generated controller
// names by an alias (and reads nothing of).
namespace Sentences.Mvc.Generated
{
    internal static class Sentences
    {
    }
}
