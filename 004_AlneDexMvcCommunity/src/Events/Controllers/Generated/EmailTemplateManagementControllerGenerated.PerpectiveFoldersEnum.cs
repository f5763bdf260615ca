/*
 * Holds the page's folding names and the private getters that tie result-list columns and form
 * slots to shared element fields. The five result-list getters and three sets of seven form
 * getters all return fields rather than new elements. As a result, the description, HTML code,
 * language, create date and version date fields each back a list column and three form slots at
 * once. The flag methods return fixed constants: false, except the two nullable ones, which return
 * true. Changing a field's settings therefore changes every place it appears.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Messages;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Model;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// The <see cref="EmailTemplateManagementControllerGenerated"/> abstract class holds the <see cref="MVCViewElement"/>s
    /// of the e-mail template management page. Its descendant is <see cref="EmailTemplateManagementController"/>.
    /// </summary>
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {

        //Declaring the page foldings       
        
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// With no explicit values these are 0, 1 and 2 in order, so inserting or reordering
            /// members shifts the numbers of the later ones.
            /// </summary>
            Back,
            CreateTopButton,
            ClosePopUp
        }

        // ==========================  Result List MVCViewElement Getter Methods ==========================

        /// <summary>
        /// Returns the element shown in the result list's description column.
        /// </summary>
        private MVCViewElement GetResultListDescriptionColElement() {
            // Same _txtDescription instance that GetDescriptionElement1, 2 and 3 return for the
            // form.
            return this._txtDescription;
        }

        /// <summary>
        /// Returns the element shown in the result list's HTML code column.
        /// </summary>
        private MVCViewElement GetResultListHTMLCodeColElement() {
            return this._txtHTMLCode;
        }

        /// <summary>
        /// Returns the element shown in the result list's language column.
        /// </summary>
        private MVCViewElement GetResultListLanguageColElement() {
            return this._txtLanguage;
        }

        /// <summary>
        /// Returns the element shown in the result list's create date column.
        /// </summary>
        private MVCViewElement GetResultListCreateDateColElement() {
            // Shares _dtmbCreateDate with the form getters, so a value set on that field applies
            // here too, such as the UTC time zone code the derived controller assigns in
            // InitializeCreateDateElement.
            return this._dtmbCreateDate;
        }

        /// <summary>
        /// Returns the element shown in the result list's version date column.
        /// </summary>
        private MVCViewElement GetResultListVersionDateColElement() {
            return this._dtmbVersionDate;
        }

        /// <summary>
        /// Every ResultListFlag returns a constant false, so each call gives the same answer
        /// regardless of row or state.
        /// </summary>
        private static Boolean ResultListFlag1() {
            return false;
        }

        private static Boolean ResultListFlag2() {
            return false;
        }

        private static Boolean ResultListFlag3() {
            return false;
        }

        private static Boolean ResultListFlag4() {
            return false;
        }

        // ==========================  Form MVCViewElement Getter Methods ==========================

        private MVCViewElement GetAllWords2SearchAdvancedElement1() {
            // Set 1 of three form getter sets; unlike the result list, each set also includes
            // _txtAllWords2SearchAdvanced and _txtName, giving seven fields in a fixed order.
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement1() {
            return this._txtName;
        }

        private MVCViewElement GetDescriptionElement1() {
            return this._txtDescription;
        }

        private MVCViewElement GetHTMLCodeElement1() {
            return this._txtHTMLCode;
        }

        private MVCViewElement GetLanguageElement1() {
            return this._txtLanguage;
        }

        private MVCViewElement GetCreateDateElement1() {
            return this._dtmbCreateDate;
        }

        private MVCViewElement GetVersionDateElement1() {
            return this._dtmbVersionDate;
        }

        private static Boolean FormFlag1() {
            return false;
        }

        private static Boolean FormFlag2() {
            return false;
        }

        private static Boolean FormFlag3() {
            return false;
        }

        /// <summary>
        /// Nullable in type but always true, so a caller never sees null here.
        /// </summary>
        private static Boolean? FormNullableFlag1() {
            return true;
        }

        private static Boolean FormFlag4() {
            return false;
        }

        /// <summary>
        /// Set 2 returns the same seven fields as set 1, in the same order.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedElement2() {
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement2() {
            return this._txtName;
        }

        private MVCViewElement GetDescriptionElement2() {
            return this._txtDescription;
        }

        private MVCViewElement GetHTMLCodeElement2() {
            return this._txtHTMLCode;
        }

        private MVCViewElement GetLanguageElement2() {
            return this._txtLanguage;
        }

        private MVCViewElement GetCreateDateElement2() {
            return this._dtmbCreateDate;
        }

        private MVCViewElement GetVersionDateElement2() {
            return this._dtmbVersionDate;
        }

        /// <summary>
        /// Same constant true as FormNullableFlag1.
        /// </summary>
        private static Boolean? FormNullableFlag2() {
            return true;
        }

        /// <summary>
        /// Like the other non-nullable form flags, fixed at false.
        /// </summary>
        private static Boolean FormFlag5() {
            return false;
        }

        /// <summary>
        /// Set 3 repeats the seven fields again, so a change to any field shows in all three sets.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedElement3() {
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement3() {
            return this._txtName;
        }

        private MVCViewElement GetDescriptionElement3() {
            return this._txtDescription;
        }

        private MVCViewElement GetHTMLCodeElement3() {
            return this._txtHTMLCode;
        }

        private MVCViewElement GetLanguageElement3() {
            return this._txtLanguage;
        }

        private MVCViewElement GetCreateDateElement3() {
            return this._dtmbCreateDate;
        }

        private MVCViewElement GetVersionDateElement3() {
            return this._dtmbVersionDate;
        }

        /// <summary>
        /// Final four flags, all constant false like FormFlag1 to FormFlag5.
        /// </summary>
        private static Boolean FormFlag6() {
            return false;
        }

        private static Boolean FormFlag7() {
            return false;
        }

        private static Boolean FormFlag8() {
            return false;
        }

        private static Boolean FormFlag9() {
            return false;
        }
    }
}
