/*
 * Adds to the partial management controller a set of accessors that return its text-box view
 * elements, a second set that returns the same four elements again, and static helpers that return
 * constant boolean values. Each accessor is a one-line getter with no side effects, so calls in
 * any order give the current field value. A protected enum names three folder values for use by
 * derived controllers.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Help.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using AlneDex.Mvc.Community.Help.Controllers;
namespace AlneDex.Mvc.Community.Help.Controllers.Generated {
    #region HelpManagerManagementControllerGenerated
    /// <summary>
    /// Base class for the controller generated from Fenlalio Model.
    /// </summary>
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel> {
        #region Controller Content
        /// <summary>
        /// GetAllWords2SearchAdvancedTag2 below returns this same field, so either method gives the
        /// same element.
        /// </summary>
        MVCViewElement GetAllWords2SearchAdvancedTag() { return _txtAllWords2SearchAdvanced; }
        MVCViewElement GetPageIdTag() { return _txtPageId; }
        MVCViewElement GetPageTitleTag() { return _txtPageTitle; }
        MVCViewElement GetUrlForWikiTag() { return _txtUrlForWiki; }
        /// <summary>
        /// Returns a bool? that is never null, for places that need the nullable type rather than
        /// bool.
        /// </summary>
        static bool? GetNullableTrueTag() { return true; }
        /// <summary>
        /// GetFalseTag2 through GetFalseTag5 return the same constant false, so any of them gives
        /// the same result as this one.
        /// </summary>
        static bool GetFalseTag() { return false; }
        MVCViewElement GetAllWords2SearchAdvancedTag2() { return _txtAllWords2SearchAdvanced; }
        MVCViewElement GetPageIdTag2() { return _txtPageId; }
        MVCViewElement GetPageTitleTag2() { return _txtPageTitle; }
        MVCViewElement GetUrlForWikiTag2() { return _txtUrlForWiki; }
        static bool GetFalseTag2() { return false; }
        static bool GetFalseTag3() { return false; }
        static bool GetFalseTag4() { return false; }
        static bool GetFalseTag5() { return false; }
        
        #endregion

        #region Enums
        /// <summary>
        /// Members take the implicit values Back = 0, CreateTopButton = 1 and ClosePopUp = 2, so
        /// reordering them changes any numbers stored or compared.
        /// </summary>
        protected enum PerpectiveFoldersEnum { Back, CreateTopButton, ClosePopUp }
        #endregion
    }

    #endregion
}
