/*
 * Builds the per-row view elements of a result-list grid: a version image, a year span, a disabled
 * date box, an author span and a nested value table. Each initializer takes the parent column
 * element, the row's value node and the row index, and appends the index to element ids so every
 * row gets distinct ids. The span and date-box initializers also write a node identifier back onto
 * the model field when that field is enabled, which ties the field to an element name. The table
 * initializer builds a row through the row initializer, which in turn adds a numeric cell and then
 * a currency cell.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewPersistence;
using Fenlalio.CommonLibrary.MvcLib.ViewResults.Json.JsonObjects;
using Fenlalio.CommonLibrary.DocumentsManager.DocumentModelClasses;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Security.UserMessageManagement;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.ReferenceData.Client.Objects;
using Fenlalio.CommonLibrary.TranslatorNamespace;
using Fenlalio.CommonLibrary.TranslatorNamespace.HTMLNameSpace.Helpers;
using Fenlalio.CommonLibrary.TranslatorNamespace.Objects;
using Fenlalio.CommonLibrary.MvcLib.Models.Breadcrumb;
using Fenlalio.CommonLibrary.MvcLib.ViewResults.Json;
using Fenlalio.CommonLibrary.TranslatorNamespace.HTMLNameSpace;
using Fenlalio.CommonLibrary.MvcLib.ViewResults.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewPersistence.Deserialization;
using Fenlalio.CommonLibrary.MvcLib.DataTable;
using Fenlalio.CommonLibrary.MVCExtensions.Attributes;
using Fenlalio.CommonLibrary.AttributesNamespace.MessageAttributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers.BulkEdit;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Controllers.BulkEdit;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions.EntityLists;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions.FormHandling;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Logging.Model;
using Fenlalio.CommonLibrary.TranslatorNamespace.HTMLNameSpace.Helpers.HtmlValues;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewResultsFlow;
using Fenlalio.CommonLibrary.MvcLib.ViewResultsFlow.ResultTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewPersistence.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewPersistence.ViewFilterValueProviders;
using Fenlalio.CommonLibrary.MvcLib.ViewStack;
using Fenlalio.CommonLibrary.ServiceCallResults;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Base Class: AnnualPurchasingPlanManagementBulkActionControllerGenerated

    /// <summary>
    /// Controller Base Class generated from Model AnnualPurchasingPlanManagementBulkActionModel of BLMVC project.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region Virtual View Element Data Storages Singlular Element Controllers
        /// <summary>
        /// Creates the image shown in the new-version column for one grid row, using the row index
        /// to keep its id unique.
        /// </summary>
        public virtual MVCViewImage InitializeimgNewVersionElement(MVCViewElement newVersionColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // IsVisible is a delegate, so the comparison runs each time visibility is read rather
            // than once here: a VersionNumber of 2 shows the image, and 1 hides it.
            MVCViewImage _img_imgNewVersion_ = new MVCViewImage(null)
            {
                Controller = this,
                Id = $"imgimgNewVersion_{rowIdxResultList}",
                IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).VersionNumber.Value > 1)),
                ParentElement = newVersionColColumn,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\exclamation_frame.png"))
            };
            return _img_imgNewVersion_;
        }
        /// <summary>
        /// Creates the read-only span showing the row's Year, right-floated by the
        /// FloatRightImportant class. ValueNode is a lambda, so the Year field is looked up when
        /// the element reads it, not during construction.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListYearColSpanYearElement(MVCViewElement yearColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Text is the Year wrapper itself only when the row has a value and Year has a value.
            // In every other case Text is null, and the sentence-value step below is skipped.
            MVCViewSpan _spn_spnYear_ = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdYearCol_spnSpanYear_{rowIdxResultList}",
                ValueNode = (() => ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).Year),
                CssClass = "FloatRightImportant",
                ParentElement = yearColColumn,
                Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).Year.HasValue) ? (IValueWrapper<string>)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).Year : null)
            };
            // When the text is a format wrapper, its values are also exposed to the page as JSON
            // in the data-sentencevalues attribute.
            if (_spn_spnYear_.Text is StringFormatValueWrapper)
            {
                List<object> tempValueList = new List<object>();
                var nativeWrapper = _spn_spnYear_.Text as StringFormatValueWrapper;
                // Each format value becomes an object with an empty href. A value without content
                // becomes an empty innerHtml, so the list length always equals the number of
                // format values. For example, values "A" and a missing one give
                // [{href:"",innerHtml:"A"},{href:"",innerHtml:""}].
                foreach (var sentenceValue in nativeWrapper.Values)
                {
                    tempValueList.Add(new { href = string.Empty, innerHtml = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                _spn_spnYear_.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValueList);
            }
            // The node identifier is attached only when the row has a value and the Year field
            // exists and is enabled. Disabled or absent fields keep whatever NodeId they already
            // had.
            if (item.HasValue && (((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).Year) != null && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).Year.IsEnabled)
            {
                var tempNodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).Year);
                // The identifier name is the same string as the span's Id for this row, so for row
                // 4 both end in _spnSpanYear_4.
                tempNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdYearCol_spnSpanYear_{rowIdxResultList}";
                ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).Year.NodeId = tempNodeId;
            }
            return _spn_spnYear_;
        }
        /// <summary>
        /// Creates a disabled date box for the row's PublishingDate, using the Date pattern. The
        /// constructor receives a fixed key string, while Id and Name both carry the row index.
        /// </summary>
        public virtual MVCViewDateBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublishingDateColdtbPublishingDateElement(MVCViewElement publishingDateColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty string wrapper serves as both HelpText and Title, so changing its content
            // later would change both.
            StringValueWrapper _help_dtb_dtbPublishingDate_ = new StringValueWrapper("");
            MVCViewDateBox _dtb_dtbPublishingDate_ = new MVCViewDateBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishingDateCol_dtbdtbPublishingDate@")
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishingDateCol_dtbdtbPublishingDate_{rowIdxResultList}",
                Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishingDateCol_dtbdtbPublishingDate_{rowIdxResultList}",
                ValueNode = (() => ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).PublishingDate),
                IsEnabled = false,
                ParentElement = publishingDateColColumn,
                HelpText = _help_dtb_dtbPublishingDate_,
                Title = _help_dtb_dtbPublishingDate_,
                Value = ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).PublishingDate,


                Pattern = MVCViewDateBox.DatePattern.Date


            };
            // Same guard as for the span fields: the identifier is set only for an existing,
            // enabled PublishingDate.
            if (item.HasValue && (((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).PublishingDate) != null && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).PublishingDate.IsEnabled)
            {
                var tempNodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).PublishingDate);
                // Unlike the element Id, this name inserts _txt before the row index. For row 3
                // the Id ends in _dtbdtbPublishingDate_3, while the node name ends in
                // _dtbdtbPublishingDate_txt_3.
                tempNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishingDateCol_dtbdtbPublishingDate_txt_{rowIdxResultList}";
                ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).PublishingDate.NodeId = tempNodeId;
            }
            return _dtb_dtbPublishingDate_;
        }
        /// <summary>
        /// Creates the span showing the row's CreateAuthor. It follows the same steps as the year
        /// span but sets no CSS class.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateAuthorColMatchingResultCreateAuthorElement(MVCViewElement createAuthorColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan _spn_spnMatchingResultCreateAuthor_ = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateAuthorCol_spnMatchingResultCreateAuthor_{rowIdxResultList}",
                ValueNode = (() => ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).CreateAuthor),
                ParentElement = createAuthorColColumn,
                Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).CreateAuthor.HasValue) ? (IValueWrapper<string>)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).CreateAuthor : null)
            };
            // Format wrappers are flattened into data-sentencevalues objects with an empty href,
            // exactly as for the year span.
            if (_spn_spnMatchingResultCreateAuthor_.Text is StringFormatValueWrapper)
            {
                List<object> tempValueList = new List<object>();
                var nativeWrapper = _spn_spnMatchingResultCreateAuthor_.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in nativeWrapper.Values)
                {
                    tempValueList.Add(new { href = string.Empty, innerHtml = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                _spn_spnMatchingResultCreateAuthor_.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValueList);
            }
            // The node identifier is attached only when CreateAuthor exists and is enabled. Its
            // name equals this span's Id for the row.
            if (item.HasValue && (((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).CreateAuthor) != null && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).CreateAuthor.IsEnabled)
            {
                var tempNodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).CreateAuthor);
                tempNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateAuthorCol_spnMatchingResultCreateAuthor_{rowIdxResultList}";
                ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).CreateAuthor.NodeId = tempNodeId;
            }
            return _spn_spnMatchingResultCreateAuthor_;
        }
        #endregion

        #region Virtual View Elements Composite Controllers
        /// <summary>
        /// Builds the table placed in the budget global value column, styled by the PriceColumn
        /// class. Its id carries the row index, and the child row's id is derived from this id.
        /// </summary>
        public virtual MVCViewTable InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableElement(MVCViewElement budgetGlobalValueColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewTable _tbl_tblGlobalValueTable_ = new MVCViewTable(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBudgetGlobalValueCol_tblGlobalValueTable_{rowIdxResultList}",
                CssClass = "PriceColumn",
                ParentElement = budgetGlobalValueColColumn              
            };
            // The child collection is created fresh here before anything is added, so each call
            // yields a table with exactly one row.
            _tbl_tblGlobalValueTable_.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The table is passed as the parent of the row, and the same item and index are passed
            // through so the row's cells bind to this grid row.
            var childelem0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowElement(_tbl_tblGlobalValueTable_, item, rowIdxResultList);
            _tbl_tblGlobalValueTable_.ChildElements.Add(childelem0);
            return _tbl_tblGlobalValueTable_;
        }
        #endregion

        #region Virtual View Elements Helpers 
        /// <summary>
        /// Builds the single row of the global value table, placing the row index before the
        /// _trGlobalValueRow suffix. For index 0 the id is
        /// ..._tblGlobalValueTable_0_trGlobalValueRow, which extends the table's own id.
        /// </summary>
        public virtual MVCViewTableRow InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewTableRow _tr_trGlobalValueRow_ = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBudgetGlobalValueCol_tblGlobalValueTable_{rowIdxResultList}_trGlobalValueRow",
                ParentElement = parent,
            };
            // A new cell collection is created, then the numeric cell is added before the currency
            // cell. That order of additions sets the order of the two cells in the row.
            _tr_trGlobalValueRow_.Cells = new MVCViewTableCellCollection();
            var childCell0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowNumericCellElement(_tr_trGlobalValueRow_, item, rowIdxResultList);
            _tr_trGlobalValueRow_.Cells.Add(childCell0);
            var childCell1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowCurrencyCellElement(_tr_trGlobalValueRow_, item, rowIdxResultList);
            _tr_trGlobalValueRow_.Cells.Add(childCell1);
            return _tr_trGlobalValueRow_;
        }
        #endregion
    }
    #endregion
}
