// Stand-in for the product's own code: the view and release names of the skin management bulk action's generated controller, which
// none of its pieces holds (the skin management's main piece names its own the same way: the screen's name, the Community release).
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinManagementBulkActionControllerGenerated
    {
        public override string ViewName
        {
            get { return "SkinManagementBulkAction"; }
        }

        public override string ReleaseName
        {
            get { return "Community"; }
        }
    }
}
