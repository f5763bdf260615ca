// Stand-in for the maker's framework: makes the radio buttons of a group from the model when it renders.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public interface IMVCViewRadioButtonsCreator
    {
        IEnumerable<MVCViewRadioButton> CreateRadioButtons();
    }
}
