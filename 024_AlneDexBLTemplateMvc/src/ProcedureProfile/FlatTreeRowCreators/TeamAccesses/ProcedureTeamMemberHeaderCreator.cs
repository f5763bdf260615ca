/*
 * Renders the column header row shown beneath a team document. It builds a borderless table with a
 * "Name" column, followed by one column for each PermissionLevelsDataContract value. Each column
 * label is resolved through the translator, with its text as the default. AddContent stores the
 * document name in a field first, and AddHeaderCell reads that field to build element ids, so
 * cells should only be added during AddContent. The row has no children and is configured
 * expanded, without checkbox, paging or hierarchy inclusion.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses
{
    [Serializable()]
    public class ProcedureTeamMemberHeaderCreator : MVCViewFlatTreeRowCreator<FlatTreeRowModelBase<ProcedureTeamDocumentModel>>
    {

        #region Translator
        private const string TranslatorCode = "BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreators";
        private const string TranslatorCodeLov = "Marketplace.ProcedureTeams.PermissionLevels";

        /// <summary>
        /// Joins the screen code with no separator, so code "HeaderName" gives
        /// "BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreatorsHeaderName", in the
        /// form-section scope.
        /// </summary>
        private TranslatorValueWrapper getTranslatorValue(string code, string text)
        {
            return new TranslatorValueWrapper()
            {
                ScreenCode = string.Format("{0}{1}", TranslatorCode, code),
                ScopeCode = SentenceTypeDataContract.FormSection,
                DefaultValue = new StringValueWrapper(text)
            };
        }


        /// <summary>
        /// Unlike getTranslatorValue, this inserts a dot and uses the list-of-values scope, so each
        /// permission name becomes "Marketplace.ProcedureTeams.PermissionLevels.&lt;name&gt;", with
        /// the raw enum name as fallback text.
        /// </summary>
        private TranslatorValueWrapper getTranslatorLovValue(string code, string text)
        {
            return new TranslatorValueWrapper()
            {
                ScreenCode = string.Format("{0}.{1}", TranslatorCodeLov, code),
                ScopeCode = SentenceTypeDataContract.ListOfValues,
                DefaultValue = new StringValueWrapper(text)
            };
        }
        #endregion

        /// <summary>
        /// Shared between AddContent and AddHeaderCell; it holds the current document's name only
        /// after AddContent has assigned it.
        /// </summary>
        string docName;

        public override void AddContent(MVCViewTableCell contentCell)
        {
             docName = Tag.Model.DocumentName.Value;
            MVCViewTable headerTable = new MVCViewTable(null) { Id = string.Format("TeamDocument{0}HeaderTable", docName) };
            headerTable.CssClass = "FenlalioMatrixGrid";
            // The collections are created here before use; the table holds exactly one row,
            // addressed as Rows[0] below.
            headerTable.Rows = new MVCViewTableRowCollection();
            headerTable.Rows.Add(new MVCViewTableRow(null));
            headerTable.Rows[0].Id = string.Format("TeamDocument{0}HeaderRow", docName);
            headerTable.Rows[0].Cells = new MVCViewTableCellCollection();

            AddHeaderCell(headerTable.Rows[0].Cells, "Name", getTranslatorValue("HeaderName", "Name"));

            // Enum.GetValues yields the values ordered by their underlying value, which fixes the
            // column order; a new enum member adds a column automatically, with its name as both
            // id and fallback label.
            foreach (PermissionLevelsDataContract permissionValue in Enum.GetValues(typeof(PermissionLevelsDataContract)))
            {
                AddHeaderCell(headerTable.Rows[0].Cells, permissionValue.ToString(),
                    getTranslatorLovValue(permissionValue.ToString(), permissionValue.ToString()));
            }

            contentCell.ChildElements.Add(headerTable);
        }

        private void AddHeaderCell(MVCViewTableCellCollection cells, string id, TranslatorValueWrapper label)
        {
            // The id combines document and column, e.g. document "Plan" and column "Name" give
            // "TeamDocumentPlanHeaderCellName".
            MVCViewTableCell cell = new MVCViewTableCell(null)
            {
                Id = string.Format("TeamDocument{0}HeaderCell{1}", docName, id),
                CssClass = "NoBorder"
            };

            cells.Add(cell);
            
            // The cell is added to the collection first, and its ChildElements is then replaced by
            // a new collection that holds only the label span.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell.ChildElements.Add(new MVCViewSpan(null)
            {
                Text = label
            });
        }

        /// <summary>
        /// A header row never expands into further rows.
        /// </summary>
        public override bool HasChildNodes()
        {
            return false;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            row.Data.ShowCheckBox = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            row.Data.IsExpanded = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            row.Data.UsePaging = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            row.CssClass = "FltTr QuestionnaireLine FltHeaderLine";
        }
    }
}
