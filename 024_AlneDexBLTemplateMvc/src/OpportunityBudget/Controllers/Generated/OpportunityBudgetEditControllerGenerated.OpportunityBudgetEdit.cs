/*
 * Builds part of the view element tree for the opportunity budget edit screen: a detail link for
 * each row of a ride result set, and the "Comparative Analysis" step with its fieldset, form
 * table, first row and first cell, which holds the budget comparative analysis grid. The
 * step-chain initializers each build their element only while its backing field is null and set
 * its parent to the element built one level up. Each then calls its child's initializer and adds
 * that child field to its own collection, so one call to InitializeComparativeAnalysisElement
 * builds the whole subtree top-down. That call needs the step placeholder field and the step
 * manager field set beforehand, and the model's StepManager must already hold a step with id
 * "stpComparativeAnalysis".
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.Common.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public
    #region partial modifier

    partial
    #endregion
    class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        #region OpportunityBudgetEdit

        #region public methods

        /// <summary>
        /// Unlike the step chain, this builds a new link on every call without caching it. The id
        /// gets the row index as a suffix, so row 3 gives "lnkRideDetail_3" and ids stay unique
        /// across rows.
        /// </summary>
        public virtual MVCViewLink InitializeRideDetailElement(MVCViewElement rideDetailColumnColumn, GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode item, int rowIdxMyRidesMatchingResults)
        {
            // One wrapper instance serves as help text, title and text, so all three show
            // "Detail".
            var helpText = new StringValueWrapper("Detail");
            var title = helpText;
            var text = helpText;
            var lnkRideDetail_ = (MVCViewLink)(new MVCViewLink("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lnkRideDetail@"){Controller = this, Id = string.Format("lnkRideDetail_{0}", rowIdxMyRidesMatchingResults), ParentElement = rideDetailColumnColumn, HelpText = helpText, Title = title, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) }); ;
            // This branch runs only when Text holds a StringFormatValueWrapper; it then exposes
            // the format's values to the client as a data attribute.
            if (lnkRideDetail_.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = lnkRideDetail_.Text as StringFormatValueWrapper;
                // Each format value becomes an entry with an empty DataSource; a value without
                // HasValue gets an empty PropertyPath, so the list keeps one entry per value and
                // its order.
                foreach (var v in stringFormatValueWrapper.Values)
                    sentenceValues.Add(new { DataSource = string.Empty, PropertyPath = v.HasValue ? v.Value : string.Empty });

                lnkRideDetail_.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A click redirects to the View action of RideDisplay in the Tendering area. It passes
            // the row's ride identifier, plus the current URL and page name as prevCtxUrl and
            // prevCtxLbl. The cast of item.Value throws InvalidCastException if the row value is
            // not a GetReplyAnalysisByPublicOperationQueryResultSetModelGenerated.
            lnkRideDetail_.OnClick.Add(new MVCViewElementRedirectToActionTrigger 
            {
                Controller = this,
                AreaName = ("Tendering"),
                ControllerName = ("RideDisplay"),
                ActionName = ("View"),
                Arguments =
                    new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = ("rideUniqueIdentifier"),
                            Value = ((GetReplyAnalysisByPublicOperationQueryResultSetModelGenerated) item.Value).RideUniqueIdentifier
                        },
                        new MVCViewArgument
                        {
                            Name = ("prevCtxUrl"),
                            Value = (Model.CurrentUrl)
                        },
                        new MVCViewArgument
                        {
                            Name = ("prevCtxLbl"),
                            Value = (Model.CurrentPageName)
                        }
                        )
            });
            // Applies the service action configuration for the "RideDisplay.View" key to the link
            // before it is returned.
            GetServiceActionConfiguration(new List<string> { "RideDisplay.View" }, lnkRideDetail_);
            return lnkRideDetail_;
        }

        /// <summary>
        /// The null check makes repeated calls do nothing after the first, so the step is added to
        /// the step manager only once.
        /// </summary>
        public virtual void InitializeComparativeAnalysisElement()
        {
            if (_stpComparativeAnalysis == null)
            {
                var helpText = new StringValueWrapper("");
                var title = helpText;
                // The parent is the step placeholder field, which must already be built; otherwise
                // the step gets a null parent.
                _stpComparativeAnalysis = (new MVCViewStep("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpComparativeAnalysis"){Controller = this, Id = "stpComparativeAnalysis", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace, HelpText = helpText, Title = title, IsLocked = false, Printable = true}); ;
                // A click posts back through Ajax to StepManagerGoToStep, with the step id as the
                // command argument, and the form is still submitted because BypassFormSubmit is
                // false.
                _stpComparativeAnalysis.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = ("StepManagerGoToStep"),
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpComparativeAnalysis")
                });
                // IsLocked is initialized false just above, so the fieldset subtree is built and
                // attached before the step is handed to the step manager.
                if (!_stpComparativeAnalysis.IsLocked)
                {
                    InitializeComparativeAnalysisP2GenElement();
                    _stpComparativeAnalysis.ChildElements.Add(_fdsComparativeAnalysisP2Gen);
                }
                // The label reuses the step's resource key but has its own id and the display text
                // "Comparative Analysis".
                _stpComparativeAnalysis.AssociatedLabel = new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpComparativeAnalysis"){Id = "ComparativeAnalysisLabel", Controller = this, Text = new StringValueWrapper("Comparative Analysis")};
                _stpmStepManager.AddStep(_stpComparativeAnalysis);
                // This check runs after AddStep, so ClearNodes acts on the RealStep that exists
                // once the step is registered.
                if(!_stpComparativeAnalysis.IsLocked)
                {
                    _stpComparativeAnalysis.RealStep.ClearNodes();
                }

                // The configuration for
                // "OpportunityBudgetEdit.StepManagerGoToStep.ComparativeAnalysis" may set the
                // resource flags that the next check reads, so it must run first.
                GetServiceActionConfiguration(new List<string> { "OpportunityBudgetEdit.StepManagerGoToStep.ComparativeAnalysis"}, _stpComparativeAnalysis);
                // If resources disable or hide the step, the model's step with the same id is
                // marked StepOver. GetStepById returning null would throw here. The == true
                // comparisons treat a null flag as false if the flags are nullable.
                if (_stpComparativeAnalysis.DisableByResource == true || _stpComparativeAnalysis.InvisibleByResource == true)
                    Model.StepManager.GetStepById("stpComparativeAnalysis").StepOver = true;
            }
        }

        /// <summary>
        /// The parent is read from the step field, so this only gets a real parent when called from
        /// the step initializer after that field is set.
        /// </summary>
        public virtual void InitializeComparativeAnalysisP2GenElement()
        {
            if (_fdsComparativeAnalysisP2Gen == null)
            {
                var helpText = new StringValueWrapper("Comparative Analysis");
                var title = helpText;
                var legend = helpText;
                // All three text properties share the one "Comparative Analysis" wrapper;
                // SentenceCode names a separate help-text resource key.
                _fdsComparativeAnalysisP2Gen = (new MVCViewFieldSet("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsComparativeAnalysisP2Gen"){Controller = this, Id = "fdsComparativeAnalysisP2Gen", ParentElement = _stpComparativeAnalysis, HelpText = helpText, Title = title, Legend = legend, SentenceCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsComparativeAnalysisP2Gen.ScreenElementHelpText"}); ;
                // A fresh collection is assigned before the table is added, so the fieldset ends
                // up with exactly one child.
                _fdsComparativeAnalysisP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComparativeAnalysisP2GenComparativeAnalysisTableElement();
                _fdsComparativeAnalysisP2Gen.ChildElements.Add(_fdsComparativeAnalysisP2GenTblComparativeAnalysisTable);
            }
        }

        /// <summary>
        /// The table is built with a null resource key and the "Form" CSS class. It gets two rows
        /// in order, row 1 first, each built by its own initializer before being added.
        /// </summary>
        public virtual void InitializeComparativeAnalysisP2GenComparativeAnalysisTableElement()
        {
            if (_fdsComparativeAnalysisP2GenTblComparativeAnalysisTable == null)
            {
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTable = (new MVCViewTable(null){Controller = this, Id = "fdsComparativeAnalysisP2Gen_tblComparativeAnalysisTable", CssClass = "Form", ParentElement = _fdsComparativeAnalysisP2Gen}); ;
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow1Element();
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTable.ChildElements.Add(_fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1);
                InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow2Element();
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTable.ChildElements.Add(_fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2);
            }
        }
        
        /// <summary>
        /// Row 1 receives a new cell collection holding a single cell.
        /// </summary>
        public virtual void InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow1Element()
        {
            if (_fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1 == null)
            {
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1 = (new MVCViewTableRow(null){Controller = this, Id = "fdsComparativeAnalysisP2Gen_tblComparativeAnalysisTable_trRow1", ParentElement = _fdsComparativeAnalysisP2GenTblComparativeAnalysisTable}); ;
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow1Cell1Element();
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1.Cells.Add(_fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// The cell's only child is the grid field, which
        /// InitializeBudgetComparativeAnalysisElement is expected to set; if it leaves the field
        /// null, a null entry is added to the cell.
        /// </summary>
        public virtual void InitializeComparativeAnalysisP2GenComparativeAnalysisTableRow1Cell1Element()
        {
            if (_fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1TdCell1 == null)
            {
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1TdCell1 = (new MVCViewTableCell(null){Controller = this, Id = "fdsComparativeAnalysisP2Gen_tblComparativeAnalysisTable_trRow1_tdCell1", ParentElement = _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1}); ;
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetComparativeAnalysisElement();
                _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1TdCell1.ChildElements.Add(_grdBudgetComparativeAnalysis);
            }
        }
        #endregion public methods
        #endregion
    }
}
