// Stand-in piece of the amendment settings dialog's controller (ChangeRequestSettingsForAmendmentSupportController, its own pieces in
// src/ still out of the build, issue 38): its name only, which the lots' cell creators that the procedure edit shows test the hosting
// controller against (the dialog posts its lots' changes to itself, every other screen to the procedure edit). With the dialog's own
// pieces in, this empty piece is one more piece of the same class.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController
    {
    }
}
