// Stand-in for the maker's framework: the button of one tab of a tabbed screen, found for a tab its model shows (none otherwise).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public struct TabButtonItem<TTab> where TTab : struct
    {
        public TabButtonItem(ITabbedModel<TTab> model)
        {
            Model = model;
        }

        public ITabbedModel<TTab> Model { get; }

        // The tab's button when the model shows that tab; none when it shows another or none.
        public static TabButtonItem<TTab>? GetButton(TTab tab, ITabbedModel<TTab> model)
        {
            if (model?.TabSelected == null || !model.TabSelected.Value.HasValue || !model.TabSelected.Value.Value.Equals(tab))
            {
                return null;
            }
            return new TabButtonItem<TTab>(model);
        }
    }
}
