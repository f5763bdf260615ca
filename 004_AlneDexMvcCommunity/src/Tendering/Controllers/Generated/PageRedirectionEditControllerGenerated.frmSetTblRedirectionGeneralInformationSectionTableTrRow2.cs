/*
 * Builds part of the page-redirection edit form as a tree of view elements held in protected
 * fields of this controller: the ActiveUntil date-time box and a third cell in row 2, row 3 with
 * one wide cell holding a spacer div, and row 4 with its first two cells, the recurrence label and
 * the recurrence radio group. Each Initialize method is guarded by a null check, so an element is
 * built once per controller instance and later calls do nothing. Rows and cells are built
 * top-down: a row creates itself, then calls its cells' initializers and adds the fields they
 * filled, and each cell does the same for its children. Parent links are read from the parent's
 * field when the child is built, so a parent must be initialized before its children. The
 * date-time box also reads from and writes to the model's CurrentPageRedirection.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;

    using System.Web;
    using System.Web.UI;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Attachment;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.StateMachines;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    public abstract partial class PageRedirectionEditControllerGenerated : CommunityControllerBase<PageRedirectionEditModel>
    {
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTable with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable' on design time
        /// </summary>
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTableRow with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow2' on design time
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2;
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewLabel with Id 'lblActiveUntilLabel' on design time
        /// </summary>
        protected MVCViewLabel _lblActiveUntilLabel;
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTableCell with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow2_tdCell2' on design time
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2;
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewDateTimeBox with Id 'dtmbActiveUntil' on design time
        /// </summary>
        protected MVCViewDateTimeBox _dtmbActiveUntil;

        /// <summary>
        /// Creates the ActiveUntil date-time box, binds it to the ActiveUntil node of the current
        /// page redirection, links its label and sets its working-hours flag. If the model has a
        /// redirection whose ActiveUntil node is present and enabled, it also stamps a node
        /// identifier onto that model node.
        /// </summary>
        public virtual void InitializeActiveUntilElement()
        {
            // The null guard makes the method idempotent, so every step below, including the write
            // back to the model, runs only the first time.
            if (this._dtmbActiveUntil == null)
            {
                // One wrapper instance is passed to both HelpText and Title below, so the two
                // properties refer to the same object.
                StringValueWrapper _stringValueWrapper01 = new StringValueWrapper("");
                
                // The constructor argument is the sentence code for this element, the same text
                // that is later set as SentenceCode on the node identifier. ParentElement reads
                // the row 2 cell 2 field as it stands at this moment, so that cell should already
                // exist when this runs.
                this._dtmbActiveUntil = new MVCViewDateTimeBox("Community.Tendering.PageRedirectionEdit.dtmbActiveUntil")
                                            {
                                                Controller = this, 
                                                Id = "dtmbActiveUntil", 
                                                Name = "dtmbActiveUntil", 
                                                ValueNode = () => {
                                                                        // ValueNode is a lambda, so it reads the model again
                                                                        // each time it is invoked. Value, set further down,
                                                                        // is read once at construction and keeps that node.
                                                                        return this.Model.CurrentPageRedirection.Value.ActiveUntil;
                                                                    }
, 
                                                ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2, 
                                                HelpText = _stringValueWrapper01, 
                                                Title = _stringValueWrapper01, 
                                                Value = this.Model.CurrentPageRedirection.Value.ActiveUntil};
                
                // Reads the label field at this moment; if the ActiveUntil label has not been
                // initialized before this method, the box is linked to null.
                this._dtmbActiveUntil.AssociatedLabel = this._lblActiveUntilLabel;
                // ValidateWorkingHours is evaluated once here, with the box and the key
                // "Model_CurrentPageRedirection_ActiveUntil", and the resulting boolean is
                // wrapped. It needs the finished box, so it must follow the construction above; a
                // later change to whatever it checks is not reflected unless the box is rebuilt.
                this._dtmbActiveUntil.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbActiveUntil, "Model_CurrentPageRedirection_ActiveUntil"));
                
                // All three conditions must hold before the identifier is attached: a redirection
                // is present, its ActiveUntil node is not null and that node is enabled. If any
                // one fails, the node keeps whatever NodeId it already had.
                if (this.Model.CurrentPageRedirection.HasValue && this.Model.CurrentPageRedirection.Value.ActiveUntil != null && this.Model.CurrentPageRedirection.Value.ActiveUntil.IsEnabled)
                {
                    // The identifier is built around the ActiveUntil model node itself and is then
                    // given a name, a label and a sentence code.
                    MVCViewElementNodeIdentifier _dtmbActiveUntil_txt_dtmbActiveUntil_txt_dtmbActiveUntilMVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentPageRedirection.Value.ActiveUntil);
                    // The "_txt" suffix sets this identifier's name apart from the element's own
                    // Id "dtmbActiveUntil".
                    _dtmbActiveUntil_txt_dtmbActiveUntil_txt_dtmbActiveUntilMVCViewElementNodeIdentifier.Name = "dtmbActiveUntil_txt";
                    _dtmbActiveUntil_txt_dtmbActiveUntil_txt_dtmbActiveUntilMVCViewElementNodeIdentifier.Label = new StringValueWrapper("Active Until");
                    // This is the same sentence code that was passed to the MVCViewDateTimeBox
                    // constructor above.
                    _dtmbActiveUntil_txt_dtmbActiveUntil_txt_dtmbActiveUntilMVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.PageRedirectionEdit.dtmbActiveUntil");
                    // Storing the identifier on the model node lets code that holds the node reach
                    // the name, label and sentence code assigned here.
                    this.Model.CurrentPageRedirection.Value.ActiveUntil.NodeId = _dtmbActiveUntil_txt_dtmbActiveUntil_txt_dtmbActiveUntilMVCViewElementNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTableCell with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow2_tdCell3' on design time
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell3;

        /// <summary>
        /// Creates the third cell of row 2 with the Validation CSS class. Unlike the other cells
        /// here it gets no ChildElements collection and adds no children.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow2Cell3Element() {
            // The null guard keeps the cell from being rebuilt, so its references stay the same
            // across repeated calls.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell3 == null)
            {
                // ParentElement takes the row 2 field as it stands now, so row 2 must be built
                // before this cell for the link to be set.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell3 = new MVCViewTableCell()
                                                                                          {
                                                                                              Controller = this, 
                                                                                              Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow2_tdCell3", 
                                                                                              CssClass = "Validation", 
                                                                                              ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2};
            }
        }
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTableRow with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow3' on design time
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3;

        /// <summary>
        /// Creates row 3 under the general-information table, then builds its single cell and adds
        /// it to the row's Cells collection.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow3Element() {
            // Because the row is built only once, its cell is added only once; a second call skips
            // both the construction and the Add.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3 == null)
            {
                // The table field is read for ParentElement here, so the table must already exist.
                // Cells starts empty and receives cell 1 below.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3 = new MVCViewTableRow()
                                                                                   {
                                                                                       Controller = this, 
                                                                                       Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow3", 
                                                                                       ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable, 
                                                                                       Cells = new MVCViewTableCellCollection()
                                                                                   };
                // The cell initializer runs after the row is assigned because the cell reads the
                // row 3 field as its parent; called before that, the cell would get a null parent.
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow3Cell1Element();
                // The initializer above fills this field, so it is added to Cells only after that
                // call.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTableCell with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow3_tdCell1' on design time
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3TdCell1;

        /// <summary>
        /// Creates the only cell of row 3, spanning three columns, and puts the spacer div inside
        /// it.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow3Cell1Element() {
            // Guarded so that the div is created and added to ChildElements only once.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3TdCell1 == null)
            {
                // A span of 3 lets this single cell stretch across a row of three cells, such as
                // row 4, which builds cells 1 to 3. ChildElements starts empty and receives the
                // div below.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3TdCell1 = new MVCViewTableCell()
                                                                                    {
                                                                                        Controller = this, 
                                                                                        Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow3_tdCell1", 
                                                                                        ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3, 
                                                                                        ColumnSpan = new IntValueWrapper(3),
                                                                                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                                                                    };
                // The div reads this cell's field as its parent, so the cell must be assigned
                // before this call.
                this.InitializeDivRecurrenceMarginTopElement();
                // The field filled by the call above is added here, making the div the cell's only
                // child.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3TdCell1.ChildElements.Add(this._divDivRecurrenceMarginTop);
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewDiv with Id 'divDivRecurrenceMarginTop' on design time
        /// </summary>
        protected MVCViewDiv _divDivRecurrenceMarginTop;

        /// <summary>
        /// Creates the spacer div that sits inside row 3's cell and gives it an inline top margin.
        /// </summary>
        public virtual void InitializeDivRecurrenceMarginTopElement() {
            // Guarded so that the style attribute is set only on the first call.
            if (this._divDivRecurrenceMarginTop == null)
            {
                // Parent is row 3 cell 1, read from its field at this moment; when the method is
                // called from that cell's initializer the field has already been assigned.
                this._divDivRecurrenceMarginTop = new MVCViewDiv()
                                    {
                                        Controller = this, 
                                        Id = "divDivRecurrenceMarginTop", 
                                        ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3TdCell1
                                    };
                // The style is added through AddAttributes with keys and values wrapped in
                // StringValueWrapper. The !important flag lets the 8px top margin win over margin
                // rules set elsewhere in style sheets.
                this._divDivRecurrenceMarginTop.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top: 8px!important;");
            }
        }
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTableRow with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow4' on design time
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4;

        /// <summary>
        /// Creates row 4 and fills it, in order, with its three cells; each initializer fills a
        /// field that is then added to Cells.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow4Element() {
            // The guard stops a second call from adding the three cells again and leaving
            // duplicates in the collection.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4 == null)
            {
                // Row 4 uses the same general-information table field as its parent as row 3 does,
                // so both rows end up under the same table.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4 = new MVCViewTableRow()
                                                                                   {
                                                                                       Controller = this, 
                                                                                       Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow4", 
                                                                                       ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable, 
                                                                                       Cells = new MVCViewTableCellCollection()
                                                                                   };
                // Cell 1, the label cell, is built and added first, so it comes first in Cells.
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow4Cell1Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell1);
                // Cell 2, which holds the recurrence radio group, is built and added second.
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow4Cell2Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell2);
                // Cell 3 is built and added last. Its initializer must leave the row 4 cell 3
                // field set; otherwise null is added to Cells.
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow4Cell3Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell3);
            }
        }
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTableCell with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow4_tdCell1' on design time
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell1;

        /// <summary>
        /// Creates row 4's first cell with the Label CSS class and puts the recurrence label inside
        /// it.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow4Cell1Element() {
            // The guard keeps both the cell and its single child from being created twice.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell1 == null)
            {
                // ChildElements starts empty here; the label is added below once it exists.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell1 = new MVCViewTableCell()
                                                                                    {
                                                                                        Controller = this, 
                                                                                        Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow4_tdCell1", 
                                                                                        CssClass = "Label", 
                                                                                        ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4,
                                                                                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                                                                    };
                // The label reads this cell's field as its parent, so this call must come after
                // the cell is assigned above.
                this.InitializeRecurrenceLabelElement();
                // Adds the label built by the call above as the cell's only child.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell1.ChildElements.Add(this._lblRecurrenceLabel);
            }
        }
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewLabel with Id 'lblRecurrenceLabel' on design time
        /// </summary>
        protected MVCViewLabel _lblRecurrenceLabel;

        /// <summary>
        /// Creates the label for the recurrence radio group, registers the screen code and, when
        /// the label text is a format wrapper, writes its format values into a data attribute.
        /// </summary>
        public virtual void InitializeRecurrenceLabelElement() {
            // Everything below, including the screen-code registration, runs only the first time.
            if (this._lblRecurrenceLabel == null)
            {
                // The screen code is added through AddIfNew rather than a plain add, so other
                // initializers on this screen can register the same code.
                this.IncludedScreenCodes.AddIfNew("Community.Tendering.PageRedirectionEdit");
                // The sentence code ends in rdbgRecurrence, and AssociatedElementId names the same
                // element, tying the label to the radio group held in row 4 cell 2. The literal
                // "Recurrence" is the text given to the label.
                this._lblRecurrenceLabel = new MVCViewLabel("Community.Tendering.PageRedirectionEdit.rdbgRecurrence")
                                               {
                                                   Controller = this, 
                                                   Id = "lblRecurrenceLabel", 
                                                   ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell1, 
                                                   AssociatedElementId = "rdbgRecurrence", 
                                                   Text = new StringValueWrapper("Recurrence")
                                               };
                // The branch runs only when the label's Text returns a StringFormatValueWrapper;
                // for any other wrapper no data-sentencevalues attribute is written.
                if (this._lblRecurrenceLabel.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous key/value pair per format value, keeping the order of
                    // Values.
                    List<object> _instance = new List<object>();
                    StringFormatValueWrapper _stringFormatValueWrapper = this._lblRecurrenceLabel.Text as StringFormatValueWrapper;
                    
                    // For example, Values with two entries, the first holding "Weekly" and the
                    // second holding nothing, gives two pairs: value "Weekly" and then value
                    // string.Empty, each with key string.Empty.
                    foreach (IValueWrapper<string> localizedText in _stringFormatValueWrapper.Values)
                    {
                        // An entry without a value becomes string.Empty, so the list always has
                        // one pair per entry and the positions of later entries do not shift.
                        _instance.Add(new {key = string.Empty, value = localizedText.HasValue ? localizedText.Value : string.Empty});
                    }
                    
                    // The pairs are serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues attribute. This uses Attributes, not the
                    // AddAttributes collection used for the spacer div.
                    this._lblRecurrenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_instance);
                }
            }
        }
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTableCell with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow4_tdCell2' on design time
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell2;

        /// <summary>
        /// Creates row 4's second cell with the Field CSS class and puts the recurrence radio group
        /// inside it.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow4Cell2Element() {
            // The guard stops the radio group from being added to ChildElements a second time.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell2 == null)
            {
                // The row 4 field is read for ParentElement, so row 4 must be assigned before this
                // runs; its initializer does that before calling here.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell2 = new MVCViewTableCell()
                                                                                    {
                                                                                        Controller = this, 
                                                                                        Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow4_tdCell2", 
                                                                                        CssClass = "Field", 
                                                                                        ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4,
                                                                                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                                                                    };
                // The radio group initializer is called after the cell exists, so the group can
                // take this cell as its parent.
                this.InitializeRecurrenceElement();
                // Adds the field filled by the call above. If that call leaves the field null,
                // null is added as the cell's child.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell2.ChildElements.Add(this._rdbgRecurrence);
            }
        }
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewRadioButtonGroup with Id 'rdbgRecurrence' on design time
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRecurrence;
        
        /// <summary>
        /// Field that holds the value for the MVCControl MVCViewTableCell with Id 'frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow4_tdCell3' on design time
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell3;
    }
}
