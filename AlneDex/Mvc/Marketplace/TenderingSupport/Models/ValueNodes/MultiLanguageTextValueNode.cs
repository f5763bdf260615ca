// Stand-in for the product's own code: a multi-language text node that its callers read and write as one text, the text in the
// desired language (the math function variable's code: the variable edit dialog copies it into the label, the edit screen sets
// the formula variables' captions into it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.ValueNodes
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MultiLanguageTextValueNode : MultiLanguageStringValueNode
    {
        // The text in the desired language (the first one there is when it has none in that language); set, it replaces or adds
        // the text in the desired language.
        public new string Value
        {
            get { return GetValueFromCulture(DesiredLanguage, true); }
            set { SetValueFromCulture(DesiredLanguage, value); }
        }
    }
}
