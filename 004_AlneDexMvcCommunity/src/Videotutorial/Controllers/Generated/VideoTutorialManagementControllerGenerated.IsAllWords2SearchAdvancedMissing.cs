/*
 * Adds accessors for the video tutorial management controller's view elements. Each Get...Element
 * method returns one element field of the class, and each Is...Missing or Is...Unset method is
 * static and returns false whatever the state. A protected enum with three values numbered 0 to 2
 * is also declared.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Diagnostics;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.Mvc.Community.Videotutorial.Models;
	using Fenlalio.CommonLibrary.Common.Extensions;

	public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
	{
		#region ViewElements

		#region Lambdas

		/// <summary>
		/// Always returns false, so a caller using this as a required-field check never sees this
		/// element reported as missing.
		/// </summary>
		private static bool IsAllWords2SearchAdvancedMissing() { return false; }
		private MVCViewElement GetAllWords2SearchAdvancedElement() { return _txtAllWords2SearchAdvanced; }
		private MVCViewElement GetPageIdElement() { return _txtPageId; }
		private MVCViewElement GetMessageElement() { return _txtMessage; }
		private MVCViewElement GetStateElement() { return _selState; }
		private MVCViewElement GetLanguageElement() { return _txtLanguage; }
		private static bool IsPageIdMissing() { return false; }
		private static bool IsMessageMissing() { return false; }
		private static bool IsStateMissing() { return false; }
		private static bool IsLanguageMissing() { return false; }
		private static bool IsAllWords2SearchAdvancedUnset() { return false; }
		private static bool IsPageIdUnset() { return false; }
		private static bool IsMessageUnset() { return false; }
		private static bool IsStateUnset() { return false; }
		private static bool IsLanguageUnset() { return false; }

		#endregion

		#endregion (ViewElements)

		/// <summary>
		/// Each member has an explicit number, so reordering the members keeps Back at 0,
		/// CreateTopButton at 1 and ClosePopUp at 2.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back = 0,
			CreateTopButton = 1,
			ClosePopUp = 2
		}
	}
}
