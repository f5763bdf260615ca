// Stand-in for the maker's framework: the kind of screen a model is shown in, an edit or a display (part 024's supplier opportunity
// dossier workspace detail shows its empty values' placeholders on a display).
namespace Fenlalio.CommonLibrary.MetaModels
{
    public enum ScreenType
    {
        Edit,
        Display
    }
}
