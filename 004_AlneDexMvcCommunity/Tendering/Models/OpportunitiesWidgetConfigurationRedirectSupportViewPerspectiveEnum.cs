// The perspectives of the OpportunitiesWidgetConfiguration screen's redirect support dialog, which its model and the dialog's
// controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum OpportunitiesWidgetConfigurationRedirectSupportViewPerspectiveEnum
    {
        Default,
        RedirectToCompanies
    }
}
