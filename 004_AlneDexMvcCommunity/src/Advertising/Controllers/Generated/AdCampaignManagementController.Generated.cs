/*
 * Implements the ad campaign management screen on top of CommunityManagementControllerBase with
 * AdCampaignManagementModel as its model. InitializeFieldsPartial builds the main form once. After
 * that, WriteFieldsPartial and WriteSearchWidget render the form and its search widget straight
 * into the HTTP response output, and UpdateSearchWidget copies the model's advanced-search flag
 * onto the widget. Many small private methods hand back the same shared input controls or fixed
 * true and false values, each under its own numbered name. The class is abstract;
 * AdCampaignManagementController derives from it and extends FillQueryParameters with extra query
 * parameter filling.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.Translator.Services.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts.Advertising;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    
    
    /// <summary>
    /// A class representing the controller for AdCampaignManagement in auto generated controller.
    /// <para>This controller can be extended by adding features that will be redone with every generation</para>
    /// <para>and by adding features in potential partial extension class that can be added in any moment</para>
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {
        #region Methods

        /// <summary>
        /// A method that updates the parameters of SearchWidget
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // The widget's advanced-search visibility is read from the model through two levels of
            // Value. Both the model chain and the widget field are dereferenced directly, so they
            // must be populated before this runs, typically after InitializeFieldsPartial.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// A method that initializes all controls
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The null check makes repeated calls cheap: once the form field is set, later calls
            // skip the build and keep the existing control tree and its state.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // Builds the form element tree used by the two Write methods below; it must run
                // before WriteFieldsPartial or WriteSearchWidget, which dereference the resulting
                // fields without checking.
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// A method that writes all elements from main partial
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            // Output goes straight to the response's text writer rather than being returned as a
            // string. The markup therefore appears in the response in the order the Write methods
            // are called.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The whole form renders from its root element, so every child control inside it,
                // including the search widget, is written here too.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        /// <summary>
        /// A method that writes the content of the search widget
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            // This renders only the search widget into the response, which allows the widget to be
            // written on its own without the rest of the form.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The widget renders with whatever ShowAdvancedSearch value it holds, so
                // UpdateSearchWidget has to be called first for the model's flag to take effect.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        /// <summary>
        /// A method that returns the currently selected perspective folder.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            // Passes through the inherited selection lookup unchanged; the nullable result can be
            // null, which callers must handle as no folder selected.
            return GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// A method to get the value for Folders caption that can change.
        /// </summary>
        /// <param name="folderName">The folder name for which the label is asked</param>
        /// <param name="folderLabel">The folder label that is initally set by the designer.</param>
        /// <returns></returns>
        private static IValueWrapper<string> GetFolderValue(string folderName, string folderLabel)
        {
            // The caption is the label given by the designer, wrapped as is; for example, a
            // folderLabel of "Drafts" yields a wrapper holding "Drafts", whatever folderName is
            // passed.
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// The numbered accessors from here on hand out shared control instances, not copies. For
        /// example, GetNameElement1 through GetNameElement4 all return the one _txtName, so a
        /// change made through any of them is seen through all. Only set 1 includes
        /// _txtAllWords2Search; sets 2 to 4 start from _txtAllWords2SearchAdvanced.
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement1()
        {
            return _txtAllWords2Search;
        }

        private MVCViewElement GetAllWords2SearchAdvancedElement1()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement1()
        {
            return _txtName;
        }

        private MVCViewElement GetOwnerNameElement1()
        {
            return _txtOwnerName;
        }

        private MVCViewElement GetTargetElement1()
        {
            return _selTarget;
        }

        private MVCViewElement GetStartDateFromElement1()
        {
            return _dtmbStartDateFrom;
        }

        private MVCViewElement GetStartDateToElement1()
        {
            return _dtmbStartDateTo;
        }

        private MVCViewElement GetEndDateFromElement1()
        {
            return _dtmbEndDateFrom;
        }

        private MVCViewElement GetEndDateToElement1()
        {
            return _dtmbEndDateTo;
        }

        private MVCViewElement GetStateElement1()
        {
            return _selState;
        }

        /// <summary>
        /// FalseValue1 through FalseValue17 each return a constant false and take no state, so
        /// every one of them gives the same result on every call.
        /// </summary>
        private static bool FalseValue1()
        {
            return false;
        }

        private static bool FalseValue2()
        {
            return false;
        }

        private static bool FalseValue3()
        {
            return false;
        }

        private static bool FalseValue4()
        {
            return false;
        }

        private MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement2()
        {
            return _txtName;
        }

        private MVCViewElement GetOwnerNameElement2()
        {
            return _txtOwnerName;
        }

        private MVCViewElement GetTargetElement2()
        {
            return _selTarget;
        }

        private MVCViewElement GetStartDateFromElement2()
        {
            return _dtmbStartDateFrom;
        }

        private MVCViewElement GetStartDateToElement2()
        {
            return _dtmbStartDateTo;
        }

        private MVCViewElement GetEndDateFromElement2()
        {
            return _dtmbEndDateFrom;
        }

        private MVCViewElement GetEndDateToElement2()
        {
            return _dtmbEndDateTo;
        }

        private MVCViewElement GetStateElement2()
        {
            return _selState;
        }

        private static bool FalseValue5()
        {
            return false;
        }

        private static bool FalseValue6()
        {
            return false;
        }

        private static bool FalseValue7()
        {
            return false;
        }

        /// <summary>
        /// Unlike the FalseValue methods, TrueValue1 and TrueValue2 return a nullable bool, but the
        /// value is always true and never null.
        /// </summary>
        private static bool? TrueValue1()
        {
            return true;
        }

        private static bool FalseValue8()
        {
            return false;
        }

        private MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement3()
        {
            return _txtName;
        }

        private MVCViewElement GetOwnerNameElement3()
        {
            return _txtOwnerName;
        }

        private MVCViewElement GetTargetElement3()
        {
            return _selTarget;
        }

        private MVCViewElement GetStartDateFromElement3()
        {
            return _dtmbStartDateFrom;
        }

        private MVCViewElement GetStartDateToElement3()
        {
            return _dtmbStartDateTo;
        }

        private MVCViewElement GetEndDateFromElement3()
        {
            return _dtmbEndDateFrom;
        }

        private MVCViewElement GetEndDateToElement3()
        {
            return _dtmbEndDateTo;
        }

        private MVCViewElement GetStateElement3()
        {
            return _selState;
        }

        private static bool? TrueValue2()
        {
            return true;
        }

        private static bool FalseValue9()
        {
            return false;
        }

        private MVCViewElement GetAllWords2SearchAdvancedElement4()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement4()
        {
            return _txtName;
        }

        private MVCViewElement GetOwnerNameElement4()
        {
            return _txtOwnerName;
        }

        private MVCViewElement GetTargetElement4()
        {
            return _selTarget;
        }

        private MVCViewElement GetStartDateFromElement4()
        {
            return _dtmbStartDateFrom;
        }

        private MVCViewElement GetStartDateToElement4()
        {
            return _dtmbStartDateTo;
        }

        private MVCViewElement GetEndDateFromElement4()
        {
            return _dtmbEndDateFrom;
        }

        private MVCViewElement GetEndDateToElement4()
        {
            return _dtmbEndDateTo;
        }

        private MVCViewElement GetStateElement4()
        {
            return _selState;
        }

        private static bool FalseValue10()
        {
            return false;
        }

        private static bool FalseValue11()
        {
            return false;
        }

        private static bool FalseValue12()
        {
            return false;
        }

        private static bool FalseValue13()
        {
            return false;
        }

        private static bool FalseValue14()
        {
            return false;
        }

        private static bool FalseValue15()
        {
            return false;
        }

        private static bool FalseValue16()
        {
            return false;
        }

        private static bool FalseValue17()
        {
            return false;
        }

        #endregion // Methods

        #region Nested Types

        /// <summary>
        /// Lists the folders whose selection GetSelectedPerspectiveFolder reports. It is protected
        /// so the derived AdCampaignManagementController and any partial extension can compare
        /// against the same values.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,

            CreateTopButton,

            ClosePopUp,

        }



        #endregion // Nested Types
    }
}
