// Stand-in for the maker's framework: what fills the header cell above the content cells of a flat tree's rows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    [Serializable]
    public class MVCViewFlatTreeHeaderRowCreator
    {
        // The header cell as the flat tree makes it (no content); the screens' header row creators fill it.
        public virtual void AddContent(MVCViewTableHeaderCell contentCell)
        {
        }

        // The header row as the flat tree makes it; the screens' header row creators set its class.
        public virtual void ConfigureRow(MVCViewFlatTreeHeaderRow row)
        {
        }
    }
}
