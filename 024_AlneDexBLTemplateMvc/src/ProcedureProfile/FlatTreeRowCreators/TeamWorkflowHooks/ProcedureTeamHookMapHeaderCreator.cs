/*
 * Fills the header row of the procedure team hook map flat tree. AddContent lets the base class
 * prepare the cell, then replaces the cell's children with a one-row table. That table holds three
 * borderless captions taken from the procedure profile sentences: hook description, workflow name
 * and workflow description. ConfigureRow keeps the base configuration and then sets the row's CSS
 * classes.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamWorkflowHooks
{
    [Serializable]
    public class ProcedureTeamHookMapHeaderCreator : MVCViewFlatTreeHeaderRowCreator<FlatTreeRowModelBase>
    {
        /// <summary>
        /// Add Contentent to the header
        /// </summary>
        /// <param name="contentCell"></param>
        public override void AddContent(MVCViewTableHeaderCell contentCell)
        {
            // Runs first so the base setup happens before this method replaces the cell's children
            // at the end.
            base.AddContent(contentCell);

            MVCViewTable table = new MVCViewTable(null);
            table.Id = "HookTreeHeaderTable";
            table.CssClass = "FenlalioMatrixGrid SubmissionReadyText";
            table.Rows = new MVCViewTableRowCollection();
            // The table holds exactly one row, reached afterwards as Rows[0].
            table.Rows.Add(new MVCViewTableRow(null));
            table.Rows[0].Id = "HookTreeHeaderRow";
            table.Rows[0].Cells = new MVCViewTableCellCollection();

            // Cells are added in left-to-right order; each is appended to the row before its span
            // is attached, which works because the row holds a reference to the cell.
            MVCViewTableCell vcellHookName = new MVCViewTableCell(null);
            vcellHookName.Id = "HookTreeHeaderCellHookLabel";
            vcellHookName.CssClass = "NoBorder";
            table.Rows[0].Cells.Add(vcellHookName);
            vcellHookName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            vcellHookName.ChildElements.Add(new MVCViewSpan(null)
            {
                Text = Helpers.BusinessLineSentences.ProcedureProfileMessages.ProcedureTeamHookMapHeaderCreatorHookDescriptionText
            }
            );

            MVCViewTableCell vcellWorkflowName = new MVCViewTableCell(null);
            vcellWorkflowName.Id = "HookTreeHeaderCellWorkflowName";
            vcellWorkflowName.CssClass = "NoBorder";
            table.Rows[0].Cells.Add(vcellWorkflowName);
            vcellWorkflowName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            vcellWorkflowName.ChildElements.Add(new MVCViewSpan(null)
            {
                Text = Helpers.BusinessLineSentences.ProcedureProfileMessages.ProcedureTeamHookMapHeaderCreatorWorkflowNameText
            }
            );

            MVCViewTableCell vcellWorkflowLabel = new MVCViewTableCell(null);
            vcellWorkflowLabel.Id = "HookTreeHeaderCellWorkflowLabel";
            vcellWorkflowLabel.CssClass = "NoBorder";
            table.Rows[0].Cells.Add(vcellWorkflowLabel);
            vcellWorkflowLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            vcellWorkflowLabel.ChildElements.Add(new MVCViewSpan(null)
            {
                Text = Helpers.BusinessLineSentences.ProcedureProfileMessages.ProcedureTeamHookMapHeaderCreatorWorkflowDescriptionText
            }
            );

            // Assigning a new collection drops anything already in ChildElements, including
            // anything the base call added, so the table becomes the cell's only child.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            contentCell.ChildElements.Add(table);
        }

        public override void ConfigureRow(MVCViewFlatTreeHeaderRow row)
        {
            base.ConfigureRow(row);
            // Set after base.ConfigureRow so this value replaces any CSS class the base assigned.
            row.CssClass = "FltTr QuestionnaireLine";
        }
    }
}
