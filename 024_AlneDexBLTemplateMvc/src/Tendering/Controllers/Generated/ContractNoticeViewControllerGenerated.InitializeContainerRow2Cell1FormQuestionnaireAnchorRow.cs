/*
 * Builds part of the contract notice view's element tree on first use: a row with a "Back To Top"
 * anchor bar for the questionnaire section, and a second row holding a "Summary" fieldset whose
 * table cell contains the summary table. Each initializer checks its backing field and does
 * nothing if the field is already set. Otherwise it creates the element, sets Controller, Id and
 * ParentElement, and stores it in the field. It then runs the child's initializer and adds the
 * child. Both rows hang under the same form table field and use the same visibility rule.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MetaModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Sets up the questionnaire anchor row and, through its cell, the anchor bar. Repeat calls
        /// keep the existing row, so the tree is built at most once per controller instance.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormQuestionnaireAnchorRowElement()
        {
            if ((this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRow == null))
            {
                MVCViewTableRow local = new MVCViewTableRow();
                local.Controller = this;
                local.Id = "tblContainer_trRow2_tdCell1_tblForm_trQuestionnaireAnchorRow";
                MVCViewTableRow row1 = local;
                // The rule is wrapped in a lambda, so it reads Model whenever the wrapper is
                // evaluated, not when the row is built. The row shows unless the invitation scope
                // is Private and the viewer has no dossier or a dossier whose interest state is
                // not Registered. DisplayOnPrivateContractNotice set to true forces it visible.
                // Example: Private with a Registered dossier gives true && (false || false) =
                // false, negated to true, so the row shows. Private with no dossier gives false
                // unless the override is true. InvitationScope and HasOpportunityDossier are read
                // through .Value, so they must hold values.
                row1.IsVisible = new DelegateValueWrapper<bool?>((() => (!(object.Equals(AlneDex.Services.Community.Contracts.Tendering.InvitationScopeTypeDataContract.Private, Model.CurrentNotice.Value.InvitationScope.Value.Value) && (!Model.HasOpportunityDossier.Value.Value || !object.Equals(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Registered, Model.OpportunityDossierInterestState.Value))) || ((Model.CurrentNotice.Value.DisplayOnPrivateContractNotice != null) && (Model.CurrentNotice.Value.DisplayOnPrivateContractNotice.Value == true)))));
                local.ParentElement = this._tblContainerTrRow2TdCell1TblForm;
                // The row is stored before its cell is initialized, because the cell copies this
                // field into its ParentElement. Storing it afterwards would leave the cell's
                // parent null.
                this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRow = local;
                this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRow.Cells = new MVCViewTableCellCollection();
                // The child must be initialized before Add, or Add would receive the still-null
                // cell field.
                this.InitializeContainerRow2Cell1FormQuestionnaireAnchorRowCell1Element();
                this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRow.Cells.Add(this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1);
            }
            return;
        }

        public virtual void InitializeContainerRow2Cell1FormQuestionnaireAnchorRowCell1Element()
        {
            if ((this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1 == null))
            {
                MVCViewTableCell local = new MVCViewTableCell();
                local.Controller = this;
                local.Id = "tblContainer_trRow2_tdCell1_tblForm_trQuestionnaireAnchorRow_tdCell1";
                // This relies on the row field already being assigned by the row initializer. If
                // this method is called first on its own, the parent stays null.
                local.ParentElement = this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRow;
                this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1 = local;
                this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContainerRow2Cell1FormQuestionnaireAnchorRowCell1QuestionnaireAnchorBarElement();
                this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1.ChildElements.Add(this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1AncbarQuestionnaireAnchorBar);
            }
            return;
        }

        /// <summary>
        /// Builds the anchor bar: a bar holding a "go to top" link and a named anchor. Unlike the
        /// rows and cells, it has no child collection, so it is stored only after it is fully
        /// configured.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormQuestionnaireAnchorRowCell1QuestionnaireAnchorBarElement()
        {
            if ((this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1AncbarQuestionnaireAnchorBar == null))
            {
                // One wrapper instance serves as both HelpText and Title, so the two always show
                // the same text.
                StringValueWrapper local__helpText_3 = new StringValueWrapper("Back To Top");
                MVCViewAnchorBar local = new MVCViewAnchorBar("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trQuestionn" +
                        "aireAnchorRow_tdCell1_ancbarQuestionnaireAnchorBarQuestionnaireAnchor");
                local.Controller = this;
                local.Id = "tblContainer_trRow2_tdCell1_tblForm_trQuestionnaireAnchorRow_tdCell1_ancbarQuestionnaireAnchorBar";
                local.CssClass = "AnchorContainer";
                local.ParentElement = this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1;
                local.HelpText = local__helpText_3;
                local.Title = local__helpText_3;
                MVCViewAnchorBar local0 = local;
                MVCViewLink local_GoToTop = new MVCViewLink();
                local_GoToTop.Id = "GoToTop";
                local_GoToTop.CssClass = "AnchorLink";
                // Link text comes from the global sentence lookup. The library default is passed
                // as the fallback value.
                local_GoToTop.Text = new StringValueWrapper { Value = this.GetGlobalSentenceValue(Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue) };
                // A fragment href, so following the link jumps to the page element identified as
                // Top.
                local_GoToTop.Href = new StringValueWrapper { Value = "#Top" };
                // local0, local1 and local are the same object. The link and the anchor are set on
                // that one bar.
                local0.GoToTop = local_GoToTop;
                MVCViewAnchorBar local1 = local;
                // The anchor is built with the same key string as its bar. It gets no Controller
                // or ParentElement here; it reaches the tree only through the bar's Anchor
                // property.
                MVCViewAnchor local_Anchor = new MVCViewAnchor("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trQuestion" +
                        "naireAnchorRow_tdCell1_ancbarQuestionnaireAnchorBarQuestionnaireAnchor");
                local_Anchor.Id = "QuestionnaireAnchor";
                local_Anchor.CssClass = "AnchorLabel";
                local_Anchor.Text = new StringValueWrapper("Questionnaire");
                // Name gives the in-page target "Questionnaire", which a "#Questionnaire" fragment
                // can point to. Text is the visible label.
                local_Anchor.Name = new StringValueWrapper { Value = "Questionnaire" };
                local1.Anchor = local_Anchor;
                this._tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1AncbarQuestionnaireAnchorBar = local;
            }
            return;
        }

        /// <summary>
        /// Second row under the same form table. Its Id has no container prefix, unlike the anchor
        /// row's Id.
        /// </summary>
        public virtual void InitializeRequestQuestionnaireRowElement()
        {
            if ((this._trRequestQuestionnaireRow == null))
            {
                MVCViewTableRow local = new MVCViewTableRow();
                local.Controller = this;
                local.Id = "trRequestQuestionnaireRow";
                MVCViewTableRow row1 = local;
                // Same predicate as the anchor row, so the two rows show or hide together. A
                // change to one must be copied to the other to keep them in step.
                row1.IsVisible = new DelegateValueWrapper<bool?>((() => (!(object.Equals(AlneDex.Services.Community.Contracts.Tendering.InvitationScopeTypeDataContract.Private, Model.CurrentNotice.Value.InvitationScope.Value.Value) && (!Model.HasOpportunityDossier.Value.Value || !object.Equals(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Registered, Model.OpportunityDossierInterestState.Value))) || ((Model.CurrentNotice.Value.DisplayOnPrivateContractNotice != null) && (Model.CurrentNotice.Value.DisplayOnPrivateContractNotice.Value == true)))));
                local.ParentElement = this._tblContainerTrRow2TdCell1TblForm;
                // Stored before its cell is built so the cell's ParentElement resolves to this
                // row.
                this._trRequestQuestionnaireRow = local;
                this._trRequestQuestionnaireRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRequestQuestionnaireRowCell1Element();
                this._trRequestQuestionnaireRow.Cells.Add(this._trRequestQuestionnaireRowTdCell1);
            }
            return;
        }

        public virtual void InitializeRequestQuestionnaireRowCell1Element()
        {
            if ((this._trRequestQuestionnaireRowTdCell1 == null))
            {
                MVCViewTableCell local = new MVCViewTableCell();
                local.Controller = this;
                local.Id = "trRequestQuestionnaireRow_tdCell1";
                local.ParentElement = this._trRequestQuestionnaireRow;
                this._trRequestQuestionnaireRowTdCell1 = local;
                this._trRequestQuestionnaireRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the fieldset, and through it the summary table, before adding it. This
                // keeps the parent chain set at every level.
                this.InitializeQuestionnaireP2GenElement();
                this._trRequestQuestionnaireRowTdCell1.ChildElements.Add(this._fdsQuestionnaireP2Gen);
            }
            return;
        }

        public virtual void InitializeQuestionnaireP2GenElement()
        {
            if ((this._fdsQuestionnaireP2Gen == null))
            {
                StringValueWrapper local__legend_3 = new StringValueWrapper("Summary");
                // The key passed to the constructor is also assigned as SentenceCode below. The
                // two must match if either is changed.
                MVCViewFieldSet local = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsQuestionnaireP2Gen");
                local.Controller = this;
                local.Id = "fdsQuestionnaireP2Gen";
                local.ParentElement = this._trRequestQuestionnaireRowTdCell1;
                local.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsQuestionnaireP2Gen";
                this._fdsQuestionnaireP2Gen = local;
                // The legend "Summary" is set after the fieldset is stored. It does not depend on
                // the ordering of the child initialization.
                this._fdsQuestionnaireP2Gen.Legend = local__legend_3;
                this._fdsQuestionnaireP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeQuestionnaireP2GenQuestionnaireSumTableElement();
                this._fdsQuestionnaireP2Gen.ChildElements.Add(this._fdsQuestionnaireP2GenTblQuestionnaireSumTable);
            }
            return;
        }

        public virtual void InitializeQuestionnaireP2GenQuestionnaireSumTableElement()
        {
            if ((this._fdsQuestionnaireP2GenTblQuestionnaireSumTable == null))
            {
                // The "Form" CSS class gives this table the same styling class used for form
                // tables.
                MVCViewTable local = new MVCViewTable();
                local.Controller = this;
                local.Id = "fdsQuestionnaireP2Gen_tblQuestionnaireSumTable";
                local.CssClass = "Form";
                local.ParentElement = this._fdsQuestionnaireP2Gen;
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTable = local;
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added to ChildElements in call order, Row1 then Row2. Each row is built
                // just before it is added, so Add never receives a null field.
                this.InitializeQuestionnaireP2GenQuestionnaireSumTableRow1Element();
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTable.ChildElements.Add(this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1);
                this.InitializeQuestionnaireP2GenQuestionnaireSumTableRow2Element();
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTable.ChildElements.Add(this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2);
            }
            return;
        }

        public virtual void InitializeQuestionnaireP2GenQuestionnaireSumTableRow1Element()
        {
            if ((this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1 == null))
            {
                MVCViewTableRow local = new MVCViewTableRow();
                local.Controller = this;
                local.Id = "fdsQuestionnaireP2Gen_tblQuestionnaireSumTable_trRow1";
                local.ParentElement = this._fdsQuestionnaireP2GenTblQuestionnaireSumTable;
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1 = local;
                // The row gets a cell collection rather than ChildElements, matching the other
                // table rows in this tree.
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeQuestionnaireP2GenQuestionnaireSumTableRow1Cell1Element();
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1.Cells.Add(this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1TdCell1);
            }
            return;
        }

        public virtual void InitializeQuestionnaireP2GenQuestionnaireSumTableRow1Cell1Element()
        {
            if ((this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1TdCell1 == null))
            {
                MVCViewTableCell local = new MVCViewTableCell();
                local.Controller = this;
                local.Id = "fdsQuestionnaireP2Gen_tblQuestionnaireSumTable_trRow1_tdCell1";
                local.ParentElement = this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1;
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1TdCell1 = local;
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The summary table is built by its own initializer and then becomes the only
                // child of this cell. If that initializer leaves its field null, null is what gets
                // added.
                this.InitializeSummaryTableElement();
                this._fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1TdCell1.ChildElements.Add(this._tblSummaryTable);
            }
            return;
        }
    }
}
