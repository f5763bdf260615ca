/*
 * Lazily builds parts of a certificate management screen's view: two search-toggle links, two form
 * table rows with their cells, and the title spans inside the title cell. Each initializer runs
 * its body only while its backing field is null, so calling it again does nothing. A parent
 * initializer stores its own field first, then calls each child initializer and appends the child
 * field to its collection. A child reads its parent field when it is created, so the child gets
 * that parent only if the parent's initializer has already stored it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementModel>
    {
        /// <summary>
        /// Initialization of element lnkCollapseFields
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null check makes this idempotent: the link, its triggers and its ViewData entry
            // are set up only on the first call. A later call leaves any changes made to the
            // existing link in place.
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal.
                IValueWrapper<string> collapseFields = new StringValueWrapper("(Back to simple search)");
                // The constructor argument is the fully qualified element key, while Id is the
                // short name that is also used as the ViewData key below. OpenInNewWindow is a
                // delegate that always yields false, so the link opens in the same window.
                _lnkCollapseFields = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkCollapseFields") { Controller = this,
                       Id = "lnkCollapseFields", HelpText = collapseFields, Title = collapseFields, Text = collapseFields, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };    
                // This branch applies only when Text is a StringFormatValueWrapper. It turns each
                // of its Values into a Name/Value pair and stores the JSON as the
                // data-sentencevalues attribute.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParams = new List<object>();                                        
                    StringFormatValueWrapper sentenceValue = (_lnkCollapseFields.Text as StringFormatValueWrapper);                    
                    foreach (IValueWrapper<string> currentSentence in sentenceValue.Values)
                    {                                                                                              
                        // A value wrapper without a value contributes an empty string rather than
                        // null, and Name is always empty. For example, Values holding "12" and an
                        // unset wrapper serialize as [{Name:"",Value:"12"},{Name:"",Value:""}].
                        sentenceParams.Add(new { Name = string.Empty, Value = currentSentence.HasValue ? currentSentence.Value : string.Empty });                                                
                    } 
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
                }
                // Click triggers are added in order. This first one calls the client method
                // toggleVisibility with the literal selector of the quick search parameters row.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")} }) });
                // A second click trigger calls the same method on the advanced search parameters
                // row, so a single click acts on both rows.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")} }) });
                // Applies the service action configuration found under "toggleadvancedsearch" to
                // this link. The advanced search link below uses the same key.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                // Exposes the link to the view under its Id. This happens only on the call that
                // creates it.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }                           
        }
        
        /// <summary>
        /// Initialization of element lnkAdvancedSearch
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Same lazy pattern as the collapse link. Running it twice adds no duplicate triggers
            // and does not write ViewData again.
            if (_lnkAdvancedSearch == null)
            {
                // Only the literal, the CssClass "AdvancedSearchText" and the key differ from the
                // collapse link.
                IValueWrapper<string> advancedSearch = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkAdvancedSearch") { Controller = this,
                       Id = "lnkAdvancedSearch", CssClass = "AdvancedSearchText", HelpText = advancedSearch, Title = advancedSearch, Text = advancedSearch, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };    
                // Serializes the format values into data-sentencevalues exactly as the collapse
                // link does.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParams = new List<object>();                                        
                    StringFormatValueWrapper sentenceValue = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);                    
                    foreach (IValueWrapper<string> currentSentence in sentenceValue.Values)
                    {                                                                                              
                        // Unset values become empty strings, and Name stays empty.
                        sentenceParams.Add(new { Name = string.Empty, Value = currentSentence.HasValue ? currentSentence.Value : string.Empty });                                                
                    } 
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
                }
                // The click triggers match the collapse link's, in the same order: quick search
                // row first, then the advanced row.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")} }) });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")} }) });
                // Shares the "toggleadvancedsearch" configuration with the collapse link.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                // Registered in ViewData under "lnkAdvancedSearch", its Id.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }                           
        }
        
        /// <summary>
        /// Initialization method for element tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {     
            // Builds the separator row only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement is read from the form table field at this moment. If the form
                // table has not been initialized yet, the row keeps a null parent, because this
                // body never runs again to correct it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                // The cell collection must exist before the Add below, which casts it to
                // CustomList to append.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The child must be created before the Add on the next line, because that Add
                // reads the child field. The row field is already assigned, so the cell picks it
                // up as its parent.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                ((CustomList<MVCViewTableCell>)_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
       
        /// <summary>
        /// Initialization method for element tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {     
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The cell has a CSS class and no children. Its parent is the separator row field,
                // which is only set if the row's initializer ran first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };
            }
        }
       
        /// <summary>
        /// Initialization method for element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {     
            // Same lazy row pattern as the separator row, here for the title row.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Also parented to the form table field as it stands now.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Creates the title cell while the row field is set, so the cell links back to
                // this row. The cell is then appended as the row's only cell.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                ((CustomList<MVCViewTableCell>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
       
        /// <summary>
        /// Initialization method for element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {     
            // Builds the title cell and all of its child spans once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The cell has CSS class "GridTitle" and is parented to the title row field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };
                ((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer is followed by an Add of its field, so the child order in
                // the cell matches the order of these calls.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // The quick search title comes second, after the advanced search title.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // Third child. It is added only after its initializer has set the field.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // Fourth child.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // Last child. It is appended after the other four.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
       
        /// <summary>
        /// Initialization method for element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {     
            // Creates the span once. Its visibility is worked out later, not here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The literal ends in an open parenthesis, and the wrapper is shared by HelpText,
                // Title and Text.
                IValueWrapper<string> advancedSearchTitle = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible is a delegate that reads Model.SearchExecuted.Value.Value each time it
                // is evaluated. Object.Equals with true gives true only for a boxed true, so false
                // or null hides the span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => {return Object.Equals(Model.SearchExecuted.Value.Value, true);}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = advancedSearchTitle, Title = advancedSearchTitle, Text = advancedSearchTitle };
                // Applies only when Text is a StringFormatValueWrapper. It then writes its values
                // into data-sentencevalues.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParams = new List<object>();                                        
                    StringFormatValueWrapper sentenceValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);                    
                    foreach (IValueWrapper<string> currentSentence in sentenceValue.Values)
                    {                                                                                              
                        // Unset values become empty strings.
                        sentenceParams.Add(new { Name = string.Empty, Value = currentSentence.HasValue ? currentSentence.Value : string.Empty });                                                
                    } 
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
                }
            }
        }
       
        /// <summary>
        /// Initialization method for element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {     
            // Lazy creation, the same as the advanced search title.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // A different literal, with no trailing parenthesis.
                IValueWrapper<string> quickSearchTitle = new StringValueWrapper("SEARCH RESULTS FOR");
                // Uses the same SearchExecuted condition as the advanced search title, so both
                // spans are shown or hidden together. The parent is the title cell field, which
                // that cell's initializer sets before calling this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => {return Object.Equals(Model.SearchExecuted.Value.Value, true);}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = quickSearchTitle, Title = quickSearchTitle, Text = quickSearchTitle };
                // Serializes format values into data-sentencevalues, the same as the other
                // elements.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParams = new List<object>();                                        
                    StringFormatValueWrapper sentenceValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);                    
                    foreach (IValueWrapper<string> currentSentence in sentenceValue.Values)
                    {                                                                                              
                        // Name stays empty, and an unset value becomes an empty string.
                        sentenceParams.Add(new { Name = string.Empty, Value = currentSentence.HasValue ? currentSentence.Value : string.Empty });                                                
                    } 
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
                }
            }
        }       
    }
}
