/*
 * Builds one flat-tree section row per team document. The row shows the caller-supplied
 * TranslatedText in a span and contributes a single header row creator ahead of its children. It
 * then produces one member row creator for each entry in the document's ProcedureMembers list.
 * Every creator it builds gets this row as ParentRow, and each member tag also carries the parent
 * document name. ConfigureRow keeps the row expanded, without checkbox, paging or hierarchy
 * inclusion, so the header and member rows appear directly beneath it.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses
{
    [Serializable()]
    public class ProcedureTeamDocumentRowCreator : MVCViewFlatTreeRowCreator<ProcedureTeamDocumentModel>
    {
        private string translatedText;
        private bool isDetailTeamPerspective;

        /// <summary>
        /// Supplies the span text in AddContent, so the caller must set it before the row is
        /// rendered.
        /// </summary>
        public string TranslatedText
        {
            get
            {
                return translatedText;
            }
            set
            {
                translatedText = value;
            }
        }


        public bool IsDetailTeamPerspective
        {
            get
            {
                return isDetailTeamPerspective;
            }

            set
            {
                isDetailTeamPerspective = value;
            }
        }

        #region Implementation IMVCViewFlatTreeRowCreator

        

        public override void AddContent(MVCViewTableCell contentCell)
        {
            string docNamePerspective = TranslatedText;
            // The span id embeds the document name, e.g. document "Plan" gives
            // "TeamDocumentPlanSpan"; the visible text comes from TranslatedText rather than from
            // the model.
            MVCViewSpan rowValue = new MVCViewSpan(null) { Id = string.Format("TeamDocument{0}Span",  Tag.DocumentName.Value), Text = new StringValueWrapper(docNamePerspective) };

            contentCell.ChildElements.Add(rowValue);
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetHeaderNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> rows = new CustomList<IMVCViewFlatTreeRowCreator>();
            ProcedureTeamMemberHeaderCreator creator = new ProcedureTeamMemberHeaderCreator();
            // The header tag wraps this row's model and is identified as "Header" plus the
            // document name, e.g. "HeaderPlan"; the header creator reads the document name back
            // through Tag.Model.
            creator.Tag = new FlatTreeRowModelBase<ProcedureTeamDocumentModel>(Tag) { Identifier = "Header" + Tag.DocumentName.Value };
            creator.ParentRow = this;
            rows.Add(creator);

            return rows;
        }

        public override bool HasChildNodes()
        {
            // Reports children only when the member list exists and is non-empty; GetChildNodes
            // applies the same count test before it builds rows.
            return Tag.ProcedureMembers.Value != null && Tag.ProcedureMembers.Value.ChildNodesCount > 0;
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> rows = new CustomList<IMVCViewFlatTreeRowCreator>();

            if (Tag.ProcedureMembers.HasValue && Tag.ProcedureMembers.Value.ChildNodesCount > 0)
            {
                for (int i = 0; i < Tag.ProcedureMembers.Value.ChildNodesCount; i++)
                {
                    // Each member entry is unwrapped through Value and placed in a fresh
                    // ProcedureTeamMemberTag, so the member creators are rebuilt on every call.
                    ProcedureTeamMemberModel model = Tag.ProcedureMembers.Value[i].Value;
                    ProcedureTeamMemberRowCreator memberRow = new ProcedureTeamMemberRowCreator();
                    memberRow.Tag = new ProcedureTeamMemberTag(model);
                    // Set after the tag is created so each member row records which document it
                    // belongs to.
                    memberRow.Tag.ParentDocName = Tag.DocumentName.Value;
                    memberRow.ParentRow = this;
                    rows.Add(memberRow);
                }
            }

            return rows;
        }

        /// <summary>
        /// Section rows are always expanded and excluded from checkbox selection, paging and the
        /// hierarchy, so their children show without user interaction.
        /// </summary>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            row.Data.ShowCheckBox = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            row.Data.IsExpanded = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            row.Data.UsePaging = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            row.CssClass = "FltTr QuestionnaireLine FltSectionLine";
        }

        #endregion
    }
}
