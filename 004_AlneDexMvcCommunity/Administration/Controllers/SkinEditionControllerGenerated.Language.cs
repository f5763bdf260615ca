// Stand-in for the product's own code: the piece of the skin edition's generated controller that its logo zone's piece names
// and no file holds: the signed-in user's language and culture, which the zone hands to the photo action it loads.
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated
    {
        protected string CurrentLanguage => CurrentUserContext.CurrentLanguage;

        protected string CultureCode => CurrentUserContext.CultureCode;
    }
}
