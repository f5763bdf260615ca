// Stand-in for the maker's framework: makes the radio buttons of a group from the model when it renders.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    // Also an element creator of radio buttons, as a group's item creator is given (part 024's negotiation request edit).
    public interface IMVCViewRadioButtonsCreator : IMVCViewElementCreator<MVCViewRadioButton>
    {
        IEnumerable<MVCViewRadioButton> CreateRadioButtons();
    }
}
