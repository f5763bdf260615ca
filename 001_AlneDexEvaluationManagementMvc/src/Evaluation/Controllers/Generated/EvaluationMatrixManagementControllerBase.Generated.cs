using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Services;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated 
{
    // This class represents a base for the EvaluationMatrixManagementController controller
    public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
    {
        #region Elements for btnSearchButton

        #region Initialization


        /// <summary> 
        /// Initializes _btnSearchButton and sets its ViewData. Only uses Get{Content}Value methods to obtain values. Previous call to SetModelData for the ViewData model should have been done. All ValueWrapper properties should have been populated before calling this generated method. It can be overriden to change any default property previously initialized by this method
        /// </summary>
        /// <remarks>
        /// The method should only set ViewData if it initializes the element. Otherwise, the ViewData was already set by a previous call.
        /// </remarks>
        public virtual void InitializeSearchButtonElement()
        {
            // Lazy guard: the button is built once per controller instance. Later calls change
            // nothing, and ViewData keeps the element from the first call.
            if (_btnSearchButton == null)
            {
                StringValueWrapper buttonText = new StringValueWrapper(@"Go");
                // The controller alias is used for the typed casts below. The trigger arguments
                // read Model through it when the button is built, so perspective, page and index
                // values are fixed at that moment.
                EvaluationMatrixManagementControllerGenerated controller = this;
                MVCViewButton button = new MVCViewButton(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.btnSearchButton");
                ((MVCViewElement)button).Controller = (MVCControllerBase)this;
                button.Id = @"btnSearchButton";
                button.CssClass = @"btn btn-main btn-sm";
                ((MVCViewElement)button).HelpText = (IValueWrapper<string>)buttonText;
                ((MVCViewElement)button).Title = (IValueWrapper<string>)buttonText;
                button.Text = (IValueWrapper<string>)buttonText;
                // The field must be set here, because the block below and the trigger setup read
                // the button back through _btnSearchButton, not through the local variable.
                controller._btnSearchButton = button;
                // When the text is a format wrapper, each of its values is written to the
                // data-sentencevalues attribute in order. A value with no content is sent as an
                // empty string, so the positions stay aligned. With two values where the second is
                // unset, the result is [{key:"",value:"x"},{key:"",value:""}].
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // The key is always empty here, so the client matches entries by position
                        // only.
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    ((MVCViewElement)_btnSearchButton).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                ((CustomList<MVCViewElementTrigger>)((MVCViewElement)_btnSearchButton).OnClick).Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "EvaluationMatrixManagement", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(((int)(controller.Model.CurrentPerspective)).ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(((object)(controller.Model.InitAction)).ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true} }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(((object)(controller.Model.PageNumber)).ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(((object)(controller.Model.StartIndex)).ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(((object)(controller.Model.EndIndex)).ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(((int)(controller.Model.CurrentPagingStyle)).ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((int)(((EvaluationMatrixSearchQueryParametersModel)(controller.Model.SearchCriteria.Value)).OrderParam)).ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(((bool)(controller.Model.SearchExecuted)).ToString()) }, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName, AddEncodeUri = true} } }) });
                // ViewData is stored before the service action configuration is applied. The
                // configuration call then works on the same element that ViewData already refers
                // to.
                ViewData[@"btnSearchButton"] = _btnSearchButton;
                controller.GetServiceActionConfiguration(new string[] {@"EvaluationMatrixManagement.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }
        #endregion Initialization

        #endregion


        #region Elements for lnkCollapseFields

        #region Initialization


        /// <summary> 
        /// Initializes _lnkCollapseFields and sets its ViewData. Only uses Get{Content}Value methods to obtain values. Previous call to SetModelData for the ViewData model should have been done. All ValueWrapper properties should have been populated before calling this generated method. It can be overriden to change any default property previously initialized by this method
        /// </summary>
        /// <remarks>
        /// The method should only set ViewData if it initializes the element. Otherwise, the ViewData was already set by a previous call.
        /// </remarks>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Lazy guard: the link is built once and ViewData is set only on that first build.
            if (_lnkCollapseFields == null)
            {
                // Both links add the same two toggleVisibility calls on the quick and advanced
                // rows. The swap only works if exactly one of the two rows is visible at a time;
                // if both start visible or both start hidden, they stay in step.
                StringValueWrapper linkText = new StringValueWrapper(@"(Back to simple search)");
                EvaluationMatrixManagementControllerGenerated controller = this;
                MVCViewLink link = new MVCViewLink(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.lnkCollapseFields");
                ((MVCViewElement)link).Controller = (MVCControllerBase)this;
                link.Id = @"lnkCollapseFields";
                ((MVCViewElement)link).HelpText = (IValueWrapper<string>)linkText;
                ((MVCViewElement)link).Title = (IValueWrapper<string>)linkText;
                link.Text = (IValueWrapper<string>)linkText;
                // The delegate is evaluated when read and always returns false, so the link never
                // opens a new window.
                link.OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() =>  { return false; } );
                controller._lnkCollapseFields = link;
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    ((MVCViewElement)_lnkCollapseFields).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                ((CustomList<MVCViewElementTrigger>)((MVCViewElement)_lnkCollapseFields).OnClick).Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams") } }) });
                ((CustomList<MVCViewElementTrigger>)((MVCViewElement)_lnkCollapseFields).OnClick).Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") } }) });
                controller.GetServiceActionConfiguration(new string[] {@"toggleadvancedsearch"}, _lnkCollapseFields);
                // Unlike the search button, ViewData is assigned here after the service action
                // configuration is applied to the link.
                ViewData[@"lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        #endregion Initialization

        #endregion


        #region Elements for lnkAdvancedSearch

        #region Initialization


        /// <summary> 
        /// Initializes _lnkAdvancedSearch and sets its ViewData. Only uses Get{Content}Value methods to obtain values. Previous call to SetModelData for the ViewData model should have been done. All ValueWrapper properties should have been populated before calling this generated method. It can be overriden to change any default property previously initialized by this method
        /// </summary>
        /// <remarks>
        /// The method should only set ViewData if it initializes the element. Otherwise, the ViewData was already set by a previous call.
        /// </remarks>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Lazy guard: the link is built once. Its click triggers are the same pair as on
            // lnkCollapseFields, so either link flips the two search rows.
            if (_lnkAdvancedSearch == null)
            {
                StringValueWrapper linkText = new StringValueWrapper(@"(Advanced search)");
                EvaluationMatrixManagementControllerGenerated controller = this;
                MVCViewLink link = new MVCViewLink(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.lnkAdvancedSearch");
                ((MVCViewElement)link).Controller = (MVCControllerBase)this;
                link.Id = @"lnkAdvancedSearch";
                // The AdvancedSearchText class is set only on this link, not on lnkCollapseFields.
                link.CssClass = @"AdvancedSearchText";
                ((MVCViewElement)link).HelpText = (IValueWrapper<string>)linkText;
                ((MVCViewElement)link).Title = (IValueWrapper<string>)linkText;
                link.Text = (IValueWrapper<string>)linkText;
                // Always false, the same as lnkCollapseFields.
                link.OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() =>  { return false; } );
                controller._lnkAdvancedSearch = link;
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    ((MVCViewElement)_lnkAdvancedSearch).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                ((CustomList<MVCViewElementTrigger>)((MVCViewElement)_lnkAdvancedSearch).OnClick).Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams") } }) });
                ((CustomList<MVCViewElementTrigger>)((MVCViewElement)_lnkAdvancedSearch).OnClick).Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") } }) });
                controller.GetServiceActionConfiguration(new string[] {@"toggleadvancedsearch"}, _lnkAdvancedSearch);
                // ViewData is set after the toggle triggers and the service configuration, so the
                // stored element already carries them.
                ViewData[@"lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        #endregion Initialization

        #endregion


        #region Elements for tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1 table row

        #region Initialization


        /// <summary> 
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 but doesn't automatically set ViewData. Only uses Get{Content}Value methods to obtain values. Previous call to SetModelData for the ViewData model should have been done. All ValueWrapper properties should have been populated before calling this generated method. It can be overriden to change any default property previously initialized by this method
        /// </summary>
        /// <remarks>
        /// The method should only set ViewData if it initializes the element. Otherwise, the ViewData was already set by a previous call.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Lazy guard for the separator row. This row does not set ViewData; it is reached only
            // through its parent form's structure.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                EvaluationMatrixManagementControllerGenerated controller = this;
                MVCViewTableRow row = new MVCViewTableRow(null);
                ((MVCViewElement)row).Controller = (MVCControllerBase)this;
                ((MVCViewElement)row).Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                ((MVCViewElement)row).ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblForm;
                // The row has to be stored before its cell is initialized, because the cell reads
                // this field as its ParentElement. Reordering these steps would leave the cell
                // with a null parent.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = row;
                // Cells must exist before the child cell is added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer is guarded, so on a repeated call it returns the existing
                // cell. The row's Add runs only on the row's first build, so the cell is added
                // once.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                ((CustomList<MVCViewTableCell>)_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        #endregion Initialization


        #region Elements for tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1 cell

        #region Initialization


        /// <summary> 
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 but doesn't automatically set ViewData. Only uses Get{Content}Value methods to obtain values. Previous call to SetModelData for the ViewData model should have been done. All ValueWrapper properties should have been populated before calling this generated method. It can be overriden to change any default property previously initialized by this method
        /// </summary>
        /// <remarks>
        /// The method should only set ViewData if it initializes the element. Otherwise, the ViewData was already set by a previous call.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Lazy guard for the single separator cell. No ViewData is set; the cell is rendered
            // through its row's Cells collection.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                EvaluationMatrixManagementControllerGenerated controller = this;
                MVCViewTableCell cell = new MVCViewTableCell(null);
                ((MVCViewElement)cell).Controller = (MVCControllerBase)this;
                ((MVCViewElement)cell).Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                ((MVCViewElement)cell).CssClass = @"FormSeparator";
                ((MVCViewElement)cell).ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
                // The parent row is taken from the field when this runs, so the row must be stored
                // before this method is called.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = cell;
            }
        }
        #endregion Initialization

        #endregion

        #endregion


        #region Elements for tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow table row

        #region Initialization


        /// <summary> 
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow but doesn't automatically set ViewData. Only uses Get{Content}Value methods to obtain values. Previous call to SetModelData for the ViewData model should have been done. All ValueWrapper properties should have been populated before calling this generated method. It can be overriden to change any default property previously initialized by this method
        /// </summary>
        /// <remarks>
        /// The method should only set ViewData if it initializes the element. Otherwise, the ViewData was already set by a previous call.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Lazy guard for the title row. It uses the same pattern as the separator row and does
            // not set ViewData.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                EvaluationMatrixManagementControllerGenerated controller = this;
                MVCViewTableRow row = new MVCViewTableRow(null);
                ((MVCViewElement)row).Controller = (MVCControllerBase)this;
                ((MVCViewElement)row).Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                ((MVCViewElement)row).ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblForm;
                // The row is stored before its cell initializer runs, so the cell can pick it up
                // as its parent.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = row;
                // A fresh collection is created only on first build, so existing cells are never
                // cleared by a repeated call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs after the row and its collection exist. The resulting
                // cell field is then added as the row's only cell.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                ((CustomList<MVCViewTableCell>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        #endregion Initialization

        #endregion

    }
}
