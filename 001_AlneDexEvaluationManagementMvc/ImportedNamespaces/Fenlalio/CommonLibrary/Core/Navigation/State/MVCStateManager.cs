// Stand-in for the maker's framework: the MVC state manager that the matrix edit screen's generated controller names by an alias
// in its piece EvaluationMatrixEditControllerGenerated.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element.cs (and calls
// nothing of); it stands here and not in stubs/Fenlalio for the reason the namespace markers do.
namespace Fenlalio.CommonLibrary.Core.Navigation.State
{
    internal static class MVCStateManager
    {
    }
}
