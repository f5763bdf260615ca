// Stand-in for the product's own code: a math function (the formula of a scale or weighting model) (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MathFunctionModel : MVCEntityModelBase
    {
        public MathFunctionModel()
        {
            AddChildNode(Label = new MultiLanguageStringValueNode());
            AddChildNode(FriendlyFormula = new StringValueNode());
            AddChildNode(DefaultLanguage = new StringValueNode());
        }

        // The function's name and its formula as the user reads it.
        public MultiLanguageStringValueNode Label { get; set; }

        public StringValueNode FriendlyFormula { get; set; }

        // The language the function was written in.
        public StringValueNode DefaultLanguage { get; set; }
    }
}
