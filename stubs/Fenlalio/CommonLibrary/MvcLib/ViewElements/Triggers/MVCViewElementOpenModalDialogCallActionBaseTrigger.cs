// Stand-in for the maker's framework: the triggers that open an action's page in a dialog (the base the generated code casts
// the dialog trigger to, to set the action it opens).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public abstract class MVCViewElementOpenModalDialogCallActionBaseTrigger : MVCViewElementCallActionTrigger
    {
    }
}
