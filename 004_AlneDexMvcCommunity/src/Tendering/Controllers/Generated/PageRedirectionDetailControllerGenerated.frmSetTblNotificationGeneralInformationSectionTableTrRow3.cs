/*
 * Builds part of a form's view-element tree: row 3 holds a single cell with a spacer div, row 4
 * holds a label cell, a radio-group cell and a validation cell, and row 5 holds its first cell.
 * Every Initialize method builds its element only while the backing field is null, points it at
 * its parent through ParentElement, then calls the Initialize method of each child and adds that
 * child to its own collection. A parent is assigned to its field before its children are
 * initialized, which gives each child a parent reference to read. The radio group reads
 * Model.CurrentRedirection.Value.Recurrence and builds its buttons from
 * Model.RecurrenceTypeEnumList, and it relies on the recurrence label being built first.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Logging.Aspects;
using Fenlalio.CommonLibrary.Common.Logging.Levels;
using Fenlalio.CommonLibrary.Common.Logging.Logger;
using Fenlalio.CommonLibrary.Common.MultiLanguage;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.AbstractGridModel.Filters;
using Fenlalio.CommonLibrary.MvcLib.AbstractGridModel.Sorting;
using Fenlalio.CommonLibrary.MvcLib.ActionLanguageElements;
using Fenlalio.CommonLibrary.MvcLib.ClientFileModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HTMLRendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MvcValidationMap;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementNodeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated 
{
    /// <summary>
    /// <para type="description">This is partial class of PageRedirectionDetailController containing generated code.</para></summary>
	public abstract partial class PageRedirectionDetailControllerGenerated : CommunityControllerBase<PageRedirectionDetailModel>
    {
        #region viewElements private fields
        /// <summary>
        /// Row 3 of the section table; it is only read here as the parent of its first cell, so it
        /// must be assigned before that cell is built.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3;
        /// <summary>
        /// Single cell of row 3 that holds the spacer div; it spans three columns, the width of the
        /// three-cell row 4.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1;
        /// <summary>
        /// Spacer div inside row 3's cell; it only carries an inline top-margin style.
        /// </summary>
        protected MVCViewDiv _divDivRecurrenceMarginTop;
        /// <summary>
        /// Row 4 of the section table, holding the label, radio-group and validation cells in that
        /// order.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell1;
        /// <summary>
        /// Caption for the recurrence radio group; the group links back to it through
        /// AssociatedLabel.
        /// </summary>
        protected MVCViewLabel _lblRecurrenceLabel;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell2;
        /// <summary>
        /// Read-only radio group showing the current redirection's recurrence type; null until
        /// InitializeRecurrenceElement runs.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRecurrence;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell3;
        /// <summary>
        /// Row 5 of the section table; only its first cell is built here.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5TdCell1;
		#endregion

        #region Init methods
        /// <summary>
        /// Initializes <see cref="_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1"/> element
        /// <para>Id of element : frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow3_tdCell1</para>
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow3Cell1Element()
        {
            // The null check makes the method idempotent, and it lets a derived controller assign
            // its own cell beforehand to replace this one.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1 == null)
            {
				// ParentElement reads the row 3 field as it is right now, so if row 3 has not been
				// built yet the cell keeps a null parent.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow3_tdCell1",
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3,
					ColumnSpan = new IntValueWrapper(3)
				};
				// The child collection must exist before the div is added to it just below.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Runs after the cell is stored in its field, so the div's ParentElement picks
                    // up this cell and not null.
                    this.InitializeDivRecurrenceMarginTopElement();
                    // If a derived class had already set the div field, the method above keeps it,
                    // and that instance is the one added here.
                    this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1.ChildElements.Add(_divDivRecurrenceMarginTop);
				// ColumnSpan is set again after the children are added, with the same value of 3
				// that the initializer gives.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes <see cref="_divDivRecurrenceMarginTop"/> element
        /// <para>Id of element : divDivRecurrenceMarginTop</para>
        /// </summary>
        public virtual void InitializeDivRecurrenceMarginTopElement()
        {
            // Only builds the div once; when called on its own before the row 3 cell exists, the
            // div's parent stays null.
            if (this._divDivRecurrenceMarginTop == null)
            {
				// The div has no child collection; it serves only as styled spacing.
				this._divDivRecurrenceMarginTop = new MVCViewDiv()
				{
					Controller = this,
					Id = "divDivRecurrenceMarginTop",
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1
				};
				// Adds an inline style attribute, and the !important flag makes the 8px top margin
				// win over other stylesheet rules.
				this._divDivRecurrenceMarginTop.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top: 8px!important;");
            }
        }

        /// <summary>
        /// Initializes <see cref="_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4"/> element
        /// <para>Id of element : frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow4</para>
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow4Element()
        {
            // Skipped once the row exists, so calling this again does not add the three cells a
            // second time.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4 == null)
            {
				// The parent is the section table field, which must already be built for the row
				// to be linked to it.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow4",
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable
				};
				// A fresh cell collection is created, and the three cells are added in display
				// order: label, field, validation.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4.Cells = new MVCViewTableCellCollection();
                    // The label cell comes first because building it also builds the recurrence
                    // label, which the radio group in the next cell uses as its AssociatedLabel.
                    this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow4Cell1Element();
                    this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell1);
                    // By this point the label exists, so the radio group built inside this call
                    // can link to it.
                    this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow4Cell2Element();
                    this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell2);
                    // The validation cell gets no children here.
                    this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow4Cell3Element();
                    this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell3);
            }
        }

        /// <summary>
        /// Initializes <see cref="_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell1"/> element
        /// <para>Id of element : frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow4_tdCell1</para>
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow4Cell1Element()
        {
            // Lazy guard; the cell and its label are built together on the first call only.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell1 == null)
            {
				// The "Label" CSS class marks this as the caption column of the row.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4
				};
				// Created before the label is initialized so the label can be added right after.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Builds the label with this cell already in its field, so the label's
                    // ParentElement is set.
                    this.InitializeRecurrenceLabelElement();
                    this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell1.ChildElements.Add(_lblRecurrenceLabel);
            }
        }

        /// <summary>
        /// Initializes <see cref="_lblRecurrenceLabel"/> element
        /// <para>Id of element : lblRecurrenceLabel</para>
        /// </summary>
        public virtual void InitializeRecurrenceLabelElement()
        {
            // Only builds the label and registers its screen code when the field is still null.
            if (this._lblRecurrenceLabel == null)
            {
                // Registers the screen code that prefixes the label's sentence code; AddIfNew
                // keeps the list free of repeat entries when several elements register the same
                // code.
                this.IncludedScreenCodes.AddIfNew("Community.Tendering.PageRedirectionDetail");
				// The sentence code is the same one the radio group uses, and AssociatedElementId
				// matches the group's Id "rdbgRecurrence", which ties caption and control together
				// in the rendered page.
				this._lblRecurrenceLabel = new MVCViewLabel("Community.Tendering.PageRedirectionDetail.rdbgRecurrence")
				{
					Controller = this,
					Id = "lblRecurrenceLabel",
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell1,
					AssociatedElementId = "rdbgRecurrence"
				};
				// Assigns the literal caption text shown for the label.
				this._lblRecurrenceLabel.Text = new StringValueWrapper("Recurrence");
				// The sentence-values attribute is emitted only when the text is a format wrapper
				// that carries placeholder values.
				if (this._lblRecurrenceLabel.Text is StringFormatValueWrapper)
				{
					// Collects one anonymous Name/Value pair per format value to serialize later.
					var sAttribute = new List<object>();
					var str = this._lblRecurrenceLabel.Text as StringFormatValueWrapper;
					// Walks the format values in order, so their position in the JSON matches
					// their position in the format.
					foreach(var s in str.Values)
					{
						// A value with no content becomes an empty string, so the serialized array
						// has the same length as the values list; Name is always empty.
						sAttribute.Add(new {Name = string.Empty, Value = s.HasValue ? s.Value : string.Empty});
					}
                    // The pairs are serialized with the HTML-attribute helper into a
                    // data-sentencevalues attribute on the label.
                    this._lblRecurrenceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sAttribute);
				}
            }
        }

        /// <summary>
        /// Initializes <see cref="_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell2"/> element
        /// <para>Id of element : frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow4_tdCell2</para>
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow4Cell2Element()
        {
            // Builds the field cell and its radio group once.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell2 == null)
            {
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow4_tdCell2",
					CssClass = "Field",
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4
				};
				// Created before the radio group is initialized so it can receive the group just
				// below.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The group needs this cell as its parent and the recurrence label as
                    // AssociatedLabel, so both must already be set when this runs.
                    this.InitializeRecurrenceElement();
                    this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell2.ChildElements.Add(_rdbgRecurrence);
            }
        }

        /// <summary>
        /// Initializes <see cref="_rdbgRecurrence"/> element
        /// <para>Id of element : rdbgRecurrence</para>
        /// </summary>
        public virtual void InitializeRecurrenceElement()
        {
            // The whole setup, including the NodeId assignment on the model, runs only on the
            // first call.
            if (this._rdbgRecurrence == null)
            {
				// A single wrapper instance is shared by HelpText and Title, so both always show
				// the same text.
				var value = new StringValueWrapper("");
				// ValueNode is a lambda, so the model's current redirection is read when the value
				// is requested and not while the group is built; the group is disabled and lays
				// out its buttons vertically.
				var rdbgRecurrence = new MVCViewRadioButtonGroup("Community.Tendering.PageRedirectionDetail.rdbgRecurrence")
				{
					Controller = this,
					Id = "rdbgRecurrence",
					Name = "rdbgRecurrence",
					ValueNode = () => base.Model.CurrentRedirection.Value.Recurrence,
                    IsEnabled = false,
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell2,
					HelpText = value,
					Title = value,
					DisplayVertical = true
				};
				// The group is stored in its field before the label link and item creator are set,
				// so they are attached to the stored instance.
				this._rdbgRecurrence = rdbgRecurrence;
                // Copies the label reference as it is now; if InitializeRecurrenceLabelElement has
                // not run, AssociatedLabel stays null.
                this._rdbgRecurrence.AssociatedLabel = this._lblRecurrenceLabel;
				// The item creator turns each node of Model.RecurrenceTypeEnumList into one radio
				// button, so the number of buttons equals the number of nodes in that list.
				this._rdbgRecurrence.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<RecurrenceTypeValueNode, global::AlneDex.Services.Community.Contracts.Tendering.RecurrenceTypeDataContract?>
				(
					base.Model.RecurrenceTypeEnumList,
					(RecurrenceTypeValueNode itemRecurrence) =>
					{ 
						// Each button gets its own sentence code from the enum value's name; the
						// text is that name and the submitted value is the underlying integer, so
						// a value whose integer is 2 posts "2". Casting Value.Value requires each
						// item to carry a value, or the nullable access throws. A button is
						// checked only when the current recurrence has a value equal to the item's
						// value.
						return new MVCViewRadioButton("Community.Tendering.RecurrenceType." + itemRecurrence.Value.ToString())
						{
							Text = new StringValueWrapper(itemRecurrence.Value.ToString()),
							Value = new StringValueWrapper(((int)itemRecurrence.Value.Value).ToString()),
							Checked = base.Model.CurrentRedirection.Value.Recurrence.HasValue && base.Model.CurrentRedirection.Value.Recurrence.Value.Equals(itemRecurrence.Value)
						};
					}
				);
                 // Registers the screen code that prefixes the per-button sentence codes built
                 // above.
                 this.IncludedScreenCodes.AddIfNew("Community.Tendering.RecurrenceType");
                // A NodeId is attached only when a current redirection exists, its recurrence node
                // is not null and that node is enabled; otherwise the model node stays as it is.
                // This IsEnabled is the node's flag, separate from the group's IsEnabled = false.
                if (base.Model.CurrentRedirection.HasValue && !object.ReferenceEquals(base.Model.CurrentRedirection.Value.Recurrence, null) && base.Model.CurrentRedirection.Value.Recurrence.IsEnabled)
                {
					// The identifier wraps the recurrence node and is given the same name, label
					// text and sentence code as the group and its label, linking the model node
					// back to this control.
					var nodeIdentifierModel = new MVCViewElementNodeIdentifier(base.Model.CurrentRedirection.Value.Recurrence);
					nodeIdentifierModel.Name = "rdbgRecurrence";
					nodeIdentifierModel.Label = new StringValueWrapper("Recurrence");
					nodeIdentifierModel.SentenceCode = new StringValueWrapper("Community.Tendering.PageRedirectionDetail.rdbgRecurrence");
					// Writing NodeId changes the model node itself, not only the view element.
					base.Model.CurrentRedirection.Value.Recurrence.NodeId = nodeIdentifierModel;
                }
			}
        }

        /// <summary>
        /// Initializes <see cref="_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell3"/> element
        /// <para>Id of element : frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow4_tdCell3</para>
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow4Cell3Element()
        {
            // The validation cell is built once and, unlike the other cells here, gets no child
            // collection.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell3 == null)
            {
				// The "Validation" CSS class marks the third column of row 4.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow4_tdCell3",
					CssClass = "Validation",
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4
				};
            }
        }

        /// <summary>
        /// Initializes <see cref="_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5"/> element
        /// <para>Id of element : frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow5</para>
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow5Element()
        {
            // Lazy guard, so repeated calls do not add row 5's cell again.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5 == null)
            {
				// Row 5 hangs off the same section table as row 4, so that table must already be
				// built for the link to be set.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow5",
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable
				};
				// The cell collection is created before the first cell is built and added.
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5.Cells = new MVCViewTableCellCollection();
                    // Builds row 5's first cell after the row is stored in its field, so the cell
                    // can take the row as its parent.
                    this.InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow5Cell1Element();
                    this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5TdCell1);
            }
        }
        #endregion
    }
}
