// Stand-in for the maker's framework: a caption and its value, as a button's sentence values are written into its
// data-sentencevalues attribute (part 024's reply analysis management's tool bar).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    [Serializable]
    public class MVCCaptionCollectionItem<TCaption, TValue>
    {
        public MVCCaptionCollectionItem()
        {
        }

        public MVCCaptionCollectionItem(TCaption caption, TValue value)
        {
            Caption = caption;
            Value = value;
        }

        public TCaption Caption { get; set; }

        public TValue Value { get; set; }
    }
}
