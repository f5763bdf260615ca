using System.Web.Mvc;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
namespace AlneDex.Mvc.Community.Common.Controllers
{
    /// <summary>
    /// This class is used as the main controller class for the FileBaseConfigurationsEdit view.
    /// </summary>
    /// <remarks>
    /// Used in association with developed View (FileBaseConfigurationsEdit.cshtml).
    /// </remarks>
    [AreaAuthorization("Common")]
    public partial class FileBaseConfigurationsEditController : AlneDex.Mvc.Community.Common.Controllers.Generated.FileBaseConfigurationsEditControllerGenerated
    {
		#region Constructor

		/// <summary>
		/// Empty constructor; all element and model set-up happens in the generated base through
		/// the overridable Initialize methods.
		/// </summary>
		public FileBaseConfigurationsEditController() {
        }

        #endregion

		#region Private Methods

		/// <summary>
		/// Defers entirely to the generated base, which derives the package id from the current
		/// perspective; keep the base call if customising so the per-perspective value is
		/// preserved.
		/// </summary>
		protected override string GetPackageId()
        {
			var packageId = base.GetPackageId();
            
			return packageId;
		}

		/// <summary>
		/// Defers to the generated base, which returns a page id per perspective and falls back to
		/// the Default one when no model exists yet.
		/// </summary>
		protected override string GetPageId()
        {
			var pageId = base.GetPageId();
            
			return pageId;
		}

		#endregion

		#region Overrided Methods

        /// <summary>
        /// Calls the base so the init transaction still runs and fills the model; overriding
        /// without this call leaves Config and TotalDecimalPlaces unfilled.
        /// </summary>
        protected override void InitModelInternal()
        {
			base.InitModelInternal();
		}

		#endregion
	}
}
