/*
 * Builds part of the award edit form's view-element tree: a supplier label for each row of the
 * lottery participants grid, and the final report section's break line, template table, first row
 * and that row's cells. Each initializer for a fixed element builds it only while its backing
 * field is null, then sets Controller and ParentElement, calls child initializers in order,
 * appends each child's field to its own collection and registers itself by name through
 * AddViewElementInstance. A parent's field is assigned before its children are initialized,
 * because each child reads that field as its ParentElement. The per-row supplier label is the
 * exception: it is built anew on every call and never stored or registered.
 */
#pragma warning disable 109

using AlneDex.BusinessItemLibrary.MVC.Controllers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.ProcurementProcedureProfile.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

// ReSharper disable AccessToModifiedClosure
// ReSharper disable ConvertToAutoProperty

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<Models.AwardEditModel>
    {
        #region ViewElements Initializers

        #region Lottary participants grid column

        /// <summary>
        /// Row-scoped and uncached, so each call returns a fresh label whose Id carries the row
        /// index, e.g. row 3 gives "lblSupplierLabel_3" and keeps labels in different rows
        /// distinct.
        /// </summary>
        public virtual MVCViewLabel InitializeSupplierLabelElement(MVCViewElement supplierColumnColumn, AwardQualificationItemModelValueNode item, int rowIdxLotteryParticipantsGrid)
        {
            // ValueNode is a lambda, so it reads item when invoked later, while Text is fixed now
            // and is null unless item, Party and PartyName all have values.
            MVCViewLabel result = new MVCViewLabel()
            {
                Controller = this,
                Id = $"lblSupplierLabel_{rowIdxLotteryParticipantsGrid}",
                ValueNode = () => item.Value.Party.Value.PartyName,
                ParentElement = supplierColumnColumn,
                Text = item.HasValue && item.Value.Party.HasValue && item.Value.Party.Value.PartyName.HasValue ? item.Value.Party.Value.PartyName : null
            };

            // When Text is a format wrapper, each format value becomes a {key, value} pair with an
            // empty key, a value without HasValue is written as an empty string, and the list is
            // serialized into the data-sentencevalues HTML attribute.
            if (result.Text is StringFormatValueWrapper text)
            {
                var sentenceValues = new List<object> { };
                foreach (var value in text.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // This guard checks PartyName for null rather than HasValue and additionally requires
            // IsEnabled to be exactly true, so a disabled or null name node gets no identifier.
            if (item.HasValue && item.Value.Party.HasValue  && item.Value.Party.Value.PartyName != null && item.Value.Party.Value.PartyName.IsEnabled == true)
            {
                // Naming the node identifier after the label Id ties the data node to this row's
                // label, e.g. row 3's PartyName node gets the name "lblSupplierLabel_3".
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Party.Value.PartyName);
                nodeIdentifier.Name = $"lblSupplierLabel_{rowIdxLotteryParticipantsGrid}";
                item.Value.Party.Value.PartyName.NodeId = nodeIdentifier;
            }

            return result;
        }
        #endregion

        public virtual void InitializeFinalReportSectionBreak1Element()
        {
            // The null check makes repeated calls no-ops, so the element and its registration
            // happen once per controller instance.
            if (_fdsFinalReportSectionBrkBreak1 == null)
            {
                var result = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "fdsFinalReportSection_brkBreak1",
                    ParentElement = _fdsFinalReportSection,
                };
                _fdsFinalReportSectionBrkBreak1 = result;

        
                this.AddViewElementInstance("FinalReportSectionBreak1", _fdsFinalReportSectionBrkBreak1);
            }
        }

        public virtual void InitializeFinalReportTemplateTableElement()
        {
            if (_tblFinalReportTemplateTable == null)
            {
                var result = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblFinalReportTemplateTable",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(Model.CurrentAward.Value.State.Value, "Confirmed") || object.Equals(Model.CurrentAward.Value.State.Value, "Approved"))),ParentElement = _fdsFinalReportSection,
                };
                // Storing the table before building rows lets each row initializer pick up
                // _tblFinalReportTemplateTable as its ParentElement.
                _tblFinalReportTemplateTable = result;
                _tblFinalReportTemplateTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are initialized and appended in the order 0, 1, 2, which fixes their order
                // in ChildElements.
                InitializeFinalReportTemplateTableRow0Element();
                _tblFinalReportTemplateTable.ChildElements.Add(_tblFinalReportTemplateTableTrRow0);

                InitializeFinalReportTemplateTableRow1Element();
                _tblFinalReportTemplateTable.ChildElements.Add(_tblFinalReportTemplateTableTrRow1);

                InitializeFinalReportTemplateTableRow2Element();
                _tblFinalReportTemplateTable.ChildElements.Add(_tblFinalReportTemplateTableTrRow2);



                // The registration name drops the "tbl" prefix, so it differs from the element's
                // Id "tblFinalReportTemplateTable".
                this.AddViewElementInstance("FinalReportTemplateTable", _tblFinalReportTemplateTable);
            }
        }

        public virtual void InitializeFinalReportTemplateTableRow0Element()
        {
            if (_tblFinalReportTemplateTableTrRow0 == null)
            {
                var result = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblFinalReportTemplateTable_trRow0",
                    ParentElement = _tblFinalReportTemplateTable,
                };
                _tblFinalReportTemplateTableTrRow0 = result;
                // Table rows hold their children in a Cells collection rather than in
                // ChildElements.
                _tblFinalReportTemplateTableTrRow0.Cells = new MVCViewTableCellCollection();

                // If a cell was already built by an earlier call, its initializer does nothing,
                // but the existing field is still added here.
                InitializeFinalReportTemplateTableRow0Cell0Element();
                _tblFinalReportTemplateTableTrRow0.Cells.Add(_tblFinalReportTemplateTableTrRow0TdCell0);

                InitializeFinalReportTemplateTableRow0Cell1Element();
                _tblFinalReportTemplateTableTrRow0.Cells.Add(_tblFinalReportTemplateTableTrRow0TdCell1);



                this.AddViewElementInstance("FinalReportTemplateTableRow0", _tblFinalReportTemplateTableTrRow0);
            }
        }

        public virtual void InitializeFinalReportTemplateTableRow0Cell0Element()
        {
            if (_tblFinalReportTemplateTableTrRow0TdCell0 == null)
            {
                var result = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblFinalReportTemplateTable_trRow0_tdCell0",
                    CssClass = "Label VerticalAlignTop",
                    ParentElement = _tblFinalReportTemplateTableTrRow0,
                };
                _tblFinalReportTemplateTableTrRow0TdCell0 = result;
                _tblFinalReportTemplateTableTrRow0TdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell is stored before the label is built because the label takes
                // _tblFinalReportTemplateTableTrRow0TdCell0 as its parent.
                InitializeCreateTemplateFRElement();
                _tblFinalReportTemplateTableTrRow0TdCell0.ChildElements.Add(_lblCreateTemplateFR);



                this.AddViewElementInstance("FinalReportTemplateTableRow0Cell0", _tblFinalReportTemplateTableTrRow0TdCell0);
            }
        }

        public virtual void InitializeCreateTemplateFRElement()
        {
            if (_lblCreateTemplateFR == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same "Create Final Report:" string.
                var lblCreateTemplateFRTextHelpText = new StringValueWrapper("Create Final Report:");
                // The label is constructed with a dotted key naming this form and element, in
                // addition to the default text.
                var result = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblCreateTemplateFR")
                {
                    Controller = this,
                    Id = "lblCreateTemplateFR",
                    ParentElement = _tblFinalReportTemplateTableTrRow0TdCell0,
                    HelpText = lblCreateTemplateFRTextHelpText,
                    Title = lblCreateTemplateFRTextHelpText,
                    Text = lblCreateTemplateFRTextHelpText,
                };
                _lblCreateTemplateFR = result;


                // Same sentence-value serialization as the supplier label, applied once to the
                // cached label.
                if (_lblCreateTemplateFR.Text is StringFormatValueWrapper lblCreateTemplateFRText)
                {
                    var sentenceValues = new List<object> { };
                    foreach (var value in lblCreateTemplateFRText.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lblCreateTemplateFR.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                this.AddViewElementInstance("CreateTemplateFR", _lblCreateTemplateFR);
            }
        }

        public virtual void InitializeFinalReportTemplateTableRow0Cell1Element()
        {
            if (_tblFinalReportTemplateTableTrRow0TdCell1 == null)
            {
                // The value cell uses CssClass "Field", in contrast to the "Label
                // VerticalAlignTop" cell beside it in the same row.
                var result = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblFinalReportTemplateTable_trRow0_tdCell1",
                    CssClass = "Field",
                    ParentElement = _tblFinalReportTemplateTableTrRow0,
                };
                _tblFinalReportTemplateTableTrRow0TdCell1 = result;
                _tblFinalReportTemplateTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The radio button group is appended before the break line, so it comes first
                // among the cell's children.
                InitializeCreateFromTemplateFRadioButtonElement();
                _tblFinalReportTemplateTableTrRow0TdCell1.ChildElements.Add(_rdbgCreateFromTemplateFRadioButton);

                InitializeFinalReportTemplateTableRow0Cell1Breakline1Element();
                _tblFinalReportTemplateTableTrRow0TdCell1.ChildElements.Add(_tblFinalReportTemplateTableTrRow0TdCell1BrkBreakline1);



                this.AddViewElementInstance("FinalReportTemplateTableRow0Cell1", _tblFinalReportTemplateTableTrRow0TdCell1);
            }
        }
        #endregion
    }
}
