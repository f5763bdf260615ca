/*
 * Adds to the generated company-type management controller a nested enum of perspective folders
 * and a set of small private accessors. The element accessors return the view-element fields for
 * the state selector and for the advanced all-words, reference, name, description and company type
 * profile text boxes. Most of these fields are returned by two or three accessors that behave the
 * same way. The static accessors return constant flags: most return false and two return a
 * nullable true. Every accessor takes no arguments and changes nothing, so they can be called in
 * any order and share only the controller's element fields.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Translator.DataContracts;
using Fenlalio.Caching;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Common.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.ViewElements.TranslationModes;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel>
    {
		/// <summary>
		/// Back, CreateTopButton and ClosePopUp take the default underlying values 0, 1 and 2 in
		/// declaration order, so reordering the members changes their numbers.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back,
			CreateTopButton,
			ClosePopUp,
		}

        /// <summary>
        /// Returns the state selector field typed as the shared MVCViewElement base.
        /// GetStateElement2 and GetStateElement3 return the same field.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement()
        {
            return _selState;
        }
        /// <summary>
        /// Always returns false. Like every GetFalseValue method, it is static and reads no
        /// controller state.
        /// </summary>
        private static Boolean GetFalseValue1()
        {
            return false;
        }
        private static Boolean GetFalseValue2()
        {
            return false;
        }
        /// <summary>
        /// Returns a Boolean? that holds true and is never null, because converting a bool with as
        /// always succeeds and gives HasValue true.
        /// </summary>
        private static Boolean? GetNullableTrueValue1()
        {
            return true as Boolean?;
        }
        private static Boolean GetFalseValue3()
        {
            return false;
        }
        /// <summary>
        /// Returns the advanced all-words search text box field, which GetAllWordsSearchElement2
        /// also returns.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWordsSearchElement()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetReferenceElement()
        {
            return _txtReference;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement()
        {
            return _txtName;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionElement()
        {
            return _txtDescription;
        }
        /// <summary>
        /// Returns the company type profile text box field, which GetCompanyTypeProfileElement2
        /// also returns.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyTypeProfileElement()
        {
            return _txtCompanyTypeProfile;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement2()
        {
            return _selState;
        }
        /// <summary>
        /// Gives the same result as GetNullableTrueValue1: a nullable bool whose value is true.
        /// </summary>
        private static Boolean? GetNullableTrueValue2()
        {
            return true as Boolean?;
        }
        private static Boolean GetFalseValue4()
        {
            return false;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWordsSearchElement2()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetReferenceElement2()
        {
            return _txtReference;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement2()
        {
            return _txtName;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDescriptionElement2()
        {
            return _txtDescription;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyTypeProfileElement2()
        {
            return _txtCompanyTypeProfile;
        }
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement3()
        {
            return _selState;
        }
        /// <summary>
        /// GetFalseValue5 through GetFalseValue12 each return the constant false and take no input.
        /// </summary>
        private static Boolean GetFalseValue5()
        {
            return false;
        }
        private static Boolean GetFalseValue6()
        {
            return false;
        }
        private static Boolean GetFalseValue7()
        {
            return false;
        }
        private static Boolean GetFalseValue8()
        {
            return false;
        }
        private static Boolean GetFalseValue9()
        {
            return false;
        }
        private static Boolean GetFalseValue10()
        {
            return false;
        }
        private static Boolean GetFalseValue11()
        {
            return false;
        }
        private static Boolean GetFalseValue12()
        {
            return false;
        }
    }
}
