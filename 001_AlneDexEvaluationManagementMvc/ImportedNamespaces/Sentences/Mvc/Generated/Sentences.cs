// Stand-in for the product: the generated sentence constants class that the matrix edit screen's generated controller names by an
// alias in its piece EvaluationMatrixEditControllerGenerated.InitializeMainFormContainerRow3Element.cs (and reads nothing of).
namespace Sentences.Mvc.Generated
{
    internal static class Sentences
    {
    }
}
