using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Adds no members of its own, so every action and behavior comes from the generated base
    /// class.
    /// </summary>
    public class SupplierFeedbackQuickPreviewController : Generated.SupplierFeedbackQuickPreviewControllerGenerated
    {
        #region Constructors

        /// <summary>
        /// An empty parameterless constructor; the base class's parameterless constructor still
        /// runs implicitly before it.
        /// </summary>
        public SupplierFeedbackQuickPreviewController()
        {
        }

        #endregion Constructors
    }

}
