/*
 * Builds, once per controller instance, the view elements for a table row shown only when the
 * non-compliance being edited is of the Other type, and for the third row of the search table.
 * Each Initialize method returns at once if its backing field is already set. Otherwise it creates
 * the element, sets Controller, Id and ParentElement, and stores it in the field. It then calls
 * its children's initializers and adds the results to its Cells or ChildElements collection. A
 * parent is stored in its field before its children are built, because each child reads that field
 * as its ParentElement.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewResults;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Builds the Other non-compliance row with a label cell, a text-area cell and a validation
        /// cell, in that order.
        /// </summary>
        public virtual void InitializeOtherNonComplianceRowElement()
        {
            // The null guard makes later calls do nothing, so cells are never created or added
            // twice.
            if (_trOtherNonComplianceRow == null)
            {
                MVCViewTableRow trOtherNonComplianceRow = new MVCViewTableRow(null);
                trOtherNonComplianceRow.Controller = this;
                trOtherNonComplianceRow.Id = "trOtherNonComplianceRow";
                // Visibility is a delegate, so it is evaluated each time it is read rather than
                // fixed at build time. It yields true only when NonComplianceType has a value
                // equal to Other; a null type yields false.
                trOtherNonComplianceRow.IsVisible = new DelegateValueWrapper<bool?>(() => (bool?) (Model.NonComplianceInEdition.Value.NonComplianceType.HasValue && object.Equals( Model.NonComplianceInEdition.Value.NonComplianceType.Value, InboxEnvelopeNonComplianceTypeDataContract.Other)));
                // Takes whatever the search table field holds at this moment, so the table must be
                // built first for this row to have a parent.
                trOtherNonComplianceRow.ParentElement = _fdsSearchRegion1P2GenTblSearchTable;
                // Stored before the cell initializers run, because each of them uses
                // _trOtherNonComplianceRow as its ParentElement.
                _trOtherNonComplianceRow = trOtherNonComplianceRow;
                _trOtherNonComplianceRow.Cells = new MVCViewTableCellCollection();

                // The order of these calls and adds sets the column order of the row: label,
                // field, validation.
                InitializeOtherNonComplianceRowCell1Element();
                _trOtherNonComplianceRow.Cells.Add(_trOtherNonComplianceRowTdCell1);
                InitializeOtherNonComplianceRowCell2Element();
                _trOtherNonComplianceRow.Cells.Add(_trOtherNonComplianceRowTdCell2);
                InitializeOtherNonComplianceRowCell3Element();
                _trOtherNonComplianceRow.Cells.Add(_trOtherNonComplianceRowTdCell3);
            }

        }

        /// <summary>
        /// Builds the first cell of the Other row, styled "Label", holding the Other type label.
        /// </summary>
        public virtual void InitializeOtherNonComplianceRowCell1Element()
        {
            if (_trOtherNonComplianceRowTdCell1 == null)
            {
                MVCViewTableCell trOtherNonComplianceRowTdCell1 = new MVCViewTableCell(null);
                trOtherNonComplianceRowTdCell1.Controller = this;
                trOtherNonComplianceRowTdCell1.Id = "trOtherNonComplianceRow_tdCell1";
                trOtherNonComplianceRowTdCell1.CssClass = "Label";
                trOtherNonComplianceRowTdCell1.ParentElement = _trOtherNonComplianceRow;
                _trOtherNonComplianceRowTdCell1 = trOtherNonComplianceRowTdCell1;
                _trOtherNonComplianceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label must exist in its field before it can be added, so initialization
                // comes first.
                InitializeOtherTypeGenElement();
                _trOtherNonComplianceRowTdCell1.ChildElements.Add(_lblOtherTypeGen);
            }

        }

        public virtual void InitializeOtherTypeGenElement()
        {
            if (_lblOtherTypeGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                StringValueWrapper sentenceCaseValueBuilder1 = new StringValueWrapper("Other type");

                MVCViewLabel lblOtherTypeGen = new MVCViewLabel("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.lblOtherTypeGen");
                lblOtherTypeGen.Controller =  this;
                lblOtherTypeGen.Id = "lblOtherTypeGen";
                lblOtherTypeGen.ParentElement = _trOtherNonComplianceRowTdCell1;
                lblOtherTypeGen.HelpText = sentenceCaseValueBuilder1;
                lblOtherTypeGen.Title = sentenceCaseValueBuilder1;
                lblOtherTypeGen.Text = sentenceCaseValueBuilder1;
                _lblOtherTypeGen = lblOtherTypeGen;
                // Runs only when the text wrapper is a StringFormatValueWrapper. It copies each
                // format value into a JSON list stored in the data-sentencevalues HTML attribute.
                if (_lblOtherTypeGen.Text is StringFormatValueWrapper)
                {
                    List<object> labelValues = new List<object>();
                    StringFormatValueWrapper formatValue = _lblOtherTypeGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValue.Values)
                    {
                        // Missing values become empty strings, and ValueName is always empty. For
                        // example, values "A" and one with no value give
                        // [{ValueName:"",Value:"A"},{ValueName:"",Value:""}].
                        labelValues.Add(new
                        {
                            ValueName = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    _lblOtherTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
             }

        }
        /// <summary>
        /// Builds the second cell, styled "Field", holding the free-text area for the other
        /// non-compliance.
        /// </summary>
        public virtual void InitializeOtherNonComplianceRowCell2Element()
        {
            if (_trOtherNonComplianceRowTdCell2 == null)
            {
                MVCViewTableCell trOtherNonComplianceRowTdCell2 = new MVCViewTableCell(null);
                trOtherNonComplianceRowTdCell2.Controller = this;
                trOtherNonComplianceRowTdCell2.Id = "trOtherNonComplianceRow_tdCell2";
                trOtherNonComplianceRowTdCell2.CssClass = "Field";
                trOtherNonComplianceRowTdCell2.ParentElement = _trOtherNonComplianceRow;
                _trOtherNonComplianceRowTdCell2 = trOtherNonComplianceRowTdCell2;
                _trOtherNonComplianceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The text area is built and stored in _txaOtherType1Gen before being added to
                // this cell.
                InitializeOtherType1GenElement();
                _trOtherNonComplianceRowTdCell2.ChildElements.Add(_txaOtherType1Gen);
            }

        }

        public virtual void InitializeOtherType1GenElement()
        {
            if (_txaOtherType1Gen == null)
            {
                // An empty wrapper, shared by the text area's help text and title.
                StringValueWrapper sentenceCaseValueBuilder2 = new StringValueWrapper("");

                MVCViewTextArea txaOtherType1Gen = new MVCViewTextArea("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.txaOtherType1Gen");
                txaOtherType1Gen.Controller = this;
                txaOtherType1Gen.Id = "txaOtherType1Gen";
                txaOtherType1Gen.Name = "txaOtherType1Gen";
                // ValueNode is a function, so the model node is looked up again on each call.
                // Value, set below, is read only once at build time.
                txaOtherType1Gen.ValueNode = new  global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>( () =>  {return Model.NonComplianceInEdition.Value.OtherNonCompliance;} );
                txaOtherType1Gen.ParentElement = _trOtherNonComplianceRowTdCell2;
                txaOtherType1Gen.HelpText = sentenceCaseValueBuilder2;
                txaOtherType1Gen.Title = sentenceCaseValueBuilder2;
                txaOtherType1Gen.Value = Model.NonComplianceInEdition.Value.OtherNonCompliance;
                // Limits the text area to 300 characters.
                txaOtherType1Gen.MaxLength = 300;
                _txaOtherType1Gen = txaOtherType1Gen;
                    // The node gets an identifier only when an edited non-compliance exists and
                    // its OtherNonCompliance node is present and enabled. Otherwise the node keeps
                    // its current NodeId.
                    if(Model.NonComplianceInEdition.HasValue 
                        && Model.NonComplianceInEdition.Value.OtherNonCompliance != null 
                        && Model.NonComplianceInEdition.Value.OtherNonCompliance.IsEnabled)
                {
                    // The identifier wraps the model node and carries the text area's Name
                    // "txaOtherType1Gen", so the node and the form field share that name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newOtherType1GenNodeId= new  global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.NonComplianceInEdition.Value.OtherNonCompliance);
                    newOtherType1GenNodeId.Name = "txaOtherType1Gen";
                    Model.NonComplianceInEdition.Value.OtherNonCompliance.NodeId = newOtherType1GenNodeId;
                }
             }

        }

        /// <summary>
        /// Builds the third cell, styled "Validation". Unlike the other cells, it gets no
        /// ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeOtherNonComplianceRowCell3Element()
        {
            if (_trOtherNonComplianceRowTdCell3 == null)
            {
                MVCViewTableCell trOtherNonComplianceRowTdCell3 = new MVCViewTableCell(null);
                trOtherNonComplianceRowTdCell3.Controller = this;
                trOtherNonComplianceRowTdCell3.Id = "trOtherNonComplianceRow_tdCell3";
                trOtherNonComplianceRowTdCell3.CssClass = "Validation";
                trOtherNonComplianceRowTdCell3.ParentElement = _trOtherNonComplianceRow;
                _trOtherNonComplianceRowTdCell3 = trOtherNonComplianceRowTdCell3;
             }

        }
        /// <summary>
        /// Builds the third row of the search table, following the same label, field and validation
        /// cell pattern as the Other row.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow3Element()
        {
            // As with the other initializers, a set field means the row and its cells were already
            // built and added.
            if (_fdsSearchRegion1P2GenTblSearchTableTrRow3 == null)
            {
                MVCViewTableRow fdsSearchRegion1P2GenTblSearchTableTrRow3 = new MVCViewTableRow(null);
                fdsSearchRegion1P2GenTblSearchTableTrRow3.Controller = this;
                fdsSearchRegion1P2GenTblSearchTableTrRow3.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow3";
                fdsSearchRegion1P2GenTblSearchTableTrRow3.ParentElement = _fdsSearchRegion1P2GenTblSearchTable;
                // Stored before the cells are built, because each cell uses this field as its
                // ParentElement.
                _fdsSearchRegion1P2GenTblSearchTableTrRow3 = fdsSearchRegion1P2GenTblSearchTableTrRow3;
                _fdsSearchRegion1P2GenTblSearchTableTrRow3.Cells = new MVCViewTableCellCollection();

                // Each cell is initialized and then added, so the cells appear in the order label,
                // field, validation.
                InitializeSearchRegion1P2GenSearchTableRow3Cell1Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1);
                InitializeSearchRegion1P2GenSearchTableRow3Cell2Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2);
                InitializeSearchRegion1P2GenSearchTableRow3Cell3Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3.Cells.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell3);
            }

        }

        /// <summary>
        /// Builds the label cell of the third row, holding the Justification label.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow3Cell1Element()
        {
            if (_fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1 == null)
            {
                MVCViewTableCell fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1 = new MVCViewTableCell(null);
                fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1.Controller = this;
                fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow3_tdCell1";
                fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1.CssClass = "Label";
                fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1.ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow3;
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1 = fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1;
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeJustification1GenElement();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1.ChildElements.Add(_lblJustification1Gen);
            }

        }

        /// <summary>
        /// Builds the Justification label using the same shared-wrapper pattern as the Other type
        /// label.
        /// </summary>
        public virtual void InitializeJustification1GenElement()
        {
            if (_lblJustification1Gen == null)
            {
                // The same wrapper instance feeds HelpText, Title and Text.
                StringValueWrapper sentenceCaseValueBuilder3 = new StringValueWrapper("Justification");

                MVCViewLabel lblJustification1Gen = new MVCViewLabel("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.lblJustification1Gen");
                lblJustification1Gen.Controller =  this;
                lblJustification1Gen.Id = "lblJustification1Gen";
                lblJustification1Gen.ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1;
                lblJustification1Gen.HelpText = sentenceCaseValueBuilder3;
                lblJustification1Gen.Title = sentenceCaseValueBuilder3;
                lblJustification1Gen.Text = sentenceCaseValueBuilder3;
                // Links the label to the element whose id is "txaNotes2Gen".
                lblJustification1Gen.AssociatedElementId  = "txaNotes2Gen";
                _lblJustification1Gen = lblJustification1Gen;
                // As for the Other type label, format values are copied into the
                // data-sentencevalues attribute only when the text is a StringFormatValueWrapper.
                if (_lblJustification1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> labelValues = new List<object>();
                    StringFormatValueWrapper formatValue = _lblJustification1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValue.Values)
                    {
                        labelValues.Add(new
                        {
                            ValueName = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    _lblJustification1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
             }

        }
        /// <summary>
        /// Builds the field cell of the third row, which holds the notes text area stored in
        /// _txaNotes2Gen.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow3Cell2Element()
        {
            if (_fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2 == null)
            {
                MVCViewTableCell fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2 = new MVCViewTableCell(null);
                fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2.Controller = this;
                fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow3_tdCell2";
                fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2.CssClass = "Field";
                fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2.ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow3;
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2 = fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2;
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The notes element must be created into _txaNotes2Gen before the add; otherwise
                // the field would still be null when added.
                InitializeNotes2GenElement();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2.ChildElements.Add(_txaNotes2Gen);
            }

        }

    }

 }
