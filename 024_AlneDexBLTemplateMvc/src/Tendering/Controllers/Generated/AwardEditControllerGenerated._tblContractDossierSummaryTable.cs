/*
 * Builds the view elements of a contract dossier summary table, creating each one lazily and at
 * most once per controller instance. It covers a title row and a public operation row, each
 * holding a label cell, a field cell and a validation cell, plus a validation cell for a dossier
 * reference row. Control flows downward: a row initializer creates the row, stores it in its
 * protected field, then calls its cell initializers, and those call the initializers of their
 * label or span. Each initializer returns at once when its field is already set, so repeated or
 * nested calls reuse the same instance. Every child copies its ParentElement from its parent's
 * field at creation time, so parents must exist before children for those links to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedure;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines the AwardEdit controller class
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {        
        /// <summary>
        /// The element tblContractDossierSummaryTable instance
        /// </summary>
        protected MVCViewTable _tblContractDossierSummaryTable;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trDossierReferenceRow instance
        /// </summary>
        protected MVCViewTableRow _tblContractDossierSummaryTableTrDossierReferenceRow;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trDossierReferenceRow_tdCell3 instance
        /// </summary>
        protected MVCViewTableCell _tblContractDossierSummaryTableTrDossierReferenceRowTdCell3;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trDossierTitleRow instance
        /// </summary>
        protected MVCViewTableRow _tblContractDossierSummaryTableTrDossierTitleRow;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trDossierTitleRow_tdCell1 instance
        /// </summary>
        protected MVCViewTableCell _tblContractDossierSummaryTableTrDossierTitleRowTdCell1;

        /// <summary>
        /// The element lblDossierTitleGen instance
        /// </summary>
        protected MVCViewLabel _lblDossierTitleGen;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trDossierTitleRow_tdCell2 instance
        /// </summary>
        protected MVCViewTableCell _tblContractDossierSummaryTableTrDossierTitleRowTdCell2;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trDossierTitleRow_tdCell2_spnDossierTitle instance
        /// </summary>
        protected MVCViewSpan _tblContractDossierSummaryTableTrDossierTitleRowTdCell2SpnDossierTitle;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trDossierTitleRow_tdCell3 instance
        /// </summary>
        protected MVCViewTableCell _tblContractDossierSummaryTableTrDossierTitleRowTdCell3;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trPublicOperationRow instance
        /// </summary>
        protected MVCViewTableRow _tblContractDossierSummaryTableTrPublicOperationRow;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trPublicOperationRow_tdCell1 instance
        /// </summary>
        protected MVCViewTableCell _tblContractDossierSummaryTableTrPublicOperationRowTdCell1;

        /// <summary>
        /// The element lblPublicOperationGen instance
        /// </summary>
        protected MVCViewLabel _lblPublicOperationGen;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trPublicOperationRow_tdCell2 instance
        /// </summary>
        protected MVCViewTableCell _tblContractDossierSummaryTableTrPublicOperationRowTdCell2;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trPublicOperationRow_tdCell2_spnPublicOperation instance
        /// </summary>
        protected MVCViewSpan _tblContractDossierSummaryTableTrPublicOperationRowTdCell2SpnPublicOperation;

        /// <summary>
        /// The element tblContractDossierSummaryTable_trPublicOperationRow_tdCell3 instance
        /// </summary>
        protected MVCViewTableCell _tblContractDossierSummaryTableTrPublicOperationRowTdCell3;
        /// <summary>
        /// Performs the initialization of the element tblContractDossierSummaryTable_trDossierReferenceRow_tdCell3
        /// </summary>
        public virtual void InitializeContractDossierSummaryTableDossierReferenceRowCell3Element()
        {
            // The null guard makes this initializer idempotent: a second call leaves the existing
            // cell, its parent link and its registration untouched.
            if(_tblContractDossierSummaryTableTrDossierReferenceRowTdCell3 == null)
            {
                // ParentElement copies whatever the reference-row field holds right now. If this
                // runs before that row is created, the cell keeps a null parent, because nothing
                // here sets it again later. The cell gets no child elements, only the Validation
                // CSS class.
                _tblContractDossierSummaryTableTrDossierReferenceRowTdCell3 = new MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "tblContractDossierSummaryTable_trDossierReferenceRow_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _tblContractDossierSummaryTableTrDossierReferenceRow 
                };                
                // The registration key differs from the Id string (no "tbl" prefix, no
                // underscores). Both are fixed literals, so renaming one does not change the
                // other.
                this.AddViewElementInstance("ContractDossierSummaryTableDossierReferenceRowCell3", _tblContractDossierSummaryTableTrDossierReferenceRowTdCell3);
            }
        }

        /// <summary>
        /// Performs the initialization of the element tblContractDossierSummaryTable_trDossierTitleRow
        /// </summary>
        public virtual void InitializeContractDossierSummaryTableDossierTitleRowElement()
        {
            // Once the row exists, calling this again neither recreates it nor re-adds its three
            // cells.
            if(_tblContractDossierSummaryTableTrDossierTitleRow == null)
            {
                // The parent link is read from _tblContractDossierSummaryTable as it is at this
                // moment, so the table field should already be set when this runs.
                _tblContractDossierSummaryTableTrDossierTitleRow = new MVCViewTableRow() 
                { 
                    Controller = this, 
                    Id = "tblContractDossierSummaryTable_trDossierTitleRow",                     
                    ParentElement = _tblContractDossierSummaryTable 
                };
                // The row is stored in its field before any cell initializer runs, which lets each
                // cell pick up this row as its ParentElement. The fresh collection means cells are
                // added to it only in the lines below.
                _tblContractDossierSummaryTableTrDossierTitleRow.Cells = new MVCViewTableCellCollection();
                // Each initialize/add pair runs in column order, giving label, field, validation.
                // The initializer must come first because Add reads the cell field, which is null
                // until the cell is created.
                InitializeContractDossierSummaryTableDossierTitleRowCell1Element();
                _tblContractDossierSummaryTableTrDossierTitleRow.Cells.Add(_tblContractDossierSummaryTableTrDossierTitleRowTdCell1);
                InitializeContractDossierSummaryTableDossierTitleRowCell2Element();
                _tblContractDossierSummaryTableTrDossierTitleRow.Cells.Add(_tblContractDossierSummaryTableTrDossierTitleRowTdCell2);
                InitializeContractDossierSummaryTableDossierTitleRowCell3Element();
                // If the validation cell was already built by an earlier direct call, its
                // ParentElement was fixed at that time and may be null, even though the cell is
                // still added to this row here.
                _tblContractDossierSummaryTableTrDossierTitleRow.Cells.Add(_tblContractDossierSummaryTableTrDossierTitleRowTdCell3);
                // Registration happens only after all three cells are attached, so the registered
                // row is already complete.
                this.AddViewElementInstance("ContractDossierSummaryTableDossierTitleRow", _tblContractDossierSummaryTableTrDossierTitleRow);
            }
        }

        /// <summary>
        /// Performs the initialization of the element tblContractDossierSummaryTable_trDossierTitleRow_tdCell1
        /// </summary>
        public virtual void InitializeContractDossierSummaryTableDossierTitleRowCell1Element()
        {
            // The same once-only guard as the other initializers applies; a repeat call does not
            // add a second label.
            if(_tblContractDossierSummaryTableTrDossierTitleRowTdCell1 == null)
            {
                // The Label CSS class marks this as the caption column. Its parent is read from
                // the title-row field, which is already set when this is called from the row
                // initializer.
                _tblContractDossierSummaryTableTrDossierTitleRowTdCell1 = new MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "tblContractDossierSummaryTable_trDossierTitleRow_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _tblContractDossierSummaryTableTrDossierTitleRow 
                };
                // The collection is created before the label initializer runs, so the label can be
                // appended as soon as it is built.
                _tblContractDossierSummaryTableTrDossierTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Because this cell's field is already assigned, the label created next receives
                // this cell as its ParentElement.
                InitializeDossierTitleGenElement();
                _tblContractDossierSummaryTableTrDossierTitleRowTdCell1.ChildElements.Add(_lblDossierTitleGen);                
                this.AddViewElementInstance("ContractDossierSummaryTableDossierTitleRowCell1", _tblContractDossierSummaryTableTrDossierTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Performs the initialization of the element lblDossierTitleGen
        /// </summary>
        public virtual void InitializeDossierTitleGenElement()
        {
            // The guard ensures the label and its text wrapper are built only once.
            if(_lblDossierTitleGen == null)
            {
                // HelpText, Title and Text below all refer to this one wrapper object holding the
                // caption text.
                StringValueWrapper helpTextLblDossierTitleGen = new StringValueWrapper("Dossier Title: ");
                // The dotted name passed to the constructor is a fixed string. Id holds only the
                // short element name, not the full table path.
                _lblDossierTitleGen = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblDossierTitleGen")
                {
                    Controller = this,
                    Id = "lblDossierTitleGen",                     
                    ParentElement = _tblContractDossierSummaryTableTrDossierTitleRowTdCell1,
                    HelpText = helpTextLblDossierTitleGen,
                    Title = helpTextLblDossierTitleGen,
                    Text = helpTextLblDossierTitleGen
                };
                // Only text held in a StringFormatValueWrapper gets sentence values; any other
                // text type leaves data-sentencevalues unset.
                if (_lblDossierTitleGen.Text is StringFormatValueWrapper)
                {
                    // Each value becomes a pair with an empty key, kept in the order of Values. A
                    // missing value turns into an empty string rather than being skipped, so the
                    // list length always equals the number of values.
                    List<object> list = new List<object>();
                    var val = _lblDossierTitleGen.Text as StringFormatValueWrapper;
                    foreach (var item in val.Values)
                    {
                        // For example, Values holding "A" and one entry without a value yields two
                        // pairs, ("", "A") and ("", "").
                        list.Add(new KeyValuePair<string, string>(String.Empty, item.HasValue ? item.Value : String.Empty));
                    }
                    // The pair list is serialized by JsonHelper for use as an HTML attribute value
                    // and stored under data-sentencevalues, replacing any earlier entry of that
                    // name.
                    _lblDossierTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }         
                // The label is registered after the attribute step, so it already carries its
                // sentence values whenever they apply.
                this.AddViewElementInstance("DossierTitleGen", _lblDossierTitleGen);
            }
        }

        /// <summary>
        /// Performs the initialization of the element tblContractDossierSummaryTable_trDossierTitleRow_tdCell2
        /// </summary>
        public virtual void InitializeContractDossierSummaryTableDossierTitleRowCell2Element()
        {
            // The guard means a second call reuses the existing field cell.
            if(_tblContractDossierSummaryTableTrDossierTitleRowTdCell2 == null)
            {
                // The Field CSS class marks the value column. Its parent is the title row, read
                // from that row's field.
                _tblContractDossierSummaryTableTrDossierTitleRowTdCell2 = new MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "tblContractDossierSummaryTable_trDossierTitleRow_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _tblContractDossierSummaryTableTrDossierTitleRow 
                };
                // The collection is created first, then the span initializer runs and the span is
                // appended as the cell's only child.
                _tblContractDossierSummaryTableTrDossierTitleRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractDossierSummaryTableDossierTitleRowCell2DossierTitleElement();
                _tblContractDossierSummaryTableTrDossierTitleRowTdCell2.ChildElements.Add(_tblContractDossierSummaryTableTrDossierTitleRowTdCell2SpnDossierTitle);                
                this.AddViewElementInstance("ContractDossierSummaryTableDossierTitleRowCell2", _tblContractDossierSummaryTableTrDossierTitleRowTdCell2);
            }
        }

        /// <summary>
        /// Performs the initialization of the element tblContractDossierSummaryTable_trDossierTitleRow_tdCell2_spnDossierTitle
        /// </summary>
        public virtual void InitializeContractDossierSummaryTableDossierTitleRowCell2DossierTitleElement()
        {
            // The span and its Text are computed only once, so later changes to Model are not
            // reflected by repeat calls.
            if(_tblContractDossierSummaryTableTrDossierTitleRowTdCell2SpnDossierTitle == null)
            {
                // The span has no CSS class. Its parent is the field cell, which is already stored
                // when this is reached through the cell initializer.
                _tblContractDossierSummaryTableTrDossierTitleRowTdCell2SpnDossierTitle = new MVCViewSpan() 
                { 
                    Controller = this, 
                    Id = "tblContractDossierSummaryTable_trDossierTitleRow_tdCell2_spnDossierTitle",                     
                    ParentElement = _tblContractDossierSummaryTableTrDossierTitleRowTdCell2 
                };
                // Text is the dossier's Name only when both CurrentBuyerDossier and its Name have
                // values; otherwise it is null, not an empty string. Model must be available when
                // this runs, and CurrentBuyerDossier.Value must cast to
                // BuyerDossierModelGenerated, or the cast throws.
                _tblContractDossierSummaryTableTrDossierTitleRowTdCell2SpnDossierTitle.Text = 
                    Model.CurrentBuyerDossier.HasValue && ((BuyerDossierModelGenerated)Model.CurrentBuyerDossier.Value).Name.HasValue
                    ? ((BuyerDossierModelGenerated)Model.CurrentBuyerDossier.Value).Name
                    : null;
                // When Text is null (no dossier, or no name) the is-test fails and no attribute is
                // written. Only a Name that is a format wrapper gets sentence values.
                if (_tblContractDossierSummaryTableTrDossierTitleRowTdCell2SpnDossierTitle.Text is StringFormatValueWrapper)
                {
                    // The transformation matches the label initializers: one empty-key pair per
                    // value, in order, with absent values written as empty strings.
                    List<object> list = new List<object>();
                    var val = _tblContractDossierSummaryTableTrDossierTitleRowTdCell2SpnDossierTitle.Text as StringFormatValueWrapper;
                    foreach (var item in val.Values)
                    {
                        list.Add(new KeyValuePair<string, string>(String.Empty, item.HasValue ? item.Value : String.Empty));
                    }
                    // The serialized pair list is stored on the span under data-sentencevalues.
                    _tblContractDossierSummaryTableTrDossierTitleRowTdCell2SpnDossierTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The span is registered even when its Text is null, so it exists in the element
                // tree with no text.
                this.AddViewElementInstance("ContractDossierSummaryTableDossierTitleRowCell2DossierTitle", _tblContractDossierSummaryTableTrDossierTitleRowTdCell2SpnDossierTitle);
            }
        }

        /// <summary>
        /// Performs the initialization of the element tblContractDossierSummaryTable_trDossierTitleRow_tdCell3
        /// </summary>
        public virtual void InitializeContractDossierSummaryTableDossierTitleRowCell3Element()
        {
            // The guard works as for the reference-row validation cell: if the cell already
            // exists, it is left as it is.
            if(_tblContractDossierSummaryTableTrDossierTitleRowTdCell3 == null)
            {
                // The validation cell has no children. Its ParentElement is the title row, which
                // is already stored when this runs from the row initializer.
                _tblContractDossierSummaryTableTrDossierTitleRowTdCell3 = new MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "tblContractDossierSummaryTable_trDossierTitleRow_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _tblContractDossierSummaryTableTrDossierTitleRow 
                };                
                this.AddViewElementInstance("ContractDossierSummaryTableDossierTitleRowCell3", _tblContractDossierSummaryTableTrDossierTitleRowTdCell3);
            }
        }

        /// <summary>
        /// Performs the initialization of the element tblContractDossierSummaryTable_trPublicOperationRow
        /// </summary>
        public virtual void InitializeContractDossierSummaryTablePublicOperationRowElement()
        {
            // The structure matches the title row: guard, create, store the row, then fill in the
            // cells.
            if(_tblContractDossierSummaryTableTrPublicOperationRow == null)
            {
                // The parent is read from the table field as it is at this moment.
                _tblContractDossierSummaryTableTrPublicOperationRow = new MVCViewTableRow() 
                { 
                    Controller = this, 
                    Id = "tblContractDossierSummaryTable_trPublicOperationRow",                     
                    ParentElement = _tblContractDossierSummaryTable 
                };
                // The new collection receives the three cells in column order: label, field,
                // validation. Each initializer is called before its Add, because Add reads the
                // cell field at that point.
                _tblContractDossierSummaryTableTrPublicOperationRow.Cells = new MVCViewTableCellCollection();
                InitializeContractDossierSummaryTablePublicOperationRowCell1Element();
                _tblContractDossierSummaryTableTrPublicOperationRow.Cells.Add(_tblContractDossierSummaryTableTrPublicOperationRowTdCell1);
                InitializeContractDossierSummaryTablePublicOperationRowCell2Element();
                _tblContractDossierSummaryTableTrPublicOperationRow.Cells.Add(_tblContractDossierSummaryTableTrPublicOperationRowTdCell2);
                InitializeContractDossierSummaryTablePublicOperationRowCell3Element();
                _tblContractDossierSummaryTableTrPublicOperationRow.Cells.Add(_tblContractDossierSummaryTableTrPublicOperationRowTdCell3);
                // The row is registered only after all of its cells are attached.
                this.AddViewElementInstance("ContractDossierSummaryTablePublicOperationRow", _tblContractDossierSummaryTableTrPublicOperationRow);
            }
        }

        /// <summary>
        /// Performs the initialization of the element tblContractDossierSummaryTable_trPublicOperationRow_tdCell1
        /// </summary>
        public virtual void InitializeContractDossierSummaryTablePublicOperationRowCell1Element()
        {
            // The guard keeps this cell and its label from being created twice.
            if(_tblContractDossierSummaryTableTrPublicOperationRowTdCell1 == null)
            {
                // This is the caption cell of the public operation row; its parent comes from that
                // row's field.
                _tblContractDossierSummaryTableTrPublicOperationRowTdCell1 = new MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "tblContractDossierSummaryTable_trPublicOperationRow_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _tblContractDossierSummaryTableTrPublicOperationRow 
                };
                // The collection exists before the label initializer runs. The label sees this
                // cell as its parent because the cell's field was assigned just above.
                _tblContractDossierSummaryTableTrPublicOperationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePublicOperationGenElement();
                _tblContractDossierSummaryTableTrPublicOperationRowTdCell1.ChildElements.Add(_lblPublicOperationGen);                
                this.AddViewElementInstance("ContractDossierSummaryTablePublicOperationRowCell1", _tblContractDossierSummaryTableTrPublicOperationRowTdCell1);
            }
        }

        /// <summary>
        /// Performs the initialization of the element lblPublicOperationGen
        /// </summary>
        public virtual void InitializePublicOperationGenElement()
        {
            // The guard ensures the label is built once.
            if(_lblPublicOperationGen == null)
            {
                // HelpText, Title and Text all share this single wrapper, as with the dossier
                // title label.
                StringValueWrapper helpTextLblPublicOperationGen = new StringValueWrapper("Public Operation: ");
                _lblPublicOperationGen = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblPublicOperationGen")
                {
                    Controller = this,
                    Id = "lblPublicOperationGen",                     
                    ParentElement = _tblContractDossierSummaryTableTrPublicOperationRowTdCell1,
                    HelpText = helpTextLblPublicOperationGen,
                    Title = helpTextLblPublicOperationGen,
                    Text = helpTextLblPublicOperationGen
                };
                // Sentence values are built only when Text is a format wrapper; otherwise the
                // attribute stays unset.
                if (_lblPublicOperationGen.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    var val = _lblPublicOperationGen.Text as StringFormatValueWrapper;
                    // Each value yields one empty-key pair, and absent values become empty
                    // strings. For example, "A" plus one missing value gives ("", "A"), ("", "").
                    foreach (var item in val.Values)
                    {
                        list.Add(new KeyValuePair<string, string>(String.Empty, item.HasValue ? item.Value : String.Empty));
                    }
                    // The serialized pairs are stored on the label under data-sentencevalues.
                    _lblPublicOperationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }         
                // The label is registered after the attribute step, under a key without the "lbl"
                // prefix.
                this.AddViewElementInstance("PublicOperationGen", _lblPublicOperationGen);
            }
        }

        /// <summary>
        /// Performs the initialization of the element tblContractDossierSummaryTable_trPublicOperationRow_tdCell2
        /// </summary>
        public virtual void InitializeContractDossierSummaryTablePublicOperationRowCell2Element()
        {
            // The guard means a repeat call reuses the field cell and its span.
            if(_tblContractDossierSummaryTableTrPublicOperationRowTdCell2 == null)
            {
                // The Field cell of the public operation row takes its parent from that row's
                // field.
                _tblContractDossierSummaryTableTrPublicOperationRowTdCell2 = new MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "tblContractDossierSummaryTable_trPublicOperationRow_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _tblContractDossierSummaryTableTrPublicOperationRow 
                };
                // The collection is created, the span initializer is called, and then the span is
                // appended as the sole child. Add reads the span field only after its initializer
                // has run.
                _tblContractDossierSummaryTableTrPublicOperationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractDossierSummaryTablePublicOperationRowCell2PublicOperationElement();
                _tblContractDossierSummaryTableTrPublicOperationRowTdCell2.ChildElements.Add(_tblContractDossierSummaryTableTrPublicOperationRowTdCell2SpnPublicOperation);                
                // The cell is registered after its span is attached, so it is complete when
                // registered.
                this.AddViewElementInstance("ContractDossierSummaryTablePublicOperationRowCell2", _tblContractDossierSummaryTableTrPublicOperationRowTdCell2);
            }
        }

    }
}
