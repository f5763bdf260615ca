/*
 * Builds, on demand, part of a view element tree for a contract notice page: a detail table, its
 * rows, their cells, and the labels and spans inside them. Each initializer shown here creates its
 * element only when the field is still null. It then calls the initializers of its children and
 * appends each child field to its own collection. Because a parent's field is assigned before its
 * children are built, each child can read that field as its ParentElement. Visibility of the
 * samples row and of its Yes span comes from delegates over the model's current notice, read when
 * the wrapper is evaluated rather than fixed at build time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.References;
using Fenlalio.CommonLibrary.Common.Metadata;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Definition;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base abstract generated class for ContractNoticeViewController  
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region View elements
        /// <summary>
        /// Table cell RequireSubmissionOfSamplesLabelCell from ContractNoticeView
        /// </summary>
        protected MVCViewTableCell _tdRequireSubmissionOfSamplesLabelCell;
        /// <summary>
        /// Span element RequireSubmissionOfSamplesLabel from ContractNoticeView
        /// </summary>
        protected MVCViewLabel _lblRequireSubmissionOfSamplesLabel;
        /// <summary>
        /// Span element RequireSubmissionOfSamplesFieldTrue from ContractNoticeView
        /// </summary>
        protected MVCViewSpan _spnRequireSubmissionOfSamplesFieldTrue;
        /// <summary>
        /// Table row SampleSubmissionNotesRow from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _trSampleSubmissionNotesRow;
        /// <summary>
        /// Table header row fdsBiddingRulesP2Gen.tblDetail.trHeaderRow from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrHeaderRow;
        /// <summary>
        /// Table row fdsBiddingRulesP2Gen.tblDetail.trRow3 from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow3;
        /// <summary>
        /// Table row fdsBiddingRulesP2Gen.tblDetail.trRow4 from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow4;
        /// <summary>
        /// Table row fdsBiddingRulesP2Gen.tblDetail.trRow5 from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow5;
        /// <summary>
        /// Table row fdsBiddingRulesP2Gen.tblDetail.trRow6 from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow6;
        /// <summary>
        /// Table row fdsBiddingRulesP2Gen.tblDetail.trRow7 from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow7;
        /// <summary>
        /// Table row fdsBiddingRulesP2Gen.tblDetail.trRow8 from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow8;
        /// <summary>
        /// Table row fdsBiddingRulesP2Gen.tblDetail.trRow9 from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow9;
        /// <summary>
        /// Table row fdsBiddingRulesP2Gen.tblDetail.trRow11 from ContractNoticeView
        /// </summary>
        protected MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow11;

        /// <summary>
        /// Compound element BiddingRulesP2GenDetail from ContractNoticeView initialization method
        /// </summary>
        public virtual void InitializeBiddingRulesP2GenDetailElement()
        {
            // The null guard lets this method be called more than once. Later calls return without
            // rebuilding the table or appending its rows again, so the first instances stay in the
            // tree.
            if (_fdsBiddingRulesP2GenTblDetail == null)
            {
                // ParentElement copies the value _fdsBiddingRulesP2Gen has at this moment. The
                // fieldset must therefore be built before this call for the table to be linked to
                // it.
                _fdsBiddingRulesP2GenTblDetail = new MVCViewTable
                    {
                        Controller = this,
                        Id = "fdsBiddingRulesP2Gen_tblDetail"
                        , CssClass="Form"
                        , ParentElement=_fdsBiddingRulesP2Gen
                    };

                    // The collection has to exist before the Add calls below. Children are
                    // appended in call order: the five named rows first, then the header row, then
                    // numbered rows 1 to 9 and 11.
                    _fdsBiddingRulesP2GenTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // Each initializer runs before its Add because it assigns the field being
                    // added. Swapping a pair would add the field's earlier value, which is null on
                    // a first build. The table field is already set at this point, so each row can
                    // take it as its parent.
                    InitializeRequireSubmissionOfSamplesRowElement();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_trRequireSubmissionOfSamplesRow);
                    InitializeWhenWillSampleSubmissionBeRequiredRowElement();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_trWhenWillSampleSubmissionBeRequiredRow);
                    InitializeSampleSubmissionNotesRowElement();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_trSampleSubmissionNotesRow);
                    InitializeOpeningOfProposalsIsAPublicEventRowElement();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_trOpeningOfProposalsIsAPublicEventRow);
                    InitializeOpeningProposalsEventNotesRowElement();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_trOpeningProposalsEventNotesRow);
                    // The header row is appended after the five named rows, so in the collection
                    // it sits sixth, not first.
                    InitializeBiddingRulesP2GenDetailHeaderRowElement();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrHeaderRow);
                    InitializeBiddingRulesP2GenDetailRow1Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow1);
                    InitializeBiddingRulesP2GenDetailRow2Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow2);
                    InitializeBiddingRulesP2GenDetailRow3Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow3);
                    InitializeBiddingRulesP2GenDetailRow4Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow4);
                    InitializeBiddingRulesP2GenDetailRow5Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow5);
                    InitializeBiddingRulesP2GenDetailRow6Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow6);
                    InitializeBiddingRulesP2GenDetailRow7Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow7);
                    InitializeBiddingRulesP2GenDetailRow8Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow8);
                    InitializeBiddingRulesP2GenDetailRow9Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow9);
                    InitializeBiddingRulesP2GenDetailRow11Element();
                    _fdsBiddingRulesP2GenTblDetail.ChildElements.Add(_fdsBiddingRulesP2GenTblDetailTrRow11);
            }
        }

        /// <summary>
        /// Table row RequireSubmissionOfSamplesRow from ContractNoticeView initialization method
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesRowElement()
        {
            // The same null guard as the table: a repeated call keeps the existing row and its
            // cells untouched.
            if (_trRequireSubmissionOfSamplesRow == null)
            {
                // IsVisible wraps a lambda, so the test runs against the model each time the
                // wrapper is read, not here. The row is shown only when RequireSubmissionOfSamples
                // has a value; when it is unset, the label and both answer spans are hidden with
                // the row. Model and CurrentNotice.Value are dereferenced directly, so both must
                // be set whenever visibility is read.
                _trRequireSubmissionOfSamplesRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRequireSubmissionOfSamplesRow"
                    , IsVisible= new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.RequireSubmissionOfSamples.HasValue)
                    , ParentElement=_fdsBiddingRulesP2GenTblDetail
                };

                // Cells are appended in the order label, field, third cell, which is their
                // left-to-right order in the collection.
                _trRequireSubmissionOfSamplesRow.Cells = new MVCViewTableCellCollection();

                // _trRequireSubmissionOfSamplesRow is already assigned, so the cell built here
                // receives the row as its ParentElement.
                InitializeRequireSubmissionOfSamplesLabelCellElement();
                _trRequireSubmissionOfSamplesRow.Cells.Add(_tdRequireSubmissionOfSamplesLabelCell);
                InitializeRequireSubmissionOfSamplesFieldCellElement();
                _trRequireSubmissionOfSamplesRow.Cells.Add(_tdRequireSubmissionOfSamplesFieldCell);
                InitializeRequireSubmissionOfSamplesRowCell3Element();
                _trRequireSubmissionOfSamplesRow.Cells.Add(_trRequireSubmissionOfSamplesRowTdCell3);
            }
        }

        /// <summary>
        /// Table cell RequireSubmissionOfSamplesLabelCell from ContractNoticeView initialization method
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesLabelCellElement()
        {
            // Guarded like the row, so the label cell and its label are created at most once per
            // controller instance.
            if (_tdRequireSubmissionOfSamplesLabelCell == null)
            {
                // This cell uses CssClass "Label", while the answer cell below uses "Field"; the
                // two classes tell the cells apart.
                _tdRequireSubmissionOfSamplesLabelCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdRequireSubmissionOfSamplesLabelCell"
                    , CssClass="Label"
                    , ParentElement=_trRequireSubmissionOfSamplesRow
                };

                // The collection is created before the label initializer runs, so the Add below
                // has a target.
                _tdRequireSubmissionOfSamplesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRequireSubmissionOfSamplesLabelElement();
                _tdRequireSubmissionOfSamplesLabelCell.ChildElements.Add(_lblRequireSubmissionOfSamplesLabel);
            }
        }

        /// <summary>
        /// Span element RequireSubmissionOfSamplesLabel from ContractNoticeView initialization method
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesLabelElement()
        {
            // Creates the label only once, after its cell field is set, so ParentElement points at
            // that cell.
            if (_lblRequireSubmissionOfSamplesLabel == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three share
                // the same object and the same string.
                var strLblRequireSubmissionOfSamplesLabelValue = new StringValueWrapper("Require Submission Samples:");
                // The constructor argument is a dotted key built from the business line, the view
                // name and the element id.
                _lblRequireSubmissionOfSamplesLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblRequireSubmissionOfSamplesLabel")
                {
                    Controller = this,
                    Id = "lblRequireSubmissionOfSamplesLabel"
                    , ParentElement=_tdRequireSubmissionOfSamplesLabelCell
                    , HelpText=strLblRequireSubmissionOfSamplesLabelValue
                    , Title=strLblRequireSubmissionOfSamplesLabelValue
                    , Text=strLblRequireSubmissionOfSamplesLabelValue
                };
                // The block runs only when Text is a StringFormatValueWrapper. For each of its
                // values, it adds an object with an empty Type and either the value or an empty
                // string when the value has none. For example, values "A" and an unset one give
                // two entries: Value "A" and Value "".
                if (_lblRequireSubmissionOfSamplesLabel.Text is StringFormatValueWrapper)
                {
                    var dataAttr = new List<object>();
                    var wrapper = _lblRequireSubmissionOfSamplesLabel.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        dataAttr.Add(new {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper into a form fit for an HTML attribute.
                    // It is stored under data-sentencevalues, so the format values travel with the
                    // rendered label.
                    _lblRequireSubmissionOfSamplesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataAttr);
                }
            }
        }

        /// <summary>
        /// Table cell RequireSubmissionOfSamplesFieldCell from ContractNoticeView initialization method
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesFieldCellElement()
        {
            // The answer cell is built once, with the row as its parent because the row field was
            // set first.
            if (_tdRequireSubmissionOfSamplesFieldCell == null)
            {
                _tdRequireSubmissionOfSamplesFieldCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdRequireSubmissionOfSamplesFieldCell"
                    , CssClass="Field"
                    , ParentElement=_trRequireSubmissionOfSamplesRow
                };

                // Both the Yes span and the False span go into this one cell. Which of them shows
                // depends on each span's IsVisible, not on which one is added.
                _tdRequireSubmissionOfSamplesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRequireSubmissionOfSamplesFieldTrueElement();
                _tdRequireSubmissionOfSamplesFieldCell.ChildElements.Add(_spnRequireSubmissionOfSamplesFieldTrue);
                InitializeRequireSubmissionOfSamplesFieldFalseElement();
                _tdRequireSubmissionOfSamplesFieldCell.ChildElements.Add(_spnRequireSubmissionOfSamplesFieldFalse);
            }
        }

        /// <summary>
        /// Span element RequireSubmissionOfSamplesFieldTrue from ContractNoticeView initialization method
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesFieldTrueElement()
        {
            // Guarded like the other elements, so the Yes span and its visibility delegate are
            // created at most once.
            if (_spnRequireSubmissionOfSamplesFieldTrue == null)
            {
                // The shared "Yes" wrapper becomes help text, title and text at once, as with the
                // label.
                var strSpnRequireSubmissionOfSamplesFieldTrueValue = new StringValueWrapper("Yes");
                // The && stops before the inner value is read when the outer HasValue is false.
                // Unset gives hidden, set to true gives visible, and set to false gives hidden.
                _spnRequireSubmissionOfSamplesFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnRequireSubmissionOfSamplesFieldTrue")
                {
                    Controller = this,
                    Id = "spnRequireSubmissionOfSamplesFieldTrue"
                    , IsVisible= new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.RequireSubmissionOfSamples.HasValue && this.Model.CurrentNotice.Value.RequireSubmissionOfSamples.Value.Value)
                    , ParentElement=_tdRequireSubmissionOfSamplesFieldCell
                    , HelpText=strSpnRequireSubmissionOfSamplesFieldTrueValue
                    , Title=strSpnRequireSubmissionOfSamplesFieldTrueValue
                    , Text=strSpnRequireSubmissionOfSamplesFieldTrueValue
                };
                // Mirrors the label's branch: it runs only when Text is a
                // StringFormatValueWrapper, mapping unset values to empty strings.
                if (_spnRequireSubmissionOfSamplesFieldTrue.Text is StringFormatValueWrapper)
                {
                    var dataAttr = new List<object>();
                    var wrapper = _spnRequireSubmissionOfSamplesFieldTrue.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        dataAttr.Add(new {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The serialized list is attached to the span under the same
                    // data-sentencevalues name the label uses.
                    _spnRequireSubmissionOfSamplesFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataAttr);
                }
            }
        }
        #endregion
    }
}
