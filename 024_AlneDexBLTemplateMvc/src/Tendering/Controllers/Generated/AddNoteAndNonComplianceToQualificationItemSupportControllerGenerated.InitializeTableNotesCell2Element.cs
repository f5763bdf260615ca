/*
 * Builds part of a view-element tree for a screen that edits notes on an award model. Each call to
 * the per-row methods makes new elements for one note row: a table cell holding a button
 * container, which holds a "Remove Note" link. The region methods build a fieldset, table, row,
 * cell and text area for entering a note, and store each element in a field shared across the
 * partial class. A null check on that field skips a method whose element already exists. Each
 * builder sets its own field before building its child, so one call to the top method builds the
 * whole chain.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Settings;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcBase.Converters;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.BI.MvcLib.ViewElements;
    using Fenlalio.BI.MvcLib.ViewElements.Elements;
    using Fenlalio.BI.MvcLib.Settings;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.Web;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.DocumentsManager;
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Builds the second cell of one note row, suffixing its id with the row index; row 2 gives
        /// "tdTableNotesCell2_2". The cell's ParentElement is set, but the cell is not added to
        /// parent here, so the caller must add the returned cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeTableNotesCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdTableNotesCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tdTableNotesCell2.Controller = this;
            tdTableNotesCell2.Id = string.Format("tdTableNotesCell2_{0}", rowIdxNotes);
            tdTableNotesCell2.ParentElement = parent;
            // The child collection has to exist before the Add below, since the constructor call
            // shown does not create one.
            tdTableNotesCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            // The cell is passed as the parent so the container's ParentElement points back to it;
            // row index and note flow down unchanged to the link.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv childElementDivButtonContainer = InitializeTableNotesCell2ButtonContainerElement(tdTableNotesCell2, item, rowIdxNotes);
            tdTableNotesCell2.ChildElements.Add(childElementDivButtonContainer);
            return tdTableNotesCell2;
        }
        
        /// <summary>
        /// Builds the div that wraps the remove link, with an id that extends the cell's pattern;
        /// row 0 gives "tdTableNotesCell2_0_divButtonContainer".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeTableNotesCell2ButtonContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divButtonContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            divButtonContainer.Controller = this;
            divButtonContainer.Id = string.Format("tdTableNotesCell2_{0}_divButtonContainer", rowIdxNotes);
            divButtonContainer.CssClass = "RemoveTopicLinkContainer";
            divButtonContainer.ParentElement = parent;
            divButtonContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkRemoveItem = InitializeRemoveItemElement(divButtonContainer, item, rowIdxNotes);
            divButtonContainer.ChildElements.Add(lnkRemoveItem);
            return divButtonContainer;
        }
        
        /// <summary>
        /// Builds one row's remove link: display text, visibility tied to the note's CanBeRemoved
        /// flag, and a click trigger that asks for confirmation before calling the RemoveNote
        /// action over AJAX.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeRemoveItemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes)
        {
            // One wrapper instance serves as help text, title and link text below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stlRemove = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove Note");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkRemoveItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.lnkRemoveItem@");
            lnkRemoveItem.Controller = this;
            lnkRemoveItem.Id = string.Format("lnkRemoveItem_{0}", rowIdxNotes);
            lnkRemoveItem.CssClass = "FenlalioBlueButton pull-right";
            // The delegate captures item, so visibility is worked out whenever the wrapper is
            // read, not once here. A null CanBeRemoved yields false, not null; only an explicit
            // true shows the link.
            lnkRemoveItem.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate() {
                    return ((System.Nullable<bool>)((item.Value.CanBeRemoved.HasValue) 
                                && object.Equals(item.Value.CanBeRemoved.Value, true)));
                });
            lnkRemoveItem.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove Note");
            lnkRemoveItem.ParentElement = parent;
            lnkRemoveItem.HelpText = stlRemove;
            lnkRemoveItem.Title = stlRemove;
            lnkRemoveItem.Text = stlRemove;
            // The link always opens in the current window.
            lnkRemoveItem.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                    return false;
                });
            // This branch runs only when Text is a format wrapper. Each of its values becomes an
            // entry built from an empty string and the value's text, or an empty string when the
            // value is absent. The list is serialized into the data-sentencevalues attribute.
            if (lnkRemoveItem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> translatedValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(lnkRemoveItem.Text));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                {
                    translatedValues.Add(new Fenlalio.CommonLibrary.Common.g<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                lnkRemoveItem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(translatedValues);
            }

			// The action gets the note's Id as "id" and the row index plus one as "noteIndex", so
			// row index 0 is sent as 1 and row 3 as 4. The request is an AJAX GET that blocks the
			// form. The confirmation text comes from the translator screen code, with the English
			// sentence as its default.
			lnkRemoveItem.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
			{
			AreaName = AREA_NAME,
			ControllerName = CONTROLLER_NAME,
			ActionName = "RemoveNote",
			UseAjax = true,
			BlockForm = true,
			Method = System.Web.Mvc.HttpVerbs.Get,
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "id", Value = item.Value.Id }, new MVCViewArgument { Name = "noteIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(rowIdxNotes + 1) } }),
			ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
			{
				ScreenCode = "BusinessLine.Tendering.AwardEdit.confMsg_RemoveItem",
				ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenText,
				DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
				@"Do you really want to delete this note?")
			}
			});
			// Runs after the trigger is attached, so the link passed here is fully configured; the
			// action key names this screen's RemoveNote service action.
			GetServiceActionConfiguration(new string[] { "AddNoteAndNonComplianceToQualificationItemSupport.RemoveNote" }, lnkRemoveItem);
            return lnkRemoveItem;
        }
        
        /// <summary>
        /// Builds the "Add note" fieldset once per controller instance; later calls do nothing
        /// while the field is non-null. It is shown only while the current award's base state
        /// equals Draft, and that check runs when the visibility wrapper is read. Its ParentElement
        /// is a main-table cell field, but this method does not add it to that cell's children.
        /// </summary>
        public virtual void InitializeAddNotesRegionElement()
        {
            if ((_fdsAddNotesRegion == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add note");
                _fdsAddNotesRegion = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsAddNotesRegion");
                _fdsAddNotesRegion.Controller = this;
                _fdsAddNotesRegion.Id = "fdsAddNotesRegion";
                _fdsAddNotesRegion.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate() {
                        // Reads Model at evaluation time, so a state change after building is
                        // reflected; CurrentAward must have a value when this runs.
                        return ((System.Nullable<bool>)(object.Equals(Model.CurrentAward.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Draft)));
                    });
                _fdsAddNotesRegion.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                _fdsAddNotesRegion.HelpText = legend;
                _fdsAddNotesRegion.Title = legend;
                _fdsAddNotesRegion.Legend = legend;
                // The help-text sentence code follows the same key pattern as the fieldset's
                // constructor argument.
                _fdsAddNotesRegion.SentenceCode = "BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsAddNotesRegion.ScreenElementHelpText";
                _fdsAddNotesRegion.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The fieldset field is already assigned at this point, and the table builder uses
                // it as its ParentElement. Calling this before that assignment would leave the
                // table's parent null on the first build.
                InitializeNotesTableElement();
                _fdsAddNotesRegion.ChildElements.Add(_tblNotesTable);
            }
        }
        
        /// <summary>
        /// Builds the notes table once, with the "Form" class, holding only row 3; the row builder
        /// reads _tblNotesTable as its parent, so the field is set before that call.
        /// </summary>
        public virtual void InitializeNotesTableElement()
        {
            if ((_tblNotesTable == null))
            {
                _tblNotesTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _tblNotesTable.Controller = this;
                _tblNotesTable.Id = "tblNotesTable";
                _tblNotesTable.CssClass = "Form";
                _tblNotesTable.ParentElement = _fdsAddNotesRegion;
                _tblNotesTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Same order rule: the row's ParentElement comes from _tblNotesTable, which is set
                // just above.
                InitializeNotesTableRow3Element();
                _tblNotesTable.ChildElements.Add(_tblNotesTableTrRow3);
            }
        }
        
        /// <summary>
        /// Builds the table's single row. Rows keep children in Cells, not ChildElements, so the
        /// cell is added there.
        /// </summary>
        public virtual void InitializeNotesTableRow3Element()
        {
            if ((_tblNotesTableTrRow3 == null))
            {
                _tblNotesTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _tblNotesTableTrRow3.Controller = this;
                _tblNotesTableTrRow3.Id = "tblNotesTable_trRow3";
                _tblNotesTableTrRow3.ParentElement = _tblNotesTable;
                _tblNotesTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell builder reads _tblNotesTableTrRow3 as its parent, which is already
                // assigned.
                InitializeNotesTableRow3Cell1Element();
                _tblNotesTableTrRow3.Cells.Add(_tblNotesTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the "Label" cell that hosts the note text area. The text area builder uses this
        /// field as its parent, so the field is set first.
        /// </summary>
        public virtual void InitializeNotesTableRow3Cell1Element()
        {
            if ((_tblNotesTableTrRow3TdCell1 == null))
            {
                _tblNotesTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tblNotesTableTrRow3TdCell1.Controller = this;
                _tblNotesTableTrRow3TdCell1.Id = "tblNotesTable_trRow3_tdCell1";
                _tblNotesTableTrRow3TdCell1.CssClass = "Label";
                _tblNotesTableTrRow3TdCell1.ParentElement = _tblNotesTableTrRow3;
                _tblNotesTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeInputTextElement();
                _tblNotesTableTrRow3TdCell1.ChildElements.Add(_txaInputText);
            }
        }
        
        /// <summary>
        /// Builds the note text area once. Its value comes from the note being edited, and input is
        /// capped at 1000 characters over 5 visible rows. Both Name and Id are "txaInputText", the
        /// same name given to the content node's identifier below.
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            if ((_txaInputText == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stlInputText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txaInputText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.txaInputText");
                _txaInputText.Controller = this;
                _txaInputText.Id = "txaInputText";
                _txaInputText.Name = "txaInputText";
                // ValueNode is a delegate, so each read gets the content node that is current
                // then; Value on the next lines is captured once at build time.
                _txaInputText.ValueNode = delegate() {
                        return Model.NoteInEdition.Value.Content;
                    };
                _txaInputText.ParentElement = _tblNotesTableTrRow3TdCell1;
                _txaInputText.HelpText = stlInputText;
                _txaInputText.Title = stlInputText;
                _txaInputText.Value = Model.NoteInEdition.Value.Content;
                _txaInputText.MaxLength = ((System.Nullable<int>)(1000)).Value;
                _txaInputText.Rows = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<short>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(((short)(5)))));
                // A node identifier is attached only when there is a note in edition and its
                // content is non-null and enabled. Otherwise the content keeps whatever NodeId it
                // already had.
                if (((Model.NoteInEdition.HasValue 
                            && (Model.NoteInEdition.Value.Content != null 
                            && Model.NoteInEdition.Value.Content.IsEnabled))))
                {
                    // The identifier wraps the content node and takes the text area's name, which
                    // links the content node to the field named "txaInputText".
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier idContent = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.NoteInEdition.Value.Content);
                    idContent.Name = "txaInputText";
                    Model.NoteInEdition.Value.Content.NodeId = idContent;
                }
            }
        }
        
        /// <summary>
        /// Builds row 2 of the main table once, with a single cell; the row builder sets this field
        /// before calling the cell builder, so the cell can take the row as its parent.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Element()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrRow2 == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2";
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableRow2Cell2Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2);
            }
        }
    }
}
#pragma warning restore 1591
