// Stand-in for the maker's framework: an announcement wall, a flat tree of posts (each row an event, its child rows the events
// under it) that the controller keeps in the model's element data under its DataKey; it renders as the flat tree does.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    public class MVCViewWall : MVCViewFlatTree
    {
        public MVCViewWall()
        {
        }

        public MVCViewWall(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
