/*
 * Builds, on demand, a nested set of MVC view elements for a form's title row and its
 * search-summary row. The title row gets spans for a filtering label, a grid title and a closing
 * bracket. The summary row gets a chain of row, cell, table, row, cell and span that holds the
 * search text. Each Initialize method runs its body only while its backing field is still null, so
 * repeated calls reuse the first instance. Container methods create their child collection, call
 * the child's initializer, then add the child's field, so the parent field is already assigned
 * when the child reads it as ParentElement. Several elements tie their visibility to the model's
 * SearchExecuted flag through delegates.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.QueryEngine.Data;
using Fenlalio.CommonLibrary.QueryEngine.Data.Constants;
using Fenlalio.CommonLibrary.QueryEngine.Data.Expressions.Select.Helpers;
using Fenlalio.CommonLibrary.QueryEngine.Data.Outputs;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.Extensions.Plus;
using Fenlalio.CommonLibrary.Services.Constants;
using Fenlalio.CommonLibrary.Extensions.Parsing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MVC.Email.Services.Contracts;
using Fenlalio.CommonLibrary.MVC.Email.Services.Clients;
using Fenlalio.CommonLibrary.QueryEngine.Data.Expressions.Select;
using Fenlalio.CommonLibrary.QueryEngine.Data.Expressions;
using Fenlalio.CommonLibrary.QueryEngine.Data.Expressions.Helpers;
using Fenlalio.CommonLibrary.QueryEngine.Data.Expressions.Operators;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Communications.DataTransferObjects;
using Marketplace.DataTransferObjects;
using AlneDex.ReferenceData.MetaModels;
using AlneDex.ReferenceData.Services.Contracts.Clients;
using Fenlalio.CommonLibrary.MVC.Email.Services.Contracts.Entities;
using AlneDex.CommonBusiness.EntitiesHelpers;
using Communitty.DataClasses;
using AlneDex.CommonBusiness.Mvc.App.Controllers.Base;
using System.Web.Security;
using AlneDex.Archive.Client.Azure.BlobStorage;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.App.Controllers;
using AlneDex.BusinessItemLibrary.MVC.App.Controllers;
using AlneDex.BusinessItemLibrary.MVC.App.Controllers.Client.Utils;
using AlneDex.CommonBusiness.Mvc.App.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Clients;
using AlneDex.BLTemplate.Mvc.Controllers.Base;
using AlneDex.Services.Marketplace.Contracts.Clients;
using AlneDex.Mvc.Community.App.Controllers.Base;
using AlneDex.Services.Community.Contracts.Clients;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ReferenceData.Mvc.Client.Controllers.Base;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region ViewElements

        /// <summary>
        /// Creates the span that labels the active filter. The null check makes a second call a
        /// no-op, so the existing span, its text and its attributes stay as they were.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // One wrapper instance is passed to HelpText, Title and Text, so the help, tooltip
                // and visible label all read the same string.
                var stringValueWrapperText = new StringValueWrapper("Filtering over: ");

                // Unlike the other two title spans built here, this one is constructed with a
                // dotted key string as well as its Id. ParentElement copies the title-row cell
                // field as it is at this moment, so that field must be assigned before this method
                // runs, or the span keeps a null parent. IsVisible holds a lambda that reads Model
                // only when it is invoked, not when the span is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = stringValueWrapperText,
                    Title = stringValueWrapperText,
        			Text = stringValueWrapperText
                };


                // Only a StringFormatValueWrapper text gets the data-sentencevalues attribute; a
                // text of any other wrapper type leaves Attributes without that key. Each format
                // value becomes one entry with an empty value and a stringValue.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper swtText)
                {
                    var sentenceValues = new List<object>();
					
					foreach (var sentenceParam in swtText.Values)
                    {
                        // Example: Values holding "A" and then one entry without a value produce
                        // two entries in that order, with stringValue "A" and then an empty
                        // stringValue, both with an empty value.
                        sentenceValues.Add(new { value = string.Empty, stringValue = sentenceParam.HasValue ? sentenceParam.Value : string.Empty });
                    }

                    // An empty Values list still writes the attribute, carrying the serialization
                    // of an empty list.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }


        /// <summary>
        /// Creates the grid-title span. Its help text, tooltip and text come from the perspective
        /// placeholder helpers keyed by "GridTitle", not from fixed strings. No IsVisible is set
        /// here, unlike the spans on either side of it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                };

                // Text is assigned after the object initializer because the placeholder helper
                // receives the span itself, which exists only once construction has finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }


        /// <summary>
        /// Creates the closing-bracket span that follows the grid title. It uses the same
        /// SearchExecuted visibility rule as the filtering label, so both evaluate the same
        /// condition.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
                {
                    Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					Text = new StringValueWrapper(")")
                };


                // This is the same sentence-values step as for the filtering label. It writes the
                // attribute only when the text is a StringFormatValueWrapper, and leaves
                // Attributes unchanged otherwise.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper swtText)
                {
                    var sentenceValues = new List<object>();
					
					foreach (var sentenceParam in swtText.Values)
                    {
                        sentenceValues.Add(new { value = string.Empty, stringValue = sentenceParam.HasValue ? sentenceParam.Value : string.Empty });
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Builds the row that holds the search summary and attaches its single cell. The row hangs
        /// off the form table field, which must already be set before this method runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
                {
                    Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };

				// The collection must exist before Add is called. It is created only on first
				// build because the whole body sits inside the null check.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				
                // The child initializer reads this row's field as its ParentElement, which is why
                // the row is assigned above before this call.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }


        /// <summary>
        /// Builds the single cell of the summary row, styled SingleTD. The summary table is nested
        /// inside it through ChildElements rather than Cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
					CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                };

				// ChildElements is created fresh here, so this method's add is the first entry the
				// cell receives.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }


        /// <summary>
        /// Builds the summary table. Its IsVisible lambda reads SearchExecuted each time it is
        /// invoked, so a later change to the model is reflected without rebuilding the table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
                {
                    Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                };

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // The table's row is added through ChildElements, so the table is assigned above
                // before the row initializer copies it as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }


        /// <summary>
        /// Builds the summary table's single row, which holds two cells: the summary text first and
        /// the buttons second.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                };

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				
                // Cells are added in call order, so the search-text cell comes before the buttons
                // cell. Swapping these two pairs would swap their order in the row.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);

				// The buttons cell is built and added the same way as the text cell, reading this
				// row's field as its parent.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }


        /// <summary>
        /// Builds the cell that holds the summary text, styled SearchFriendlyText, and places the
        /// ellipsis span inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell
                {
                    Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
					CssClass = "SearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // The span initializer reads this cell's field as its parent, so the cell is
                // assigned above before this call.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }


        /// <summary>
        /// Builds the span for the search summary text using the ellipsis span type. It is given a
        /// character count of 150 and "(...)" as its ellipsis symbol, and the span type itself
        /// applies them when it renders.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = "(...)",
                };

				// Text is set after construction and starts as a plain StringValueWrapper. The
				// sentence-values step below writes the attribute only if that wrapper is also a
				// StringFormatValueWrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");

                // When the type test matches, the entries are built the same way as for the title
                // spans, one per format value and in the same order.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper swtText)
                {
                    var sentenceValues = new List<object>();
					
					foreach (var sentenceParam in swtText.Values)
                    {
                        sentenceValues.Add(new { value = string.Empty, stringValue = sentenceParam.HasValue ? sentenceParam.Value : string.Empty });
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        #endregion
    }
}
