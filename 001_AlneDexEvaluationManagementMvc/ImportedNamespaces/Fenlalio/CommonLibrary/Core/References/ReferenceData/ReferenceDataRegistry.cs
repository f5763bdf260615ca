// Stand-in for the maker's framework: the reference data registry that the matrix edit screen's generated controller names by an
// alias in its piece EvaluationMatrixEditControllerGenerated.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element.cs (and
// calls nothing of); it stands here and not in stubs/Fenlalio for the reason the namespace markers do.
namespace Fenlalio.CommonLibrary.Core.References.ReferenceData
{
    internal static class ReferenceDataRegistry
    {
    }
}
