/*
 * Renders the search widget into the current HTTP response and supplies fixed-result helpers that
 * the class's other members can call. WriteSearchWidget wraps the response's output writer in an
 * HtmlTextWriter and asks the widget field to render itself into it. The EvaluateCondition helpers
 * are static and return constants, as do the two optional ones, so their answers never vary
 * between requests. The element getters each return one of four view element fields, and the
 * selected perspective folder comes from GetPerpectiveFoldersSelectedItem.
 */
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.Archive.Client;
using Newtonsoft.Json;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated
        : CommunityManagementControllerBase<Community.Companies.Models.CompanyRegistrationConfirmationManagementModel>
    {
        /// <summary>
        /// Public and virtual, so a derived controller can replace it; it returns nothing because
        /// the markup is written directly to the response.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            // The writer wraps Response.Output, so everything rendered goes into the current HTTP
            // response body.
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }

        #region Perspective folders
        /// <summary>
        /// Identifies the perspective folders
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Values default to 0, 1 and 2 in declaration order, so reordering members changes any
            /// numeric value that is stored or compared.
            /// </summary>
            Back,
            CreateTopButton,
            ClosePopUp,
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Constant result: this and every other non-nullable EvaluateCondition method return
        /// false, so any branch taken only when one of them returns true never runs.
        /// </summary>
        private static bool EvaluateCondition01()
        {
            return false;
        }

        private static bool EvaluateCondition02()
        {
            return false;
        }

        private static bool EvaluateCondition03()
        {
            return false;
        }

        private static bool EvaluateCondition04()
        {
            return false;
        }

        /// <summary>
        /// Returns folderLabel wrapped as-is in a new StringValueWrapper; the result depends only
        /// on folderLabel.
        /// </summary>
        private static IValueWrapper<string> GetPerspectiveFolderLabel(System.String folderName, System.String folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private static bool EvaluateCondition05()
        {
            return false;
        }

        private static bool EvaluateCondition06()
        {
            return false;
        }

        private static bool EvaluateCondition07()
        {
            return false;
        }

        private static bool EvaluateCondition08()
        {
            return false;
        }

        private static bool EvaluateCondition09()
        {
            return false;
        }

        private static bool EvaluateCondition10()
        {
            return false;
        }

        /// <summary>
        /// The @ prefix marks a verbatim identifier and does not change which field is read. The
        /// numbered Advanced, Name and State getters below return _txtAllWords2SearchAdvanced,
        /// _txtName or _selState, so all getters with the same stem hand back the same field
        /// instance.
        /// </summary>
        private MVCViewElement GetAllWordsSearchElement()
        {
            return @_txtAllWords2Search;
        }

        private MVCViewElement GetAdvancedAllWordsSearchElement1()
        {
            return @_txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement1()
        {
            return @_txtName;
        }

        private MVCViewElement GetStateElement1()
        {
            return @_selState;
        }

        private MVCViewElement GetAdvancedAllWordsSearchElement2()
        {
            return @_txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement2()
        {
            return @_txtName;
        }

        private MVCViewElement GetStateElement2()
        {
            return @_selState;
        }

        private static bool EvaluateCondition11()
        {
            return false;
        }

        private static bool EvaluateCondition12()
        {
            return false;
        }

        /// <summary>
        /// Nullable return type, but the value is always true, unlike the EvaluateCondition
        /// methods, which return false.
        /// </summary>
        private static bool? EvaluateOptionalCondition1()
        {
            return true;
        }

        private static bool EvaluateCondition13()
        {
            return false;
        }

        private MVCViewElement GetAdvancedAllWordsSearchElement3()
        {
            return @_txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement3()
        {
            return @_txtName;
        }

        private MVCViewElement GetStateElement3()
        {
            return @_selState;
        }

        private static bool? EvaluateOptionalCondition2()
        {
            return true;
        }

        private static bool EvaluateCondition14()
        {
            return false;
        }

        private MVCViewElement GetAdvancedAllWordsSearchElement4()
        {
            return @_txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement4()
        {
            return @_txtName;
        }

        private MVCViewElement GetStateElement4()
        {
            return @_selState;
        }

        private static bool EvaluateCondition15()
        {
            return false;
        }

        private static bool EvaluateCondition16()
        {
            return false;
        }

        /// <summary>
        /// Delegates to GetPerpectiveFoldersSelectedItem; a null result from it is passed through
        /// unchanged.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return @GetPerpectiveFoldersSelectedItem();
        }

        #endregion
    }
}
