// Stand-in for the maker's framework: the base of the triggers that open a screen in a dialog box, which names the dialog by its id.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public abstract class MVCViewElementOpenModalDialogBoxBaseTrigger : MVCViewElementOpenModalDialogCallActionBaseTrigger
    {
        public string ModalDialogId { get; set; }
    }
}
