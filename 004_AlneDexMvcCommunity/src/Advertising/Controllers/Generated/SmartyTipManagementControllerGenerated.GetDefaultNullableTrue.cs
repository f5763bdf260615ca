/*
 * A generated partial part of the SmartyTip management controller that supplies constant default
 * values and typed accessors for view element fields, plus a perspective folder enum. A concrete
 * SmartyTipManagementController derives from it and adds only a parameterless constructor that
 * chains to the base. The default helpers are private static and take no state, while the element
 * getters read instance fields of the generated controller.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Globalization;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.IO;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Services.Contracts;

    public abstract partial class SmartyTipManagementControllerGenerated:CommunityManagementControllerBase<SmartyTipManagementModel>
    {

        /// <summary>
        /// Always returns a Boolean? whose HasValue is true and whose value is true; it is never
        /// null.
        /// </summary>
        private static  bool? GetDefaultNullableTrue() {
            return new Boolean?(true);
        }

        /// <summary>
        /// This and every numbered GetDefaultFalse variant below return the constant false and read
        /// no state, so any of them can be swapped for another without changing results.
        /// </summary>
        private static bool GetDefaultFalse() {
            return false;
        }

        /// <summary>
        /// Each element getter returns its backing field unchanged, typed as MVCViewElement; if the
        /// field is unset the caller gets null.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedElement() {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetTitleElement() {
            return _txtTitle;
        }

        private MVCViewElement GetTipDescriptionElement() {
            return _hdnTipDescription;
        }

        private MVCViewElement GetLanguageCodeElement() {
            return _txtLanguageCode;
        }

        private MVCViewElement GetStateElement() {
            return _selState;
        }

        private static bool GetDefaultFalse2() {
            return false;
        }

        private static bool GetDefaultFalse3() {
            return false;
        }

        private static bool GetDefaultFalse4() {
            return false;
        }

        private static bool GetDefaultFalse5() {
            return false;
        }

        private static bool GetDefaultFalse6() {
            return false;
        }

        private static bool GetDefaultFalse7() {
            return false;
        }

        private static bool GetDefaultFalse8() {
            return false;
        }

        private static bool GetDefaultFalse9() {
            return false;
        }

        /// <summary>
        /// The members take the default ordinals Back = 0, CreateTopButton = 1, ClosePopUp = 2, so
        /// adding or reordering members shifts any stored numeric value.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            
			Back, 
            
			CreateTopButton, 
            
			ClosePopUp
            
        }

    }

}










namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    /// <summary>
	/// SmartyTipManagement represents an AlneDex.Mvc.Community application controller
	/// </summary>
	public class SmartyTipManagementController : AlneDex.Mvc.Community.Advertising.Controllers.Generated.SmartyTipManagementControllerGenerated
	{
		/// <summary>
		/// Adds no setup of its own; all initialisation happens in the generated base constructor
		/// chain.
		/// </summary>
		public SmartyTipManagementController()
			: base()
		{
		}

    }
}
