/*
 * Builds, on demand, the view elements for parts of a contract notice view's financial settings
 * table. These are the seriousness row with its label, its Yes/No field cell and a third cell,
 * plus a "No" span and a validation cell for the warranties-by-lots row. Each Initialize method
 * creates its element only while the backing field is null. It wires the element to this
 * controller and to a parent taken from another field, then stores it, so later calls do nothing.
 * The row initializer calls the cell initializers, and the cells call their child initializers,
 * adding each result to the parent's collection in order. Visibility is held as delegates that
 * read Model.CurrentNotice when evaluated, not when built.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Utils;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Community.ViewModels;
using Fenlalio.ReferenceData.Services;
using Fenlalio.ReferenceData.Mvc.Views;
using AlneDex.Services.Community.Contracts;
using Newtonsoft.Json;
using Client = Fenlalio.ReferenceData.Client;
using AlneDex.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;






namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Handles presentation logic for AlneDex.BLTemplate.Mvc.Tendering.ContractNoticeView.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel >
    {

        /// <summary>
        /// Backing field for _tdSeriousnessLabelCell view element
        /// </summary>
        protected MVCViewTableCell _tdSeriousnessLabelCell;

        /// <summary>
        /// Backing field for _lblSeriousnessLabel view element
        /// </summary>
        protected MVCViewLabel _lblSeriousnessLabel;

        /// <summary>
        /// Backing field for _spnSeriousnessFieldTrue view element
        /// </summary>
        protected MVCViewSpan _spnSeriousnessFieldTrue;



        /// <summary>
        /// Initializes the MVCViewSpan _spnWarrantiesByLotsGroupsStagesFieldFalse field.
        /// </summary>
        public virtual void InitializeWarrantiesByLotsGroupsStagesFieldFalseElement()
        {
            // The null guard makes this idempotent: once the span exists, further calls keep the
            // same instance and its settings.
            if (_spnWarrantiesByLotsGroupsStagesFieldFalse == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // "No" string.
                var spnWarrantiesByLotsGroupsStagesFieldFalse_Title_Text = new StringValueWrapper(@"No");

                //Control Definition /BusinessLine/Tendering/ContractNoticeView/spnWarrantiesByLotsGroupsStagesFieldFalse
                MVCViewSpan newSpnWarrantiesByLotsGroupsStagesFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnWarrantiesByLotsGroupsStagesFieldFalse");
                newSpnWarrantiesByLotsGroupsStagesFieldFalse.Controller = this;
                newSpnWarrantiesByLotsGroupsStagesFieldFalse.Id = @"spnWarrantiesByLotsGroupsStagesFieldFalse";
                // The delegate is stored rather than evaluated here, so visibility follows the
                // model's current values each time it is read.
                newSpnWarrantiesByLotsGroupsStagesFieldFalse.IsVisible = new DelegateValueWrapper<System.Boolean?>(() =>
                {
                    // Shown only when WarrantiesByLotsGroupsStages has a value and that value is
                    // false. For example, an unset value hides the span, and a false value shows
                    // "No".
                    return  Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                }
                );
                // The parent is read from the field at creation time, so the field cell must
                // already be assigned or the span gets a null parent.
                newSpnWarrantiesByLotsGroupsStagesFieldFalse.ParentElement = _tdWarrantiesByLotsGroupsStagesFieldCell;
                newSpnWarrantiesByLotsGroupsStagesFieldFalse.HelpText = spnWarrantiesByLotsGroupsStagesFieldFalse_Title_Text;
                newSpnWarrantiesByLotsGroupsStagesFieldFalse.Title = spnWarrantiesByLotsGroupsStagesFieldFalse_Title_Text;
                newSpnWarrantiesByLotsGroupsStagesFieldFalse.Text = spnWarrantiesByLotsGroupsStagesFieldFalse_Title_Text;
                _spnWarrantiesByLotsGroupsStagesFieldFalse = newSpnWarrantiesByLotsGroupsStagesFieldFalse;

                //applyLocalization
                if(_spnWarrantiesByLotsGroupsStagesFieldFalse.Text is StringFormatValueWrapper)
                {
                    // The localization block runs only when Text is a StringFormatValueWrapper. It
                    // turns each format value into one entry, in the same order as the values.
                    List<object> sentenceWords = new List<object>();
                    var formatWrapper = _spnWarrantiesByLotsGroupsStagesFieldFalse.Text as StringFormatValueWrapper;
                    foreach (var value in formatWrapper.Values)
                    {
                        // Key is always empty, and a value without content becomes an empty
                        // string. For example, values "3" and one without a value give
                        // [{Key:"",Value:"3"},{Key:"",Value:""}].
                        sentenceWords.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute on the
                    // span, replacing any earlier value under that key.
                    _spnWarrantiesByLotsGroupsStagesFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceWords);
                }
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell _trWarrantiesByLotsGroupsStagesRowTdCell3 field.
        /// </summary>
        public virtual void InitializeWarrantiesByLotsGroupsStagesRowCell3Element()
        {
            // The third cell of the warranties row has the Validation CSS class and no child
            // elements; only its parent row links it into the tree.
            if (_trWarrantiesByLotsGroupsStagesRowTdCell3 == null)
            {
                //Control Definition /TabularForm/TabularViewUIRow/tdCell
                MVCViewTableCell newTrWarrantiesByLotsGroupsStagesRowTdCell3 = new MVCViewTableCell(null);
                newTrWarrantiesByLotsGroupsStagesRowTdCell3.Controller = this;
                newTrWarrantiesByLotsGroupsStagesRowTdCell3.Id = @"trWarrantiesByLotsGroupsStagesRow_tdCell3";
                newTrWarrantiesByLotsGroupsStagesRowTdCell3.CssClass = @"Validation";
                // Its parent is whatever _trWarrantiesByLotsGroupsStagesRow holds when this runs,
                // so the row should be created first.
                newTrWarrantiesByLotsGroupsStagesRowTdCell3.ParentElement = _trWarrantiesByLotsGroupsStagesRow;
                _trWarrantiesByLotsGroupsStagesRowTdCell3 = newTrWarrantiesByLotsGroupsStagesRowTdCell3;
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableRow _trSeriousnessRow field.
        /// </summary>
        public virtual void InitializeSeriousnessRowElement()
        {
            if (_trSeriousnessRow == null)
            {
                //Control Definition /TabularForm/TabularViewUIRow
                MVCViewTableRow newTrSeriousnessRow = new MVCViewTableRow(null);
                newTrSeriousnessRow.Controller = this;
                newTrSeriousnessRow.Id = @"trSeriousnessRow";
                // Because && binds tighter than ?:, the row's visibility reads as (warranties set
                // and true and Seriousness.IsVisible) ? Seriousness.HasValue : false.
                newTrSeriousnessRow.IsVisible = new DelegateValueWrapper<System.Boolean?>(() =>
                {
                    // Trace: with Warranties true and Seriousness visible but unset, the condition
                    // holds and Seriousness.HasValue gives false, so the row is hidden. With
                    // Warranties false, the row is hidden whatever Seriousness holds.
                    return  Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.IsVisible ? Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue : false;
                }
                );
                // The row belongs to the financial settings table element taken from its field at
                // this moment.
                newTrSeriousnessRow.ParentElement = _tblFinancialSettingsTable;
                // The row is stored before its cells are built because each cell initializer reads
                // _trSeriousnessRow as its ParentElement.
                _trSeriousnessRow = newTrSeriousnessRow;
                //Table row Cells
                _trSeriousnessRow.Cells = new MVCViewTableCellCollection();
                // The order of the Initialize and Add pairs fixes the column order: label cell,
                // field cell, then the third cell.
                InitializeSeriousnessLabelCellElement();
                // Each Add uses the field set by the preceding initializer; calling them the other
                // way round would add null.
                _trSeriousnessRow.Cells.Add(_tdSeriousnessLabelCell);
                InitializeSeriousnessFieldCellElement();
                _trSeriousnessRow.Cells.Add(_tdSeriousnessFieldCell);
                InitializeSeriousnessRowCell3Element();
                _trSeriousnessRow.Cells.Add(_trSeriousnessRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell _tdSeriousnessLabelCell field.
        /// </summary>
        public virtual void InitializeSeriousnessLabelCellElement()
        {
            // Same lazy pattern: a cell built through the row initializer gets the row as parent,
            // but one built directly beforehand keeps a null parent.
            if (_tdSeriousnessLabelCell == null)
            {
                //Control Definition /TabularForm/TabularViewUIRow/tdSeriousnessLabelCell
                MVCViewTableCell newTdSeriousnessLabelCell = new MVCViewTableCell(null);
                newTdSeriousnessLabelCell.Controller = this;
                newTdSeriousnessLabelCell.Id = @"tdSeriousnessLabelCell";
                // The Label CSS class marks this as the caption column of the row.
                newTdSeriousnessLabelCell.CssClass = @"Label";
                newTdSeriousnessLabelCell.ParentElement = _trSeriousnessRow;
                // The cell is stored before its label is created so the label's ParentElement
                // points at this cell.
                _tdSeriousnessLabelCell = newTdSeriousnessLabelCell;
                //Child elements
                _tdSeriousnessLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSeriousnessLabelElement();
                _tdSeriousnessLabelCell.ChildElements.Add(_lblSeriousnessLabel);
            }
        }

        /// <summary>
        /// Initializes the MVCViewLabel _lblSeriousnessLabel field.
        /// </summary>
        public virtual void InitializeSeriousnessLabelElement()
        {
            if (_lblSeriousnessLabel == null)
            {

                // The same caption wrapper is used for HelpText, Title and Text.
                var lblSeriousnessLabel_Title_Text = new StringValueWrapper(@"Seriousness of the offer");
                //Control Definition /BusinessLine/Tendering/ContractNoticeView/lblSeriousnessLabel
                MVCViewLabel newLblSeriousnessLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblSeriousnessLabel");
                newLblSeriousnessLabel.Controller = this;
                newLblSeriousnessLabel.Id = @"lblSeriousnessLabel";
                // The parent is taken from _tdSeriousnessLabelCell, which the label cell
                // initializer assigns just before calling this.
                newLblSeriousnessLabel.ParentElement = _tdSeriousnessLabelCell;
                newLblSeriousnessLabel.HelpText = lblSeriousnessLabel_Title_Text;
                newLblSeriousnessLabel.Title = lblSeriousnessLabel_Title_Text;
                newLblSeriousnessLabel.Text = lblSeriousnessLabel_Title_Text;
                _lblSeriousnessLabel = newLblSeriousnessLabel;

                //applyLocalization
                if(_lblSeriousnessLabel.Text is StringFormatValueWrapper)
                {
                    // This mirrors the other localization blocks: one {Key, Value} entry per
                    // format value, with empty strings for values that are not set.
                    List<object> sentenceWords = new List<object>();
                    var formatWrapper = _lblSeriousnessLabel.Text as StringFormatValueWrapper;
                    foreach (var value in formatWrapper.Values)
                    {
                        sentenceWords.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The serialized list is exposed to the page through the data-sentencevalues
                    // attribute of the label.
                    _lblSeriousnessLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceWords);
                }
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell _tdSeriousnessFieldCell field.
        /// </summary>
        public virtual void InitializeSeriousnessFieldCellElement()
        {
            // The field cell holds both the Yes and No spans, and their own delegates decide which
            // one shows.
            if (_tdSeriousnessFieldCell == null)
            {
                //Control Definition /TabularForm/TabularViewUIRow/tdSeriousnessFieldCell
                MVCViewTableCell newTdSeriousnessFieldCell = new MVCViewTableCell(null);
                newTdSeriousnessFieldCell.Controller = this;
                newTdSeriousnessFieldCell.Id = @"tdSeriousnessFieldCell";
                // The Field CSS class marks this as the value column.
                newTdSeriousnessFieldCell.CssClass = @"Field";
                newTdSeriousnessFieldCell.ParentElement = _trSeriousnessRow;
                // A ColumnSpan of 4 makes this cell stretch across four table columns.
                newTdSeriousnessFieldCell.ColumnSpan = new IntValueWrapper(4);
                _tdSeriousnessFieldCell = newTdSeriousnessFieldCell;
                //Child elements
                _tdSeriousnessFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The true span is created and added first, then the false span, so they render in
                // that order inside the cell.
                InitializeSeriousnessFieldTrueElement();
                _tdSeriousnessFieldCell.ChildElements.Add(_spnSeriousnessFieldTrue);
                // If Seriousness has no value, both spans are hidden by their delegates and the
                // cell renders empty.
                InitializeSeriousnessFieldFalseElement();
                _tdSeriousnessFieldCell.ChildElements.Add(_spnSeriousnessFieldFalse);
                // The span is assigned again with a new wrapper holding the same value of 4, so
                // the final span is still four columns.
                _tdSeriousnessFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        /// <summary>
        /// Initializes the MVCViewSpan _spnSeriousnessFieldTrue field.
        /// </summary>
        public virtual void InitializeSeriousnessFieldTrueElement()
        {
            // Lazy creation: the Yes span is built once and reused on later calls.
            if (_spnSeriousnessFieldTrue == null)
            {
                // The "Yes" text is shared by HelpText, Title and Text through this one wrapper.
                var spnSeriousnessFieldTrue_Title_Text = new StringValueWrapper(@"Yes");

                //Control Definition /BusinessLine/Tendering/ContractNoticeView/spnSeriousnessFieldTrue
                MVCViewSpan newSpnSeriousnessFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnSeriousnessFieldTrue");
                newSpnSeriousnessFieldTrue.Controller = this;
                newSpnSeriousnessFieldTrue.Id = @"spnSeriousnessFieldTrue";
                // Visibility is computed from the model whenever the delegate is evaluated.
                newSpnSeriousnessFieldTrue.IsVisible = new DelegateValueWrapper<System.Boolean?>(() =>
                {
                    // Shown only when Seriousness has a value and it is true. For example, true
                    // shows "Yes", while false or unset hides it.
                    return   Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value.Value;
                }
                );
                // The parent comes from _tdSeriousnessFieldCell, which the field cell initializer
                // sets before calling this method.
                newSpnSeriousnessFieldTrue.ParentElement = _tdSeriousnessFieldCell;
                newSpnSeriousnessFieldTrue.HelpText = spnSeriousnessFieldTrue_Title_Text;
                newSpnSeriousnessFieldTrue.Title = spnSeriousnessFieldTrue_Title_Text;
                newSpnSeriousnessFieldTrue.Text = spnSeriousnessFieldTrue_Title_Text;
                _spnSeriousnessFieldTrue = newSpnSeriousnessFieldTrue;

                //applyLocalization
                if(_spnSeriousnessFieldTrue.Text is StringFormatValueWrapper)
                {
                    // Same localization step as the other elements: format values become {Key,
                    // Value} entries with empty keys.
                    List<object> sentenceWords = new List<object>();
                    var formatWrapper = _spnSeriousnessFieldTrue.Text as StringFormatValueWrapper;
                    foreach (var value in formatWrapper.Values)
                    {
                        sentenceWords.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The resulting JSON is stored in the Yes span's data-sentencevalues
                    // attribute.
                    _spnSeriousnessFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceWords);
                }
            }
        }
    }
}
