// Stand-in for the product's own code: the marketplace's radio button, as part 024's amendment settings dialog builds its
// compliance warranty value's choice (a radio button with its sentence code, its node, its text and the value it posts, its
// sentence values in its attributes): the framework's radio button, rendered as it is.
namespace AlneDex.Mvc.Marketplace.ViewElements
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class ExtendedRadioButton : MVCViewRadioButton
    {
        public ExtendedRadioButton(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
