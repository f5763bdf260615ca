/*
 * Lazily builds part of a controller's view-element tree for the main edit form: header table
 * cells and labels, then a content row holding a field set with a nested table. Each Initialize
 * method does work only while its backing field is null. It creates the element with this
 * controller and its parent's field as ParentElement, runs the child initializers in display
 * order, adds their fields to its own collection and registers the element by name through
 * AddViewElementInstance. Several methods read this.Model, so the model must be loaded before any
 * of them runs, and repeated calls return without changes.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Resources;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Attributes;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class MainFormEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.MainFormEditModel> {
        #region Initializations
        /// <summary>
        /// Creates the third cell of header row 3 with the Validation class and no children.
        /// ParentElement is read from the row field when the cell is created, so if this runs
        /// before row 3 exists, the cell keeps a null parent; the null guard then stops it from
        /// being rebuilt later.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell3Element() {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 == null) {
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3", CssClass = "Validation", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3};
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow3Cell3", _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3);
            }
        }



        /// <summary>
        /// The row field is assigned before its cell initializers run, so each cell captures this
        /// row as its parent. Cells are added as label, field, validation. If a cell field was
        /// already built by an earlier direct call, its initializer does nothing and that existing
        /// instance is added here, keeping whatever parent it captured then.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Element() {
            if (_fdsHeaderP2GenTblHeaderTableTrRow4 == null) {
                _fdsHeaderP2GenTblHeaderTableTrRow4 = new MVCViewTableRow {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4", ParentElement = _fdsHeaderP2GenTblHeaderTable};
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow4Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1);
                InitializeHeaderP2GenHeaderTableRow4Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2);
                InitializeHeaderP2GenHeaderTableRow4Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3);
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow4", _fdsHeaderP2GenTblHeaderTableTrRow4);
            }
        }



        /// <summary>
        /// Creates the Label-class cell of row 4 and places the static reply identification caption
        /// inside it as its only child.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell1Element() {
            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 == null) {
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell1", CssClass = "Label", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4};
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReplyIdentificationGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblReplyIdentificationGen);
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow4Cell1", _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1);
            }
        }



        /// <summary>
        /// Builds the caption label from a fixed text. The same wrapper becomes the help text,
        /// title and visible text, so all three show the same string.
        /// </summary>
        public virtual void InitializeReplyIdentificationGenElement() {
            if (_lblReplyIdentificationGen == null) {
                StringValueWrapper replyIdentificationGenText = "Reply Identification";
                _lblReplyIdentificationGen = new MVCViewLabel("BusinessLine.Tendering.MainFormEdit.lblReplyIdentificationGen") {Controller = this, Id = "lblReplyIdentificationGen", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1, HelpText = replyIdentificationGenText, Title = replyIdentificationGenText, Text = replyIdentificationGenText};
                // This branch runs only when the assigned text is the format-wrapper subtype. Each
                // format value becomes an object with an empty key, and a value with no content
                // becomes an empty string. For example, values [A, none] serialize to
                // [{key:"",value:A},{key:"",value:""}], which are stored in the
                // data-sentencevalues HTML attribute.
                if(_lblReplyIdentificationGen.Text is StringFormatValueWrapper) {
                    var replyIdentificationGenTextValues = new List<object>();
                    var replyIdentificationGenTextFormat = _lblReplyIdentificationGen.Text as StringFormatValueWrapper;
                    foreach(var value in replyIdentificationGenTextFormat.Values) {
                        replyIdentificationGenTextValues.Add(new {key = String.Empty, value = value.HasValue ? value.Value : String.Empty});
                    }
                    _lblReplyIdentificationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replyIdentificationGenTextValues);
                }
                this.AddViewElementInstance("ReplyIdentificationGen", _lblReplyIdentificationGen);
            }
        }



        /// <summary>
        /// Creates the Field-class cell of row 4, whose only child is the label bound to the
        /// model's reply identification.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2Element() {
            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 == null) {
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2", CssClass = "Field", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4};
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderP2GenHeaderTableRow4Cell2ReplyIdentificationElement();
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification);
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow4Cell2", _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2);
            }
        }



        /// <summary>
        /// Builds a label bound to Model.ReplyIdentification. ValueNode is a lambda, so it reads
        /// the model property each time it is invoked. Text, by contrast, is copied once here at
        /// initialization.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2ReplyIdentificationElement() {
            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification == null) {
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification = new MVCViewLabel() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2_lblReplyIdentification", ValueNode = () => this.Model.ReplyIdentification, ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2};
                // Text is the model node only when the node reports HasValue, and null otherwise.
                // Reading HasValue dereferences ReplyIdentification, so that node must be non-null
                // by the time this runs.
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification.Text = (this.Model.ReplyIdentification.HasValue ? this.Model.ReplyIdentification : null);
                // Serializes the format values into the data-sentencevalues attribute the same way
                // as the caption label: empty keys, and empty strings for values without content.
                if(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification.Text is StringFormatValueWrapper) {
                    var textValues = new List<object>();
                    var textFormat = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification.Text as StringFormatValueWrapper;
                    foreach(var value in textFormat.Values) {
                        textValues.Add(new {key = String.Empty, value = value.HasValue ? value.Value : String.Empty});
                    }
                    _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                // Links the model node back to this element's id, but only when the node exists
                // and is enabled. A disabled node is left with whatever NodeId it already had.
                if (!object.ReferenceEquals(this.Model.ReplyIdentification, null) && this.Model.ReplyIdentification.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.ReplyIdentification);
                    nodeId.Name = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2_lblReplyIdentification";
                    this.Model.ReplyIdentification.NodeId = nodeId;
                }
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow4Cell2ReplyIdentification", _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification);
            }
        }



        /// <summary>
        /// Creates the Validation-class cell of row 4 with no children, parented to the row 4
        /// field.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell3Element() {
            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 == null) {
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = new MVCViewTableCell {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell3", CssClass = "Validation", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4};
                this.AddViewElementInstance("HeaderP2GenHeaderTableRow4Cell3", _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3);
            }
        }



        /// <summary>
        /// Builds the main row of the content table inside cell 1 of the main table's second row.
        /// The row holds one cell, which is added to its Cells collection after it is initialized.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null) {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent};
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
            }
        }



        /// <summary>
        /// Creates the single cell of the content main row. Its only child is the question field
        /// set, built after this cell is assigned so that the field set's parent is set.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null) {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain};
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentMainCell1QuestElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest);
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
            }
        }



        /// <summary>
        /// Creates the question field set. Its legend is the label of the current reply division,
        /// read once when the field set is built.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1QuestElement() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest == null) {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest = new MVCViewFieldSet {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_fdsQuest", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1};
                // Dereferences CurrentReplyDivision and its Value, so both must be non-null when
                // this runs. The legend does not change afterwards if the current division
                // changes, unless the field is reset to null and rebuilt.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest.Legend = this.Model.CurrentReplyDivision.Value.Label;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentMainCell1QuestQuestElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuest);
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1Quest", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest);
            }
        }



        /// <summary>
        /// Creates the Form-class table inside the question field set. Unlike the row initializers,
        /// which fill a Cells collection, this table keeps its row in ChildElements. The row field
        /// is read after its initializer runs, so it is added as built.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1QuestQuestElement() {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuest == null) {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuest = new MVCViewTable {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_fdsQuest_tblQuest", CssClass = "Form", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest};
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuest.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentMainCell1QuestQuestRow1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuest.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1);
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1QuestQuest", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuest);
            }
        }



        #endregion Initializations
    }
}
