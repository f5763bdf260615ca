namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Helpers;

    // !!! DO NOT MODIFY !!!
    // ---------------------
    // AUTO-GENERATED FILE
    // ---------------------
    // !!! DO NOT MODIFY !!!

    /// <summary>
    /// Controller: TaskEditSelectOwnerProcedureTeamSupportControllerGenerated
    /// </summary>
    public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel>
    {
        #region Constructors

        // No constructor for abstract class

        /// <summary>
        /// Fires if the (Table) Cell Element _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3 is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell3Element()
        {
            // Cond Statement

            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3 == null)
            {
                // Constructs the View Element

                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this, // MVCControllerBase
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell3", //
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2 // MVCViewTableRow
                };
            }
        }

        /// <summary>
        /// Fires if the Table Element _tblUsersTable is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableElement()
        {
            // Cond Statement

            if (_tblUsersTable == null)
            {
                // Constructs the View Element

                _tblUsersTable = new MVCViewTable()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable", //
                    CssClass = "Form", //
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.SelectedRecipientType.HasValue && object.Equals(Model.SelectedRecipientType.Value, "USER")), // (bool?)
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1 // MVCViewTableCell
                };

                // Constructs the Child Elements Collection

                _tblUsersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // DataModel -> ViewElement (Composite Element) Children

                // Table > Rows

                // UsersTable_TrRowTitle

                InitializeUsersTableRowTitleElement();
                // Each child is initialized before it is added. This order matters because the
                // Initialize methods only build the element when its field is null, so the field
                // is set by the time Add reads it. If the call were dropped and nothing else had
                // built the row, a null would be added to the collection.
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowTitle);

                // UsersTable_TrRowSeparator

                InitializeUsersTableRowSeparatorElement();
                // The add order here is the render order of the rows: title, separator, search
                // row, separator, second row, separator. Moving an Add moves the row on the page.
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowSeparator);

                // UsersTable_TrRow1

                InitializeUsersTableRow1Element();
                // This search row, and so the "User Name" search, sits inside tblUsersTable. It is
                // hidden together with the table whenever SelectedRecipientType is not the string
                // "USER".
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRow1);

                // UsersTable_TrRowSeparator2

                InitializeUsersTableRowSeparator2Element();
                // Separator rows are separate element instances with distinct ids (trRowSeparator,
                // trRowSeparator2, trRowSeparator3). One instance cannot be reused because each
                // element holds a single ParentElement.
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowSeparator2);

                // UsersTable_TrRow2

                InitializeUsersTableRow2Element();
                // The second row is built by its own Initialize method. It is not shown here, so
                // only its position in the table is fixed by this line.
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRow2);

                // UsersTable_TrRowSeparator3

                InitializeUsersTableRowSeparator3Element();
                // This is the last child in the table. Rows added later by overrides or partial
                // code would render after this separator.
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowSeparator3);
            }
        }

        /// <summary>
        /// Fires if the (Table) Row Element _tblUsersTableTrRowTitle is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableRowTitleElement()
        {
            // Cond Statement

            if (_tblUsersTableTrRowTitle == null)
            {
                // Constructs the View Element

                _tblUsersTableTrRowTitle = new MVCViewTableRow()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable_trRowTitle", //
                    ParentElement = _tblUsersTable // MVCViewTable
                };

                // Constructs the DataModel Cells Collection

                _tblUsersTableTrRowTitle.Cells = new MVCViewTableCellCollection();

                // Table_TrRowTitle > Cells

                // UsersTable_TrRowTitle_tdCell1

                InitializeUsersTableRowTitleCell1Element();
                // The title row has exactly one cell. The cell's ParentElement is this row, so the
                // row field must already be assigned, which it is above, before the cell
                // initializer runs.
                this._tblUsersTableTrRowTitle.Cells.Add(this._tblUsersTableTrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// Fires if the (Table) Cell Element _tblUsersTableTrRowTitleTdCell1 is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableRowTitleCell1Element()
        {
            // Cond Statement

            if (_tblUsersTableTrRowTitleTdCell1 == null)
            {
                // Constructs the View Element

                _tblUsersTableTrRowTitleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable_trRowTitle_tdCell1", //
                    ParentElement = _tblUsersTableTrRowTitle // MVCViewTableRow
                };

                // Constructs the Child Elements Collection

                _tblUsersTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // DataModel -> ViewElement (Composite Element) Children

                // Span [Show]

                InitializeSelectUserYouWantToAssignTheTaGenElement();
                // The span is created with ParentElement set to this cell. The cell field was
                // assigned above, so the span gets a non-null parent.
                this._tblUsersTableTrRowTitleTdCell1.ChildElements.Add(this._spnSelectUserYouWantToAssignTheTaGen);
            }
        }

        /// <summary>
        /// Fires if the Generic Span Element _spnSelectUserYouWantToAssignTheTaGen is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeSelectUserYouWantToAssignTheTaGenElement()
        {
            // Cond Statement

            if (_spnSelectUserYouWantToAssignTheTaGen == null)
            {
                // Constructs the Value Wrappers

                var spnSelectUserYouWantToAssignTheTaGenValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select user you want to assign the task");

                // Constructs the View Element

                _spnSelectUserYouWantToAssignTheTaGen = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.spnSelectUserYouWantToAssignTheTaGen")
                {
                    Controller = this, // MVCControllerBase
                    Id = "spnSelectUserYouWantToAssignTheTaGen", //
                    ParentElement = _tblUsersTableTrRowTitleTdCell1, // MVCViewTableCell
                    HelpText = spnSelectUserYouWantToAssignTheTaGenValue, // IValueWrapper
                    Title = spnSelectUserYouWantToAssignTheTaGenValue, // IValueWrapper
                    Text = spnSelectUserYouWantToAssignTheTaGenValue // IValueWrapper
                };

                // Metadata-specific (Generic Span)

                if (this._spnSelectUserYouWantToAssignTheTaGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // This block only runs when Text is a StringFormatValueWrapper. Text is
                    // assigned a plain StringValueWrapper just above, so with the shown
                    // construction it is skipped unless Text has been replaced, for example by an
                    // override.
                    var sentenceDefinitions = new List<object>();
                    // The "as" cast cannot yield null here, because the "is" check above already
                    // confirmed the type.
                    var dataSentenceValues = this._spnSelectUserYouWantToAssignTheTaGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // There is one sentence definition per format value, in the same order, so the
                    // client can match them positionally. An empty Values list serializes to an
                    // empty JSON array.
                    foreach (var wrapper in dataSentenceValues.Values)
                    {
                        // A wrapper without a value is sent as an empty string rather than null,
                        // so every entry in the array carries a string Value. PropertyName is
                        // always empty here.
                        sentenceDefinitions.Add(new { PropertyName = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    // The list is serialized through the HTML-attribute helper because the JSON is
                    // placed inside an attribute value. Quotes in the text must not end the
                    // attribute early. Assigning through the indexer overwrites any earlier
                    // data-sentencevalues value.
                    this._spnSelectUserYouWantToAssignTheTaGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceDefinitions);
                }
            }
        }

        /// <summary>
        /// Fires if the (Table) Row Element _tblUsersTableTrRowSeparator is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableRowSeparatorElement()
        {
            // Cond Statement

            if (_tblUsersTableTrRowSeparator == null)
            {
                // Constructs the View Element

                _tblUsersTableTrRowSeparator = new MVCViewTableRow()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable_trRowSeparator", //
                    ParentElement = _tblUsersTable // MVCViewTable
                };

                // Constructs the DataModel Cells Collection

                _tblUsersTableTrRowSeparator.Cells = new MVCViewTableCellCollection();

                // Table_TrRowSeparator > Cells

                // UsersTable_TrRowSeparator_tdCell1

                InitializeUsersTableRowSeparatorCell1Element();
                // The separator row holds one cell and no content. It only spaces the rows
                // visually, and its presence relies on the element being rendered even when empty.
                this._tblUsersTableTrRowSeparator.Cells.Add(this._tblUsersTableTrRowSeparatorTdCell1);
            }
        }

        /// <summary>
        /// Fires if the (Table) Cell Element _tblUsersTableTrRowSeparatorTdCell1 is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableRowSeparatorCell1Element()
        {
            // Cond Statement

            if (_tblUsersTableTrRowSeparatorTdCell1 == null)
            {
                // Constructs the View Element

                _tblUsersTableTrRowSeparatorTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable_trRowSeparator_tdCell1", //
                    ParentElement = _tblUsersTableTrRowSeparator // MVCViewTableRow
                };
            }
        }

        /// <summary>
        /// Fires if the (Table) Row Element _tblUsersTableTrRow1 is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableRow1Element()
        {
            // Cond Statement

            if (_tblUsersTableTrRow1 == null)
            {
                // Constructs the View Element

                _tblUsersTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable_trRow1", //
                    ParentElement = _tblUsersTable // MVCViewTable
                };

                // Constructs the DataModel Cells Collection

                _tblUsersTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Table_TrRow1 > Cells

                // UsersTable_TrRow1_tdCell1

                InitializeUsersTableRow1Cell1Element();
                // The search row has a single cell, which holds the nested search-widget table.
                this._tblUsersTableTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Fires if the (Table) Cell Element _tblUsersTableTrRow1TdCell1 is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1Element()
        {
            // Cond Statement

            if (_tblUsersTableTrRow1TdCell1 == null)
            {
                // Constructs the View Element

                _tblUsersTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable_trRow1_tdCell1", //
                    ParentElement = _tblUsersTableTrRow1 // MVCViewTableRow
                };

                // Constructs the Child Elements Collection

                _tblUsersTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // DataModel -> ViewElement (Composite Element) Children

                // Table [EUC_10-12-2018_08-23-51]

                InitializeUsersTableRow1Cell1SearchWidgetElement();
                // The search widget is its own MVCViewTable nested in this cell. Its rows are
                // added to the nested table's ChildElements, not to tblUsersTable.
                this._tblUsersTableTrRow1TdCell1.ChildElements.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidget);
            }
        }

        /// <summary>
        /// Fires if the Table Element _tblUsersTableTrRow1TdCell1TblSearchWidget is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetElement()
        {
            // Cond Statement

            if (_tblUsersTableTrRow1TdCell1TblSearchWidget == null)
            {
                // Constructs the View Element

                _tblUsersTableTrRow1TdCell1TblSearchWidget = new MVCViewTable()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget", //
                    ParentElement = _tblUsersTableTrRow1TdCell1 // MVCViewTableCell
                };

                // Constructs the Child Elements Collection

                _tblUsersTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // DataModel -> ViewElement (Composite Element) Children

                // Table > Rows

                // UsersTable_TrRow1_tdCell1_tblSearchWidget_trRow1

                InitializeUsersTableRow1Cell1SearchWidgetRow1Element();
                // The nested widget table has one row, which carries three cells.
                this._tblUsersTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1);
            }
        }

        /// <summary>
        /// Fires if the (Table) Row Element _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Element()
        {
            // Cond Statement

            if (_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)
            {
                // Constructs the View Element

                _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1", //
                    ParentElement = _tblUsersTableTrRow1TdCell1TblSearchWidget // MVCViewTable
                };

                // Constructs the DataModel Cells Collection

                _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();

                // Table_TrRow1_TdCell1_TblSearchWidget_TrRow1 > Cells

                // UsersTable_TrRow1_tdCell1_tblSearchWidget_trRow1_tdCell1

                InitializeUsersTableRow1Cell1SearchWidgetRow1Cell1Element();
                // The three cells render left to right in add order. Cell 1 is the "Label" cell
                // holding "User Name", so it must stay first for the label to come before the
                // other cells.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);

                // UsersTable_TrRow1_tdCell1_tblSearchWidget_trRow1_tdCell2

                InitializeUsersTableRow1Cell1SearchWidgetRow1Cell2Element();
                // The second search cell is built by its own Initialize method, which is not shown
                // here. Only its position between the label cell and the third cell is fixed by
                // this line.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);

                // UsersTable_TrRow1_tdCell1_tblSearchWidget_trRow1_tdCell3

                InitializeUsersTableRow1Cell1SearchWidgetRow1Cell3Element();
                // The third cell is added last and renders rightmost in the search row.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Fires if the (Table) Cell Element _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Cell1Element()
        {
            // Cond Statement

            if (_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)
            {
                // Constructs the View Element

                _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, // MVCControllerBase
                    Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1", //
                    CssClass = "Label", //
                    ParentElement = _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 // MVCViewTableRow
                };

                // Constructs the Child Elements Collection

                _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // DataModel -> ViewElement (Composite Element) Children

                // Span [Show]

                InitializeUserNameGenElement();
                // The "User Name" span is added to the cell whose CssClass is "Label", so it takes
                // that cell's label styling.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(this._spnUserNameGen);
            }
        }

        /// <summary>
        /// Fires if the Generic Span Element _spnUserNameGen is not initialized, and initializes
        /// it. If the initialization method will not be called, the element will not be initialized.
        /// </summary>
        public virtual void InitializeUserNameGenElement()
        {
            // Cond Statement

            if (_spnUserNameGen == null)
            {
                // Constructs the Value Wrappers

                var spnUserNameGenValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Name");

                // Constructs the View Element

                _spnUserNameGen = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.spnUserNameGen")
                {
                    Controller = this, // MVCControllerBase
                    Id = "spnUserNameGen", //
                    ParentElement = _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1, // MVCViewTableCell
                    HelpText = spnUserNameGenValue, // IValueWrapper
                    Title = spnUserNameGenValue, // IValueWrapper
                    Text = spnUserNameGenValue // IValueWrapper
                };

                // Metadata-specific (Generic Span)

                if (this._spnUserNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // This only applies when Text is a StringFormatValueWrapper. With the
                    // StringValueWrapper assigned above, the block does not run unless Text is
                    // replaced elsewhere.
                    var sentenceDefinitions = new List<object>();
                    // The "is" check above guarantees that this cast succeeds and
                    // dataSentenceValues is not null.
                    var dataSentenceValues = this._spnUserNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // The order of Values decides the order of entries in the emitted array. Zero
                    // values produce "[]".
                    foreach (var wrapper in dataSentenceValues.Values)
                    {
                        // Missing values become empty strings so that no entry holds null. The
                        // anonymous type gives the JSON keys PropertyName and Value.
                        sentenceDefinitions.Add(new { PropertyName = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    // The JSON is encoded for safe placement inside an HTML attribute. Setting the
                    // key replaces any prior data-sentencevalues on this span.
                    this._spnUserNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceDefinitions);
                }
            }
        }

        #endregion
    }
}
