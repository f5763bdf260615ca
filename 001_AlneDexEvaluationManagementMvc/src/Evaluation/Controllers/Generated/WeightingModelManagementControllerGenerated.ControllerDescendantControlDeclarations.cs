/*
 * Lazily builds part of a page's element tree: the back link in the main table's top row, and the
 * middle row, which holds the search form. Each Initialize method creates its element only while
 * the field behind it is still null. It sets the element's Controller, Id and ParentElement, then
 * runs the initializer for each child and adds that child to the element's collection in a fixed
 * order. A child reads its parent's field as ParentElement, so the parent must be assigned before
 * the child initializer runs. Properties that depend on the model are wrapped in delegates, so
 * they read Model when evaluated rather than when built.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Using

    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Messages;
    using Fenlalio.CommonLibrary.Common.Notification;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.ReferenceDataManagement;
    using Fenlalio.ReferenceDataManagement.Models;
    using Fenlalio.BI.MvcLib.ViewElements.Widgets.DashboardAspects;
    using Fenlalio.BI.MvcLib.ViewElements.Widgets;
    using Fenlalio.BI.MvcLib.ViewElements.Widgets.Model;
    using Fenlalio.BI.Core.Models.Report;
    using Fenlalio.BI.Core.Models;
    using Fenlalio.Translator.Utils;
    
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Mvc5.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Notification;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Http;
    using Fenlalio.CommonLibrary.Utils;
    
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Models;
    using AlneDex.EvaluationManagement.Mvc;
    using AlneDex.EvaluationManagement.Mvc.Evaluation;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Validation;
    using AlneDex.EvaluationManagement.Mvc.Helpers;

    #endregion
 
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
        #region Controller descendant control declarations
        


        #region Initialize UI Element Structure Methods

        /// <summary>
        /// Builds the back link once. A second call finds the field already set and returns, so the
        /// link's properties and its OnClick triggers are not added again.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // One wrapper instance is assigned to both HelpText and Title, so the tooltip and
                // the title share a single "Back" value.
                StringValueWrapper backText;
                // The constructor argument is a sentence code. Text is a builder wrapper holding
                // one literal "Back" value, and OpenInNewWindow is a delegate that always yields
                // false.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"EvaluationManagement.Evaluation.WeightingModelManagement.nullBrowser")
                {
                    Controller = this
                    , Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack"
                    , CssClass = "LinkBack"
                    , ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders
                    , HelpText = backText = new StringValueWrapper("Back")
                    , Title = backText
                    , Text = (new StringBuilderValueWrapper() {  Values = new CustomList<IValueWrapper<string>>((new[]{new StringValueWrapper("Back") }))})
                    , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Runs only when Text is a StringFormatValueWrapper or a type derived from it. In
                // that case it exposes the format's parameter values to the markup as the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                    foreach (var str in formatWrapper.Values)
                    {
                        // Each value becomes an anonymous object with an empty Name. A value
                        // without HasValue becomes an empty string, so the list keeps one entry
                        // per value. For example, values "Back" and one missing value give
                        // [{Name:"",Value:"Back"},{Name:"",Value:""}].
                        sentenceValues.Add(new{ Name = string.Empty, Value = str.HasValue ? str.Value : string.Empty});
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute
                    (
                        sentenceValues
                    );
                }

                // Which trigger to use is decided once, when the link is built. If
                // PreviousContextUrl is non-null at that moment, the click redirects to the
                // referrer, and the lambda reads the URL again at click time. Otherwise the click
                // goes to the all-options redirect, even if a URL is set later.
                if (Model.PreviousContextUrl != null)
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                         Controller = this
                         , Referer = () => Model.PreviousContextUrl
                    });
                else
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
            }
        }
        
        /// <summary>
        /// Creates the middle row of the main table with one cell. It is parented to _tblMainTable,
        /// so that field should already be set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this
                    , Id = @"tblMainTable_trRowMiddle"
                    , ParentElement = _tblMainTable
                };

                // The collection is created before the child is built and added. The Add just
                // after the initializer call stores whatever the cell field holds at that moment.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of the middle row, which holds the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this
                    , Id = @"tblMainTable_trRowMiddle_tdCell1"
                    , ParentElement = _tblMainTableTrRowMiddle
                };

                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Builds the form table. The six Initialize/Add pairs below fix the order of its children:
        /// widget row, first separator, title row, search-friendly text row, grid row, second
        /// separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this
                    , Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm"
                    , CssClass = "Form"
                    , ParentElement = _tblMainTableTrRowMiddleTdCell1
                };

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized immediately before it is added, so the field passed to
                // Add has already been assigned by its initializer on first build.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Creates the row that carries the search widget, with one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this
                    , Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow"
                    , ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the widget row's only cell. It gets the SingleTD CSS class and holds the search
        /// widget as its one child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this
                    , Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1"
                    , CssClass = "SingleTD"
                    , ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Builds the search widget and attaches the search fields, buttons and links to its
        /// simple, top and bottom sections.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // As with the back link, one empty wrapper serves as both HelpText and Title.
                // Title is replaced further down, so only HelpText keeps this empty value.
                StringValueWrapper helpText;
                // Visibility is a delegate, so it re-reads CustomSearchMode on every evaluation.
                // The widget is shown only while custom search mode is off.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this
                    , Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget"
                    , IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value)
                    , ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1
                    , HelpText = helpText = new StringValueWrapper("")
                    , Title = helpText
                };
                // These calls come before the assignments below. Those assignments read the fields
                // these initializers are named for, such as _txtAllWords2Search, _btnGoButton and
                // _lnkAdvancedSearch, so the calls must run first.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeIsMainModelElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Three sentence codes, for the widget title, the bottom section title and the top
                // section. The bottom-section code is the same one passed to the constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the shared empty Title set in the initializer with its own wrapper,
                // leaving HelpText as the empty one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Weighting Models");
                // Simple search pairs one text field with the Go button. Advanced search uses the
                // toggle and collapse links and a separate Search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle  = new StringValueWrapper("And also have these fields:");               
                // The bottom section lists the name field and then the main-model radio group, in
                // the order added. Each call adds another entry, so this code runs only inside the
                // null guard.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgIsMainModel);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle  = new StringValueWrapper("Find items that have...");               
                // The top section holds just the advanced all-words field, which is separate from
                // the simple search field used above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        #endregion
    }
    #endregion
}
