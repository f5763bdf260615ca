/*
 * Builds on demand the view-element tree for a request summary: a field set holding a table, whose
 * rows hold cells, which hold labels and spans. Each Initialize method creates its element only
 * while its backing field is null, sets Controller, Id and ParentElement, then runs its children's
 * initializers and adds their fields to its own collection. Every element reads its ParentElement
 * from the parent's field, and each parent assigns that field before creating its children, so
 * building from InitializeRequestSummaryP2GenElement downward links the whole tree. Each element
 * is registered with AddViewElementInstance after its children, so registration runs from the
 * leaves upward.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataModel;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.ReferenceData.Mvc.Adapters;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.CommonBusiness.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.Adapters;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Controller that implements the NegotiationRequestEdit flow
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel> {
        #region ViewElement instance creation methods region

        /// <summary>
        /// Initializes the RequestSummaryP2Gen element
        /// if the element isn't already initialized.
        /// </summary>
        public virtual void InitializeRequestSummaryP2GenElement() {
            // The null check makes repeated calls do nothing, so the field set and its subtree are
            // created and registered at most once per controller instance.
            if (_fdsRequestSummaryP2Gen == null) {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three carry
                // the same text object.
                StringValueWrapper fdsRequestSummaryP2GenHelpText = new StringValueWrapper("Request Summary");
                #region fdsRequestSummaryP2Gen creation region

                // ParentElement is read from _stpParticipants at this moment, so if that field is
                // still null here, the field set keeps a null parent.
                _fdsRequestSummaryP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationRequestEdit.fdsRequestSummaryP2Gen") {
                    Controller = this,
                    Id = "fdsRequestSummaryP2Gen",
                    ParentElement = _stpParticipants,
                    HelpText = fdsRequestSummaryP2GenHelpText,
                    Title = fdsRequestSummaryP2GenHelpText,
                    Legend = fdsRequestSummaryP2GenHelpText,
                    SentenceCode = "BusinessLine.Tendering.NegotiationRequestEdit.fdsRequestSummaryP2Gen.ScreenElementHelpText"
                };

                // The collection must exist before the child initializer runs, because the next
                // steps add to it; the Add calls also fix the order of the children.
                _fdsRequestSummaryP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region TableRequestSummary element initialization region

                // This runs after _fdsRequestSummaryP2Gen is assigned, so the table created inside
                // it takes the field set as its ParentElement.
                InitializeTableRequestSummaryElement();
                // If the table was already built by an earlier direct call, its initializer skips
                // creation and the existing instance is added here, keeping whatever ParentElement
                // it was given when first created.
                _fdsRequestSummaryP2Gen.ChildElements.Add(_tblTableRequestSummary);
                #endregion
                #endregion

                // Registration sits inside the null branch and after the subtree, so the table and
                // all its rows and cells are registered before the field set.
                AddViewElementInstance("RequestSummaryP2Gen", _fdsRequestSummaryP2Gen);
            }
        }

        /// <summary>
        /// Initializes the TableRequestSummary element
        /// if the element isn't already initialized.
        /// </summary>
        public virtual void InitializeTableRequestSummaryElement() {
            // Skips everything when the table already exists, so a second call neither rebuilds
            // the rows nor adds them again.
            if (_tblTableRequestSummary == null) {
                #region tblTableRequestSummary creation region

                // The constructor gets null where the field set and labels pass a key string; the
                // table has no help text or title of its own.
                _tblTableRequestSummary = new MVCViewTable(null) {
                    Controller = this,
                    Id = "tblTableRequestSummary",
                    ParentElement = _fdsRequestSummaryP2Gen
                };

                // The rows end up in the order of the Add calls below, not in numeric order of
                // their names: Row1, Row2, Row22, Row3, Row4, Row4a, Row5, Row6, Row7, nine rows
                // in all.
                _tblTableRequestSummary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region TableRequestSummaryRow1 element initialization region

                InitializeTableRequestSummaryRow1Element();
                _tblTableRequestSummary.ChildElements.Add(_tblTableRequestSummaryTrRow1);
                #endregion
                #region TableRequestSummaryRow2 element initialization region

                // Each row is initialized and then added, the same pairing as Row1; the table
                // field is already set, so every row gets the table as its parent.
                InitializeTableRequestSummaryRow2Element();
                _tblTableRequestSummary.ChildElements.Add(_tblTableRequestSummaryTrRow2);
                #endregion
                #region TableRequestSummaryRow22 element initialization region
                // Row22 is placed between Row2 and Row3, so code that counts rows by position sees
                // it as the third row.
                InitializeTableRequestSummaryRow22Element();
                _tblTableRequestSummary.ChildElements.Add(_tblTableRequestSummaryTrRow22);
                #endregion
                #region TableRequestSummaryRow3 element initialization region
                InitializeTableRequestSummaryRow3Element();
                _tblTableRequestSummary.ChildElements.Add(_tblTableRequestSummaryTrRow3);
                #endregion
                #region TableRequestSummaryRow4 element initialization region

                InitializeTableRequestSummaryRow4Element();
                _tblTableRequestSummary.ChildElements.Add(_tblTableRequestSummaryTrRow4);
                #endregion
                #region TableRequestSummaryRow4a element initialization region
                // Row4a follows Row4 and comes before Row5 in the collection.
                InitializeTableRequestSummaryRow4aElement();
                _tblTableRequestSummary.ChildElements.Add(_tblTableRequestSummaryTrRow4a);
                #endregion
                #region TableRequestSummaryRow5 element initialization region
                InitializeTableRequestSummaryRow5Element();
                _tblTableRequestSummary.ChildElements.Add(_tblTableRequestSummaryTrRow5);
                #endregion
                #region TableRequestSummaryRow6 element initialization region
                InitializeTableRequestSummaryRow6Element();
                _tblTableRequestSummary.ChildElements.Add(_tblTableRequestSummaryTrRow6);
                #endregion
                #region TableRequestSummaryRow7 element initialization region

                InitializeTableRequestSummaryRow7Element();
                _tblTableRequestSummary.ChildElements.Add(_tblTableRequestSummaryTrRow7);
                #endregion
                #endregion
                // Registered after all nine rows have been created and registered through their
                // own initializers.
                AddViewElementInstance("TableRequestSummary", _tblTableRequestSummary);
            }
        }

        /// <summary>
        /// Initializes the TableRequestSummaryRow1 element
        /// if the element isn't already initialized.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow1Element() {
            // Guard so that calling the row initializer again, for example from the table and from
            // outside, creates only one row.
            if (_tblTableRequestSummaryTrRow1 == null) {
                #region tblTableRequestSummaryTrRow1 creation region

                _tblTableRequestSummaryTrRow1 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow1",
                    ParentElement = _tblTableRequestSummary
                };

                // Rows hold their cells in a Cells collection of type MVCViewTableCellCollection
                // rather than in ChildElements, which the table, the field set and the cells use.
                _tblTableRequestSummaryTrRow1.Cells = new MVCViewTableCellCollection();
                #region TableRequestSummaryRow1Cell1 element initialization region

                // Cell1 is added before Cell2; Cell1 gets the "Label" CSS class and Cell2 the
                // "Field" class, giving a label and value pair per row.
                InitializeTableRequestSummaryRow1Cell1Element();
                _tblTableRequestSummaryTrRow1.Cells.Add(_tblTableRequestSummaryTrRow1TdCell1);
                #endregion
                #region TableRequestSummaryRow1Cell2 element initialization region

                InitializeTableRequestSummaryRow1Cell2Element();
                _tblTableRequestSummaryTrRow1.Cells.Add(_tblTableRequestSummaryTrRow1TdCell2);
                #endregion
                #endregion

                AddViewElementInstance("TableRequestSummaryRow1", _tblTableRequestSummaryTrRow1);
            }
        }

        /// <summary>
        /// Initializes the TableRequestSummaryRow1Cell1 element
        /// if the element isn't already initialized.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow1Cell1Element() {
            if (_tblTableRequestSummaryTrRow1TdCell1 == null) {
                #region tblTableRequestSummaryTrRow1TdCell1 creation region

                // The Id joins the table, row and cell Ids with underscores, here
                // "tblTableRequestSummary_trRow1_tdCell1", so each cell's Id is distinct across
                // rows.
                _tblTableRequestSummaryTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblTableRequestSummaryTrRow1
                };

                // The cell's collection is created before the label initializer runs so the label
                // can be added to it right after.
                _tblTableRequestSummaryTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region NegotiationRequestUniqueIdentiGen element initialization region

                // The cell field is already assigned, so the label created here gets this cell as
                // its ParentElement.
                InitializeNegotiationRequestUniqueIdentiGenElement();
                _tblTableRequestSummaryTrRow1TdCell1.ChildElements.Add(_lblNegotiationRequestUniqueIdentiGen);
                #endregion
                #endregion

                AddViewElementInstance("TableRequestSummaryRow1Cell1", _tblTableRequestSummaryTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the NegotiationRequestUniqueIdentiGen element 
        /// if the element isn't already initialized.
        /// </summary>
        public virtual void InitializeNegotiationRequestUniqueIdentiGenElement() {
            // The label is built once; later calls leave the existing instance and its attributes
            // untouched.
            if (_lblNegotiationRequestUniqueIdentiGen == null) {
                // The same wrapper is used for HelpText, Title and Text, so the label's text,
                // tooltip title and help text share one object.
                StringValueWrapper lblNegotiationRequestUniqueIdentiGenHelpText = new StringValueWrapper("Negotiation Request Unique Identifier");
                #region lblNegotiationRequestUniqueIdentiGen creation region

                _lblNegotiationRequestUniqueIdentiGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblNegotiationRequestUniqueIdentiGen") {
                    Controller = this,
                    Id = "lblNegotiationRequestUniqueIdentiGen",
                    ParentElement = _tblTableRequestSummaryTrRow1TdCell1,
                    HelpText = lblNegotiationRequestUniqueIdentiGenHelpText,
                    Title = lblNegotiationRequestUniqueIdentiGenHelpText,
                    Text = lblNegotiationRequestUniqueIdentiGenHelpText
                };
                // The branch runs only when Text holds a StringFormatValueWrapper; then each of
                // its Values becomes one entry of a list that is written to an HTML attribute.
                if (_lblNegotiationRequestUniqueIdentiGen.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    var sentenceValuesAsValueNode = _lblNegotiationRequestUniqueIdentiGen.Text as StringFormatValueWrapper;
                    // Each value becomes an entry with an empty Name and its Value, and a value
                    // without HasValue becomes an empty string; for example two values, "A" and
                    // one unset, give [{Name "", Value "A"}, {Name "", Value ""}].
                    foreach (IValueWrapper<string> sntVal in sentenceValuesAsValueNode.Values) {
                        sentenceValues.Add(new {
                            Name = string.Empty,
                            Value = ((IValueWrapper)sntVal).HasValue ? sntVal.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under "data-sentencevalues", replacing any earlier value under that key.
                    _lblNegotiationRequestUniqueIdentiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion

                // The label is registered before its cell, since the cell registers only after
                // this initializer returns.
                AddViewElementInstance("NegotiationRequestUniqueIdentiGen", _lblNegotiationRequestUniqueIdentiGen);
            }
        }

        /// <summary>
        /// Initializes the TableRequestSummaryRow1Cell2 element
        /// if the element isn't already initialized.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow1Cell2Element() {
            // Same guard pattern as Cell1; this cell holds the identifier value instead of its
            // label.
            if (_tblTableRequestSummaryTrRow1TdCell2 == null) {
                #region tblTableRequestSummaryTrRow1TdCell2 creation region

                // "Field" marks this cell as the value side of row 1, next to the "Label" cell
                // built earlier.
                _tblTableRequestSummaryTrRow1TdCell2 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblTableRequestSummaryTrRow1
                };

                _tblTableRequestSummaryTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region TableRequestSummaryRow1Cell2NegotiationRequestUniqueIdentifier element initialization region

                // The cell field is assigned above, so the span created here takes this cell as
                // its parent.
                InitializeTableRequestSummaryRow1Cell2NegotiationRequestUniqueIdentifierElement();
                _tblTableRequestSummaryTrRow1TdCell2.ChildElements.Add(_tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier);
                #endregion
                #endregion
                AddViewElementInstance("TableRequestSummaryRow1Cell2", _tblTableRequestSummaryTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes the TableRequestSummaryRow1Cell2NegotiationRequestUniqueIdentifier element 
        /// if the element isn't already initialized.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow1Cell2NegotiationRequestUniqueIdentifierElement() {
            if (_tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier == null) {
                #region tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier creation region

                // The span, like the table, row and cells, is constructed with a null argument
                // instead of a key string.
                _tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow1_tdCell2_spnNegotiationRequestUniqueIdentifier",
                    ParentElement = _tblTableRequestSummaryTrRow1TdCell2
                };
                // The text comes from the model when the element is first built: if
                // CurrentNegotiationRequest has a value and its UniqueIdentifier has a value, that
                // identifier is used; if either is missing, Text is null. Because of the null
                // guard above, this assignment does not run again on later calls.
                _tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier.Text = base.Model.CurrentNegotiationRequest.HasValue && base.Model.CurrentNegotiationRequest.Value.UniqueIdentifier.HasValue ? base.Model.CurrentNegotiationRequest.Value.UniqueIdentifier : null;
                // When Text is null, or is a wrapper of another type, the check fails and no
                // "data-sentencevalues" attribute is written.
                if (_tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    var sentenceValuesAsValueNode = _tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier.Text as StringFormatValueWrapper;
                    // Entries are built as for the label: an empty Name, and the value or an empty
                    // string when the value is unset.
                    foreach (IValueWrapper<string> sntVal in sentenceValuesAsValueNode.Values) {
                        sentenceValues.Add(new {
                            Name = string.Empty,
                            Value = ((IValueWrapper)sntVal).HasValue ? sntVal.Value : string.Empty
                        });
                    }
                    // Stores the serialized entries on the span under the same attribute name the
                    // label uses.
                    _tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion

                // Registered under a name that joins the cell name and
                // "NegotiationRequestUniqueIdentifier", not under the span's Id.
                AddViewElementInstance("TableRequestSummaryRow1Cell2NegotiationRequestUniqueIdentifier", _tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier);
            }
        }

        /// <summary>
        /// Initializes the TableRequestSummaryRow2 element
        /// if the element isn't already initialized.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow2Element() {
            // Row 2 follows the same steps as row 1: create, fill its Cells with two cells, then
            // register.
            if (_tblTableRequestSummaryTrRow2 == null) {
                #region tblTableRequestSummaryTrRow2 creation region

                _tblTableRequestSummaryTrRow2 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow2",
                    ParentElement = _tblTableRequestSummary
                };

                // A fresh cell collection is assigned only in the creation branch, so the row's
                // cells are filled exactly once.
                _tblTableRequestSummaryTrRow2.Cells = new MVCViewTableCellCollection();
                #region TableRequestSummaryRow2Cell1 element initialization region

                // Cell1 is initialized and added first, so the label cell comes before the value
                // cell in row 2.
                InitializeTableRequestSummaryRow2Cell1Element();
                _tblTableRequestSummaryTrRow2.Cells.Add(_tblTableRequestSummaryTrRow2TdCell1);
                #endregion
                #region TableRequestSummaryRow2Cell2 element initialization region

                // Cell2's initializer is called here; its element is added to the row in the next
                // step.
                InitializeTableRequestSummaryRow2Cell2Element();
                _tblTableRequestSummaryTrRow2.Cells.Add(_tblTableRequestSummaryTrRow2TdCell2);
                #endregion
                #endregion

                AddViewElementInstance("TableRequestSummaryRow2", _tblTableRequestSummaryTrRow2);
            }
        }

        /// <summary>
        /// Initializes the TableRequestSummaryRow2Cell1 element
        /// if the element isn't already initialized.
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow2Cell1Element() {
            // Guard so the label cell of row 2 is created once.
            if (_tblTableRequestSummaryTrRow2TdCell1 == null) {
                #region tblTableRequestSummaryTrRow2TdCell1 creation region

                // The Id follows the table_row_cell pattern,
                // "tblTableRequestSummary_trRow2_tdCell1", and the "Label" class matches the first
                // cell of row 1.
                _tblTableRequestSummaryTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblTableRequestSummary_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblTableRequestSummaryTrRow2
                };

                // The collection is created first so the reference label can be added to it.
                _tblTableRequestSummaryTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region RequestReferenceGen element initialization region

                // This call runs after the cell field is set, so the label it builds can take this
                // cell as its ParentElement.
                InitializeRequestReferenceGenElement();
                _tblTableRequestSummaryTrRow2TdCell1.ChildElements.Add(_lblRequestReferenceGen);
                #endregion
                #endregion

                // The cell is registered after its label, keeping the leaves-first registration
                // order used throughout.
                AddViewElementInstance("TableRequestSummaryRow2Cell1", _tblTableRequestSummaryTrRow2TdCell1);
            }
        }
        #endregion
    }
}
