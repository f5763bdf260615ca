/*
 * Writes rendered HTML fragments of the page straight into the response output instead of
 * returning an ActionResult, so each public method here returns void. RefreshCustomSearchGrid
 * stores the requested page number in the model, makes sure the form element tree exists, applies
 * the grid state and then renders only the result grid. ResetSearchWidget copies the
 * advanced-search flag from the model onto the search widget and then writes that widget. The
 * private helpers each return a fixed element field or a constant, and a nested enum lists two
 * perspective folder values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;
using System.Web.UI;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MetaModels.MVC;
using Fenlalio.CommonLibrary.MvcBase.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Web;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.Translator.Services.Contracts;
using System.Resources;
using System.IO.Compression;
using System.Security.Principal;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using System.Web.SessionState;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Provided access to the Fenlalio CA management process page.
    /// </summary>
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
    {
        /// <summary>
        /// Writes the QueryResult grid to the HTTP stream.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            // The page number is written into the model before SetCustomSearchGridState runs, so
            // anything that call reads from Model.PageNumber already holds the requested page; for
            // example a request for page 3 sets it to 3 before rendering.
            Model.PageNumber.Value = (pageNumber);
               
            // Ensures the form element tree exists before grid state is applied and rendered; a
            // second call finds the form field set and leaves the existing tree in place.
            InitializeFieldsPartial();
   
            SetCustomSearchGridState();
   
            using (var w = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Only the grid is rendered here, so the response body holds just the grid
                // fragment for the requested page.
                _grdCustomQueryResultGrid.Render(w);
            }
               
        }
                                    
        /// <summary>
        /// Resets the search widget on default state.
        /// </summary>
        public virtual void ResetSearchWidget()
        {   
            // The widget is updated from the model before it is written, so the markup sent
            // reflects the current DisplayAdvancedParams value rather than the widget's earlier
            // state.
            UpdateSearchWidget();
            WriteSearchWidget();
        }
           
        /// <summary>
        /// Updates the SearchWidget according to values form model.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {   
            // The double Value unwraps the node's nullable value; if the node holds no value, the
            // second Value throws InvalidOperationException instead of defaulting to false.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
           
        protected virtual void InitializeFieldsPartial()
        {
            // The null check on the form field makes this step build the form once and skip it on
            // later calls.
            if( _tblMainTableTrRowMiddleTdCell1TblForm == null ){
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
           
        /// <summary>
        /// Writes the LayoutPartial to the HTTP stream.
        /// </summary>
        /// <remarks>
        /// This function should be used in search results returns where the whole
        /// LayoutPartial will be refreshed using AJAX.
        /// </remarks>
        public virtual void WriteFieldsPartial()
        {   
            // Unlike RefreshCustomSearchGrid, this method does not call InitializeFieldsPartial,
            // so it depends on the form field having been built earlier in the request.
            using (var w = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {   
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(w);
            }
        }
           
        /// <summary>
        /// Writes the Search Widget state to the HTTP stream.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (var w = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {   
                // Writes the widget as it currently stands without copying model values onto it;
                // ResetSearchWidget calls UpdateSearchWidget first to do that.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(w);
            }
        }    
        
        private PerpectiveFoldersEnum? GetSelectedPerpectiveFolder()
        { 
            return GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Wraps folderLabel in a StringValueWrapper so the label can be passed wherever an
        /// IValueWrapper&lt;string&gt; is expected.
        /// </summary>
        private static IValueWrapper<String> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// These getters hand back element fields directly, with no lookup. The copies ending in 2,
        /// 3 and 4 return the same fields again, so replacing one element field changes what every
        /// copy returns.
        /// </summary>
        private MVCViewElement GetAllWords2SearchLabelTarget()
        {
            return _txtAllWords2Search;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedLabelTarget()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetUserDisplayNameLabelTarget()
        {
            return _txtUserDisplayName;
        }
        
        private MVCViewElement GetDocumentTypeLabelTarget()
        {
            return _selDocumentType;
        }
        
        private MVCViewElement GetDocumentReferenceLabelTarget()
        {
            return _txtDocumentReference;
        }
        
        private MVCViewElement GetDocumentUniqueIdentifierLabelTarget()
        {
            return _txtDocumentUniqueIdentifier;
        }
        
        private MVCViewElement GetLogDateFromLabelTarget()
        {
            return _dtmbLogDateFrom;
        }
        
        private MVCViewElement GetLogDateToLabelTarget()
        {
            return _dtmbLogDateTo;
        }
        
        private MVCViewElement GetActionTypeLabelTarget()
        {
            return _selActionType;
        }
        
        private MVCViewElement GetActionDescriptionLabelTarget()
        {
            return _txtActionDescription;
        }
        
        /// <summary>
        /// IsResult, IsVisible, IsEnabled and IsDefaultResult, like the later IsResult2, IsResult3,
        /// IsResult4 and IsVisible2, are fixed predicates that return false regardless of model or
        /// request state.
        /// </summary>
        private static bool IsResult()
        {
            return false;
        }
        
        private static bool IsVisible()
        {
            return false;
        }
        
        private static bool IsEnabled()
        {
            return false;
        }
        
        private static bool IsDefaultResult()
        {
            return false;
        }
        
        /// <summary>
        /// The second set of getters, like the third and fourth, starts at
        /// _txtAllWords2SearchAdvanced and has no entry returning _txtAllWords2Search.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedLabelTarget2()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetUserDisplayNameLabelTarget2()
        {
            return _txtUserDisplayName;
        }
        
        private MVCViewElement GetDocumentTypeLabelTarget2()
        {
            return _selDocumentType;
        }
        
        private MVCViewElement GetDocumentReferenceLabelTarget2()
        {
            return _txtDocumentReference;
        }
        
        private MVCViewElement GetDocumentUniqueIdentifierLabelTarget2()
        {
            return _txtDocumentUniqueIdentifier;
        }
        
        private MVCViewElement GetLogDateFromLabelTarget2()
        {
            return _dtmbLogDateFrom;
        }
        
        private MVCViewElement GetLogDateToLabelTarget2()
        {
            return _dtmbLogDateTo;
        }
        
        private MVCViewElement GetActionTypeLabelTarget2()
        {
            return _selActionType;
        }
        
        private MVCViewElement GetActionDescriptionLabelTarget2()
        {
            return _txtActionDescription;
        }
        
        /// <summary>
        /// GetEnabledCondition and GetEnabledCondition2 return a constant true typed as bool?, so
        /// they never yield null.
        /// </summary>
        private static bool? GetEnabledCondition()
        {
            return true;
        }
        
        private static bool IsResult2()
        {
            return false;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedLabelTarget3()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetUserDisplayNameLabelTarget3()
        {
            return _txtUserDisplayName;
        }
        
        private MVCViewElement GetDocumentTypeLabelTarget3()
        {
            return _selDocumentType;
        }
        
        private MVCViewElement GetDocumentReferenceLabelTarget3()
        {
            return _txtDocumentReference;
        }
        
        private MVCViewElement GetDocumentUniqueIdentifierLabelTarget3()
        {
            return _txtDocumentUniqueIdentifier;
        }
        
        private MVCViewElement GetLogDateFromLabelTarget3()
        {
            return _dtmbLogDateFrom;
        }
        
        private MVCViewElement GetLogDateToLabelTarget3()
        {
            return _dtmbLogDateTo;
        }
        
        private MVCViewElement GetActionTypeLabelTarget3()
        {
            return _selActionType;
        }
        
        private MVCViewElement GetActionDescriptionLabelTarget3()
        {
            return _txtActionDescription;
        }
        
        private static bool? GetEnabledCondition2()
        {
            return true;
        }
        
        private static bool IsResult3()
        {
            return false;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedLabelTarget4()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetUserDisplayNameLabelTarget4()
        {
            return _txtUserDisplayName;
        }
        
        private MVCViewElement GetDocumentTypeLabelTarget4()
        {
            return _selDocumentType;
        }
        
        private MVCViewElement GetDocumentReferenceLabelTarget4()
        {
            return _txtDocumentReference;
        }
        
        private MVCViewElement GetDocumentUniqueIdentifierLabelTarget4()
        {
            return _txtDocumentUniqueIdentifier;
        }
        
        private MVCViewElement GetLogDateFromLabelTarget4()
        {
            return _dtmbLogDateFrom;
        }
        
        private MVCViewElement GetLogDateToLabelTarget4()
        {
            return _dtmbLogDateTo;
        }
        
        private MVCViewElement GetActionTypeLabelTarget4()
        {
            return _selActionType;
        }
        
        private MVCViewElement GetActionDescriptionLabelTarget4()
        {
            return _txtActionDescription;
        }
        
        private static bool IsResult4()
        {
            return false;
        }
        
        private static bool IsVisible2()
        {
            return false;
        }
        
        /// <summary>
        /// The members have no explicit values, so Back has underlying value 0 and ClosePopUp has
        /// 1; reordering them would change those numbers.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            ClosePopUp,
        }
    }
}
