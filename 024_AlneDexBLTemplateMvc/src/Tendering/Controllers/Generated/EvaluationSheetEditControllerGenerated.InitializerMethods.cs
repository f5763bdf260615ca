/*
 * Builds parts of the view-element tree for an evaluation sheet editing page: per-row Edit and
 * View links to a comparative evaluation, a separator row inside the phases repeater, a ranking
 * fieldset, and row 4 of the main form table. Each initializer takes its parent element and the
 * row indices of the repeaters it sits in, builds one element whose Id is made from those indices,
 * then calls the initializers of its children and attaches what they return. The ranking part
 * nests fieldset, table, header row, cell and flat tree, one child per level, and ends in the
 * OnAfterRankTreeElementHasInitialized hook. All initializers are virtual, so a derived controller
 * can replace any level of the tree, and only the row 4 initializer keeps its result in controller
 * fields instead of returning it.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for MVC Controller class EvaluationSheetEditController
    /// </summary>
    public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<EvaluationSheetEditModel>
    {

        #region View Elements

        #region Single Instance View Elements




        #region MainFormTblMainTable Inner Elements 


        #endregion
        #endregion

        #region Collection View Elements

        #endregion
        #endregion

        #region Model Object View Elements

        #region Model

        #endregion

        #region Collection Model View Elements

        #region Evaluations Collection View Elements

        #endregion

        #region Phases Collection View Elements

        #region PhaseItem Model View Elements

        #region Item Collection View Elements

        #region Item.Section Model View Elements



        #region Item.SectionItem Collection View Elements

        #region Item.SectionItem.Score Model View Elements

        #endregion

        #region Item.SectionItem.Weight Model View Elements

        #endregion
        #endregion

        #region Item.GeneratedSections Collection View Elements

        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion

        #region Initializer Methods

        #region P3 Model View Element Initializers


        /// <summary>
        /// Initializes the MVCViewLink element 'lnkEditP3Gen'
        /// </summary>
        /// <returns>Returns an instance of MVCViewLink class with the element data</returns>
        public virtual MVCViewLink InitializeEditP3GenElement(MVCViewElement columnEditColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeEvaluationSimpleDataModelValueNode evaluationsGridItem, int rowIdxEvaluationsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, title
            // and visible label all read "Edit".
            StringValueWrapper helpAndTitleString = new StringValueWrapper("Edit");
            MVCViewLink newEditP3GenElement = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetEdit.lnkEditP3Gen@@@")
            {
                Controller = this
                ,
                Id = string.Format("lnkEditP3Gen_{0}_{1}_{2}", rowIdxTabItems, rowIdxPhases, rowIdxEvaluationsGrid)
                ,
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // Visibility is a delegate, so the evaluation's base state is read when the
                    // value is asked for, not when the link is built. The link shows only for a
                    // Draft evaluation, and the View link below uses the negated test, so for a
                    // given state exactly one of the two links is visible in the edit column.
                    return (Equals(evaluationsGridItem.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationBaseStateDataContract.Draft));
                })
                ,
                ParentElement = columnEditColumn
                ,
                HelpText = helpAndTitleString
                ,
                Title = helpAndTitleString
                ,
                Text = helpAndTitleString
                ,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The link never opens a new window, so the redirect below replaces the
                    // current page.
                    return false;
                })
            };
            #region Initialize inner variables

            #endregion
            // Runs only when the link text is a StringFormatValueWrapper. Each of its values
            // becomes an entry with an empty localizationCacheKey and its current text, or an
            // empty string when it has no value, and the list is serialized into the
            // data-sentencevalues HTML attribute.
            if (newEditP3GenElement.Text is StringFormatValueWrapper) { var set = new System.Collections.Generic.List<object>(); var dynamicString = newEditP3GenElement.Text as StringFormatValueWrapper; foreach (IValueWrapper<string> val in dynamicString.Values) { set.Add(new { localizationCacheKey = string.Empty, defaultSentenceText = val.HasValue ? val.Value : string.Empty }); } ; newEditP3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(set); }
            // A click redirects to the Update action of ComparativeEvaluationEdit in this
            // controller's area. It passes the row's evaluation UniqueIdentifier as
            // docUniqueIdentifier, plus this page's URL and name as prevCtxUrl and prevCtxLbl.
            // Model.CurrentUrl and Model.CurrentPageName are read now, while the trigger is being
            // built.
            newEditP3GenElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "ComparativeEvaluationEdit", ActionName = "Update", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "docUniqueIdentifier", Value = evaluationsGridItem.Value.UniqueIdentifier }, new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }) });
            // Applies the service-action configuration for "ComparativeEvaluationEdit.Update" to
            // this link. The key names the same controller and action as the redirect, so keep the
            // two in step when changing either.
            this.GetServiceActionConfiguration(new[] { "ComparativeEvaluationEdit.Update" }, newEditP3GenElement);
            // The caller adds the returned link to the edit column; this method does not attach it
            // to columnEditColumn's children itself.
            return newEditP3GenElement;
        }

        /// <summary>
        /// Initializes the MVCViewLink element 'lnkViewP3Gen'
        /// </summary>
        /// <returns>Returns an instance of MVCViewLink class with the element data</returns>
        public virtual MVCViewLink InitializeViewP3GenElement(MVCViewElement columnEditColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeEvaluationSimpleDataModelValueNode evaluationsGridItem, int rowIdxEvaluationsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            // Same sharing as in the Edit link: "View" is used for help text, title and label.
            StringValueWrapper helpAndTitleString = new StringValueWrapper("View");
            MVCViewLink newViewP3GenElement = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetEdit.lnkViewP3Gen@@@")
            {
                Controller = this
                ,
                Id = string.Format("lnkViewP3Gen_{0}_{1}_{2}", rowIdxTabItems, rowIdxPhases, rowIdxEvaluationsGrid)
                ,
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // Visible for every state other than Draft, which is the exact complement of
                    // the Edit link's test on the same evaluation.
                    return (!Equals(evaluationsGridItem.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationBaseStateDataContract.Draft));
                })
                ,
                ParentElement = columnEditColumn
                ,
                HelpText = helpAndTitleString
                ,
                Title = helpAndTitleString
                ,
                Text = helpAndTitleString
                ,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })
            };
            #region Initialize inner variables

            #endregion
            if (newViewP3GenElement.Text is StringFormatValueWrapper) { var set = new System.Collections.Generic.List<object>(); var dynamicString = newViewP3GenElement.Text as StringFormatValueWrapper; foreach (IValueWrapper<string> val in dynamicString.Values) { set.Add(new { localizationCacheKey = string.Empty, defaultSentenceText = val.HasValue ? val.Value : string.Empty }); } ; newViewP3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(set); }
            // Same redirect arguments as the Edit link, but targets the View action, so a
            // non-draft evaluation opens for viewing rather than updating.
            newViewP3GenElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "ComparativeEvaluationEdit", ActionName = "View", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "docUniqueIdentifier", Value = evaluationsGridItem.Value.UniqueIdentifier }, new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }) });
            // The configuration key matches the View redirect target.
            this.GetServiceActionConfiguration(new[] { "ComparativeEvaluationEdit.View" }, newViewP3GenElement);
            return newViewP3GenElement;
        }
        #endregion




        #region Evaluations Initializers

        #endregion

        #region Phases Initializers

        /// <summary>
        /// Initializes the MVCViewTableRow element 'trSeparator2'
        /// </summary>
        /// <returns>Returns an instance of MVCViewTableRow class with the element data</returns>
        public virtual MVCViewTableRow InitializePhasesPhaseItemSeparator2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            // The Id puts the tab item index before the phase index. For example, rowIdxTabItems 2
            // and rowIdxPhases 0 give "rptPhases_2_rptePhaseItem_trSeparator2_0", which keeps the
            // Id distinct for every phase in every tab.
            MVCViewTableRow newSeparator2Element = new MVCViewTableRow()
            {
                Controller = this
                ,
                Id = string.Format("rptPhases_{0}_rptePhaseItem_trSeparator2_{1}", rowIdxTabItems, rowIdxPhases)
                ,
                ParentElement = parent
            };
            // The cell collection has to exist before the Add below, because a new row is created
            // without one here.
            newSeparator2Element.Cells = new MVCViewTableCellCollection();


            {
                #region Initialize inner variables

                #endregion
                // The new row is passed as the cell's parent, and the same phase, item and indices
                // are passed down so the cell Id can extend the row Id.
                MVCViewTableCell separatorElement = InitializePhasesPhaseItemSeparator2CellSeparatorElement(newSeparator2Element, phasesItem, rowIdxPhases, item, rowIdxTabItems);
                newSeparator2Element.Cells.Add(separatorElement);
            }
            return newSeparator2Element;
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element 'tdCellSeparator'
        /// </summary>
        /// <returns>Returns an instance of MVCViewTableCell class with the element data</returns>
        public virtual MVCViewTableCell InitializePhasesPhaseItemSeparator2CellSeparatorElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            // The cell Id is the row Id plus "_tdCellSeparator", and it spans three columns so the
            // separator crosses the full row width.
            MVCViewTableCell CellSeparatorElement = new MVCViewTableCell()
            {
                Controller = this
                ,
                Id = string.Format("rptPhases_{0}_rptePhaseItem_trSeparator2_{1}_tdCellSeparator", rowIdxTabItems, rowIdxPhases)
                ,
                ParentElement = parent
                ,
                ColumnSpan = new IntValueWrapper(3)      };
            #region Initialize inner variables

            #endregion
            {
                // ColumnSpan is assigned again, with the same value of 3, inside the block kept
                // for on-initialize code.
                CellSeparatorElement.ColumnSpan = new IntValueWrapper(3);
                #region Execute on initialize code

                #endregion
            }
            return CellSeparatorElement;
        }
        #endregion
        #region Rank Initializers

        /// <summary>
        /// Initializes the MVCViewFieldSet element 'fdsRankRegion'
        /// </summary>
        /// <returns>Returns an instance of MVCViewFieldSet class with the element data</returns>
        public virtual MVCViewFieldSet InitializeRankRegionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            // "Ranking" serves as help text, title and the fieldset legend.
            StringValueWrapper helpAndTitleString = new StringValueWrapper("Ranking");
            // SentenceCode is the constructor's key followed by ".ScreenElementHelpText".
            MVCViewFieldSet newRankRegionElement = new MVCViewFieldSet("BusinessLine.Tendering.EvaluationSheetEdit.fdsRankRegion@")
            {
                Controller = this
                ,
                Id = string.Format("fdsRankRegion_{0}", rowIdxTabItems)
                ,
                ParentElement = parent
                ,
                HelpText = helpAndTitleString
                ,
                Title = helpAndTitleString
                ,
                Legend = helpAndTitleString
                ,
                SentenceCode = "BusinessLine.Tendering.EvaluationSheetEdit.fdsRankRegion@.ScreenElementHelpText"
            };
            // The child collection is created before the table is added, and the fieldset holds
            // just this one table.
            newRankRegionElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The fieldset is passed as the table's parent, and only the tab item and its index
            // travel down the ranking chain.
            MVCViewTable subrankTableElement = InitializeRankRegionRankTableElement(newRankRegionElement, item, rowIdxTabItems);
            newRankRegionElement.ChildElements.Add(subrankTableElement);
            return newRankRegionElement;
        }

        /// <summary>
        /// Initializes the MVCViewTable element 'tblRankTable'
        /// </summary>
        /// <returns>Returns an instance of MVCViewTable class with the element data</returns>
        public virtual MVCViewTable InitializeRankRegionRankTableElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            // For rowIdxTabItems 1 the Id is "fdsRankRegion_1_tblRankTable", extending the
            // fieldset Id, and the table takes the "Form" CSS class.
            MVCViewTable newrankTableElement = new MVCViewTable()
            {
                Controller = this
                ,
                Id = string.Format("fdsRankRegion_{0}_tblRankTable", rowIdxTabItems)
                ,
                CssClass = "Form"
                ,
                ParentElement = parent
            };
            // The table's children list holds only the header row built below.
            newrankTableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow subrankRowHeaderElement = InitializeRankRegionRankTableRowHeaderElement(newrankTableElement, item, rowIdxTabItems);
            newrankTableElement.ChildElements.Add(subrankRowHeaderElement);
            return newrankTableElement;
        }

        /// <summary>
        /// Initializes the MVCViewTableRow element 'trRowHeader'
        /// </summary>
        /// <returns>Returns an instance of MVCViewTableRow class with the element data</returns>
        public virtual MVCViewTableRow InitializeRankRegionRankTableRowHeaderElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            MVCViewTableRow newrankRowHeaderElement = new MVCViewTableRow()
            {
                Controller = this
                ,
                Id = string.Format("fdsRankRegion_{0}_tblRankTable_trRowHeader", rowIdxTabItems)
                ,
                ParentElement = parent
            };
            // Cells must exist before the single header cell is added.
            newrankRowHeaderElement.Cells = new MVCViewTableCellCollection();


            {
                #region Initialize inner variables

                #endregion
                // The header row is passed as the cell's parent, and the cell Id extends the row
                // Id with "_tdCell1".
                MVCViewTableCell row1Cell1DefinitionCellElement = InitializeRankRegionRankTableRowHeaderCell1Element(newrankRowHeaderElement, item, rowIdxTabItems);
                newrankRowHeaderElement.Cells.Add(row1Cell1DefinitionCellElement);
            }
            return newrankRowHeaderElement;
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element 'tdCell1'
        /// </summary>
        /// <returns>Returns an instance of MVCViewTableCell class with the element data</returns>
        public virtual MVCViewTableCell InitializeRankRegionRankTableRowHeaderCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            MVCViewTableCell newCell1DefinitionCellElement = new MVCViewTableCell()
            {
                Controller = this
                ,
                Id = string.Format("fdsRankRegion_{0}_tblRankTable_trRowHeader_tdCell1", rowIdxTabItems)
                ,
                ParentElement = parent
            };
            // The cell's child collection is created here, and its only child is the flat tree.
            newCell1DefinitionCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewFlatTree subCell1flatrankTreeElement = InitializeRankTreeElement(newCell1DefinitionCellElement, item, rowIdxTabItems);
            newCell1DefinitionCellElement.ChildElements.Add(subCell1flatrankTreeElement);
            return newCell1DefinitionCellElement;
        }

        /// <summary>
        /// Initializes the MVCViewFlatTree element 'fltRankTree'
        /// </summary>
        /// <returns>Returns an instance of MVCViewFlatTree class with the element data</returns>
        public virtual MVCViewFlatTree InitializeRankTreeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {

            // The tree's Id uses only the tab item index, for example "fltRankTree_1", not the
            // longer table-path prefix the enclosing elements use.
            MVCViewFlatTree newflatrankTreeElement = new MVCViewFlatTree()
            {
                Controller = this
                ,
                Id = string.Format("fltRankTree_{0}", rowIdxTabItems)
                ,
                ParentElement = parent
            };
            // The hook gets the tree after Controller, Id and ParentElement are set and before it
            // is returned, so whatever the hook adds is in place when the cell attaches the tree.
            OnAfterRankTreeElementHasInitialized(newflatrankTreeElement, rowIdxTabItems);
            return newflatrankTreeElement;
        }



        /// <summary>
        /// Initializes the row 4 element of the table 'MainFormTblMainTable'
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Element()
        {
            // The row is built lazily, only on the first call while the field is null. Later calls
            // return without doing anything, so the row and its registration happen once per
            // controller instance.
            if (this._frmMainFormTblMainTableTrRow4 == null)
            {
                // ParentElement takes the value of _frmMainFormTblMainTable at this moment, so the
                // main table must be initialized first or the row gets a null parent.
                this._frmMainFormTblMainTableTrRow4 = new MVCViewTableRow()
                {
                    Controller = this
                    ,
                    Id = "frmMainForm_tblMainTable_trRow4"
                    ,
                    ParentElement = this._frmMainFormTblMainTable
                };
                _frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
                // The Add on the next line reads _frmMainFormTblMainTableTrRow4TdCell1 right after
                // this call, so the cell initializer has to set that field first. If it does not,
                // a null cell is added.
                this.InitializeMainFormMainTableRow4Cell1Element();
                _frmMainFormTblMainTableTrRow4.Cells.Add(this._frmMainFormTblMainTableTrRow4TdCell1);
                // Registers the finished row under "MainFormMainTableRow4", and the null check
                // above keeps this registration from happening a second time.
                this.AddViewElementInstance("MainFormMainTableRow4", this._frmMainFormTblMainTableTrRow4);
            }
        }



        #endregion
        #endregion
    }
}
