/*
 * Lazily builds the view-element tree for a form section where a users group or role is picked as
 * a task's owner, and the shell of a buttons table beside it. Each Initialize method checks its
 * backing field for null and, only on the first call, creates the element with the controller, an
 * id and a parent read from another field. It then calls the initializers of its children and adds
 * each child to its own collection right away, so calling a top-level method builds the whole
 * subtree beneath it. Because ParentElement is copied from a field at construction, a parent must
 * be assigned before its children's initializers run. The USERSGROUP table's visibility is a
 * delegate read against the model's selected recipient type.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<Models.ProcedureWorkflowViewModel>
    {
        #region Element Initializers

        /// <summary>
        /// Builds the USERSGROUP table and its four rows: title, separator, tree row and second
        /// separator. Children are added in that order.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableElement()
        {
            // The null guard makes a later call a no-op. The table and its children are never
            // rebuilt, so anything changed on them after the first build stays in place.
            if (_tblUSERSGROUPTable == null)
            {
                var controller = this;
                // ParentElement is read from the container cell field at this moment; if that
                // field is not yet set, the table keeps a null parent. The IsVisible delegate runs
                // whenever it is read, not now. It yields true only when SelectedRecipientType has
                // a value and that value equals the string USERSGROUP under object Equals; a
                // missing value hides the table.
                _tblUSERSGROUPTable = new MVCViewTable(null)
                {
                    Controller = controller,
                    Id = "tblUSERSGROUPTable",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedRecipientType.HasValue && Equals(Model.SelectedRecipientType.Value,@"USERSGROUP")),
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1
                };

                // The collection is created after the table field is assigned. That way the row
                // initializers called next read a non-null _tblUSERSGROUPTable as their parent.
                _tblUSERSGROUPTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs just before its Add so the field is filled. If a row
                // was already created by an earlier direct call, its initializer skips, and the
                // existing row is added with whatever parent it captured then.
                InitializeUSERSGROUPTableRowTitleElement();
                _tblUSERSGROUPTable.ChildElements.Add(_tblUSERSGROUPTableTrRowTitle);
                InitializeUSERSGROUPTableRowSeparatorElement();
                _tblUSERSGROUPTable.ChildElements.Add(_tblUSERSGROUPTableTrRowSeparator);
                InitializeUSERSGROUPTableRow2Element();
                _tblUSERSGROUPTable.ChildElements.Add(_tblUSERSGROUPTableTrRow2);
                InitializeUSERSGROUPTableRowSeparator3Element();
                _tblUSERSGROUPTable.ChildElements.Add(_tblUSERSGROUPTableTrRowSeparator3);
            }
        }

        /// <summary>
        /// Title row with a single cell that holds the instruction span.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowTitleElement()
        {
            if (_tblUSERSGROUPTableTrRowTitle == null)
            {
                var controller = this;
                _tblUSERSGROUPTableTrRowTitle = new MVCViewTableRow(null)
                {
                    Controller = controller,
                    Id = "tblUSERSGROUPTable_trRowTitle",
                    ParentElement = _tblUSERSGROUPTable
                };

                // Rows keep their children in Cells rather than ChildElements; the same holds for
                // every row in this tree.
                _tblUSERSGROUPTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                InitializeUSERSGROUPTableRowTitleCell1Element();
                _tblUSERSGROUPTableTrRowTitle.Cells.Add(_tblUSERSGROUPTableTrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// Title cell; its only child is the instruction span, created and added in that order.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowTitleCell1Element()
        {
            if (_tblUSERSGROUPTableTrRowTitleTdCell1 == null)
            {
                var controller = this;
                _tblUSERSGROUPTableTrRowTitleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = controller,
                    Id = "tblUSERSGROUPTable_trRowTitle_tdCell1",
                    ParentElement = _tblUSERSGROUPTableTrRowTitle
                };

                _tblUSERSGROUPTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectTheUsersGroupOrRoleYouWaGenElement();
                _tblUSERSGROUPTableTrRowTitleTdCell1.ChildElements.Add(_spnSelectTheUsersGroupOrRoleYouWaGen);
            }
        }

        /// <summary>
        /// Creates the instruction span under the title cell, guarded like the other initializers.
        /// </summary>
        public virtual void InitializeSelectTheUsersGroupOrRoleYouWaGenElement()
        {
            if (_spnSelectTheUsersGroupOrRoleYouWaGen == null)
            {
                var controller = this;
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // carry the same sentence.
                var helpText = new StringValueWrapper(@"Select the users group or role you want to assign the task");
                _spnSelectTheUsersGroupOrRoleYouWaGen = new MVCViewSpan(@"BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.spnSelectTheUsersGroupOrRoleYouWaGen")
                {
                    Controller = controller,
                    Id = "spnSelectTheUsersGroupOrRoleYouWaGen",
                    ParentElement = _tblUSERSGROUPTableTrRowTitleTdCell1,
                    HelpText = (IValueWrapper<string>)helpText,
                    Title = (IValueWrapper<string>)helpText,
                    Text = (IValueWrapper<string>)helpText
                };


                                // Runs only when the Text wrapper is a StringFormatValueWrapper.
                                // It then passes each format value to the client as a JSON array
                                // in a data attribute.
                                if (_spnSelectTheUsersGroupOrRoleYouWaGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringValueWrapperBuilder = _spnSelectTheUsersGroupOrRoleYouWaGen.Text as StringFormatValueWrapper;
                    // Values are read in their stored order, so the array keeps the same order as
                    // the format arguments.
                    foreach (IValueWrapper<string> valueWrapper in stringValueWrapperBuilder.Values)
                    {
                        // Every entry gets an empty key. A wrapper without a value contributes an
                        // empty string, so two format values, the second unset, give two entries
                        // with values "first" and "".
                        values.Add(new {key = string.Empty, Value =  valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    // JsonHelper.SerializeToHtmlAttribute produces the text stored under
                    // data-sentencevalues, overwriting any earlier value at that key.
                    _spnSelectTheUsersGroupOrRoleYouWaGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Separator row between the title and the tree, holding one cell.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowSeparatorElement()
        {
            if (_tblUSERSGROUPTableTrRowSeparator == null)
            {
                var controller = this;
                _tblUSERSGROUPTableTrRowSeparator = new MVCViewTableRow(null)
                {
                    Controller = controller,
                    Id = "tblUSERSGROUPTable_trRowSeparator",
                    ParentElement = _tblUSERSGROUPTable
                };

                _tblUSERSGROUPTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
                InitializeUSERSGROUPTableRowSeparatorCell1Element();
                _tblUSERSGROUPTableTrRowSeparator.Cells.Add(_tblUSERSGROUPTableTrRowSeparatorTdCell1);
            }
        }

        /// <summary>
        /// The separator cell gets no ChildElements collection and no children; it only occupies
        /// the row.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowSeparatorCell1Element()
        {
            if (_tblUSERSGROUPTableTrRowSeparatorTdCell1 == null)
            {
                var controller = this;
                _tblUSERSGROUPTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = controller,
                    Id = "tblUSERSGROUPTable_trRowSeparator_tdCell1",
                    ParentElement = _tblUSERSGROUPTableTrRowSeparator
                };

            }
        }

        /// <summary>
        /// Row that carries the users-group tree inside its single cell.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRow2Element()
        {
            if (_tblUSERSGROUPTableTrRow2 == null)
            {
                var controller = this;
                _tblUSERSGROUPTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = controller,
                    Id = "tblUSERSGROUPTable_trRow2",
                    ParentElement = _tblUSERSGROUPTable
                };

                _tblUSERSGROUPTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeUSERSGROUPTableRow2Cell1Element();
                _tblUSERSGROUPTableTrRow2.Cells.Add(_tblUSERSGROUPTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Cell for the tree; the tree initializer runs before Add so the field is set when added.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRow2Cell1Element()
        {
            if (_tblUSERSGROUPTableTrRow2TdCell1 == null)
            {
                var controller = this;
                _tblUSERSGROUPTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = controller,
                    Id = "tblUSERSGROUPTable_trRow2_tdCell1",
                    ParentElement = _tblUSERSGROUPTableTrRow2
                };

                _tblUSERSGROUPTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUsersGroupTreeElement();
                _tblUSERSGROUPTableTrRow2TdCell1.ChildElements.Add(_fltUsersGroupTree);
            }
        }

        /// <summary>
        /// Creates the flat tree with only controller, id and parent set; no items are assigned
        /// here.
        /// </summary>
        public virtual void InitializeUsersGroupTreeElement()
        {
            if (_fltUsersGroupTree == null)
            {
                var controller = this;
                _fltUsersGroupTree = new MVCViewFlatTree(null)
                {
                    Controller = controller,
                    Id = "fltUsersGroupTree",
                    ParentElement = _tblUSERSGROUPTableTrRow2TdCell1
                };

                // The hook runs once, only on first creation. It sees the tree with its parent set
                // but before the cell's Add at the caller, so the tree is not yet in the cell's
                // collection.
                OnAfterUsersGroupTreeElementHasInitialized(_fltUsersGroupTree);
            }
        }

        /// <summary>
        /// Second separator row, closing the USERSGROUP table after the tree row.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowSeparator3Element()
        {
            if (_tblUSERSGROUPTableTrRowSeparator3 == null)
            {
                var controller = this;
                _tblUSERSGROUPTableTrRowSeparator3 = new MVCViewTableRow(null)
                {
                    Controller = controller,
                    Id = "tblUSERSGROUPTable_trRowSeparator3",
                    ParentElement = _tblUSERSGROUPTable
                };

                _tblUSERSGROUPTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
                InitializeUSERSGROUPTableRowSeparator3Cell1Element();
                _tblUSERSGROUPTableTrRowSeparator3.Cells.Add(_tblUSERSGROUPTableTrRowSeparator3TdCell1);
            }
        }

        /// <summary>
        /// Like the first separator cell, this cell is left without a child collection.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowSeparator3Cell1Element()
        {
            if (_tblUSERSGROUPTableTrRowSeparator3TdCell1 == null)
            {
                var controller = this;
                _tblUSERSGROUPTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = controller,
                    Id = "tblUSERSGROUPTable_trRowSeparator3_tdCell1",
                    ParentElement = _tblUSERSGROUPTableTrRowSeparator3
                };

            }
        }

        /// <summary>
        /// Buttons table placed in the same container cell as the USERSGROUP table. It sets no
        /// IsVisible, so the recipient-type condition does not apply to it. It holds a single row
        /// named Row3.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableElement()
        {
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable == null)
            {
                var controller = this;
                // As with the USERSGROUP table, the parent is copied from the container cell
                // field, which must already be assigned for the link to be set.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable = new MVCViewTable(null)
                {
                    Controller = controller,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable",
                    CssClass = "Form",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1
                };

                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3);
            }
        }

        /// <summary>
        /// The only row of the buttons table, with one cell.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Element()
        {
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3 == null)
            {
                var controller = this;
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = controller,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable_trRow3",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable
                };

                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1Element();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Cell that holds the buttons div; the div's initializer is called before its field is
        /// added.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1Element()
        {
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1 == null)
            {
                var controller = this;
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = controller,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable_trRow3_tdCell1",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3
                };

                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div initializer sees this cell already assigned, so it can use it as its
                // parent.
                InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1ButtonsElement();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons);
            }
        }

        #endregion

    }
}
