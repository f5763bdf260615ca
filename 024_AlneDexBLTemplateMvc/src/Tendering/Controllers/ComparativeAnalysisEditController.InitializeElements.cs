/*
 * Prepares and saves the comparative analysis edit model. InitializeElements locks editing for
 * read-only or invalidated analyses and asks the tendering service for the options of the selected
 * lot and request. It rebuilds OptionsToShow from that reply without amended entries, copies
 * budget options, sets the reply count, marks options that supplier item groups point to, and only
 * then runs the base initialization. SaveInternal applies posted JSON values, validates, saves and
 * refreshes the resume, while SaveViewModelInternal only applies the posted values.
 */
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ComparativeAnalysisEditController : ComparativeAnalysisEditControllerGenerated
    {
        public override void InitializeElements()
        {
            // The "== true" tests mean a null InvalidatedByAmendment or UnderCreationProcess flag
            // leaves editing enabled.
            if (this.Model.CurrentPerspective == Models.ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis ||
                this.Model.CurrentAnalysis.Value.InvalidatedByAmendment.Value == true || this.Model.CurrentAnalysis.Value.UnderCreationProcess.Value == true)
            {
                Model.IsEnabled = false;
            }

            // An empty tree is created so that later steps find a value rather than none.
            if (!Model.SupplierItemsBySupplier.HasValue)
            {
                Model.SupplierItemsBySupplier.Value = new NodeBase<BusinessItemLineByOwnerModelValueNode>();
            }
            // The using block disposes the service client even if the call throws.
            using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
            {
                GetOptions4ComparativeAnalysisRequestMessage message = new GetOptions4ComparativeAnalysisRequestMessage(this.CurrentUserContext);
                message.QueryParameters = new GetOptions4ComparativeAnalysisQueryParametersDataContract();
                message.QueryParameters.LotUniqueIdentifier = this.Model.SelectedLot.Value;
                message.QueryParameters.RequestUniqueIdentifier = this.Model.RequestUniqueIdentifier;
                var response = tenderingClient.GetOptions4ComparativeAnalysis(message);
                // With a null response nothing below runs, so OptionsToShow keeps whatever it held
                // before.
                if (response != null)
                {
                    if (response.QueryResult != null)
                    {
                        if (Model.OptionsToShow == null || Model.OptionsToShow.Value == null)
                        {
                            Model.OptionsToShow.Value = new NodeBase<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode>();
                        }
                        // Clearing before refilling keeps repeated initializations from adding the
                        // same options twice.
                        Model.OptionsToShow.Value.ClearChildNodes();
                        if(response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                        {
                            foreach (var queryResult in response.QueryResult.Items)
                            {
                                // The "!= true" test keeps items whose flag is null and drops only
                                // those marked as amended.
                                if (queryResult.InvalidatedByAmendment != true)
                                {
                                    var queryResultModelValueNode = new GetOptions4ComparativeAnalysisQueryResultSetModelValueNode();
                                    queryResultModelValueNode.Value = new GetOptions4ComparativeAnalysisQueryResultSetModel();
                                    TenderingModelsAdapter.Transform(queryResultModelValueNode.Value, queryResult);
                                    Model.OptionsToShow.Value.AddChildNode(queryResultModelValueNode);
                                }
                            }
                        } 
                    }
                    else
                    {
                        // A response without a query result still leaves OptionsToShow as an
                        // existing but empty tree.
                        if (Model.OptionsToShow == null || Model.OptionsToShow.Value == null)
                        {
                            Model.OptionsToShow.Value = new NodeBase<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode>();
                        }
                        Model.OptionsToShow.Value.ClearChildNodes();
                    }
                }
            }

            if (Model.BudgetOptions.HasValue)
            {
                // Without BudgetOptions, BudgetOptionsToShow is left unchanged.
                Model.BudgetOptionsToShow.Value = Model.BudgetOptions.Value;
            }

            Model.ComparisonMapCallbackParentModelKey.Value = this.ModelKey.Value;

            if(Model.OptionsToShow.Value != null)
            {
                // The count is taken after filtering, so 5 returned items with 2 amended ones give
                // "3".
                Model.AvailableReplies.Value = Model.OptionsToShow.Value.ChildNodesCount.ToString();
            }

            // A null ShowComparativeMap is treated as false.
            if (Model.ShowComparativeMap.Value.GetValueOrDefault())
            {
                this.OpenComparativeAnalysisMapSupportView();
            }

            if(Model.OptionsToShow.HasValue && Model.OptionsToShow.ChildNodesCount > 0 && Model.SupplierItemsBySupplier.HasValue && Model.SupplierItemsBySupplier.ChildNodesCount > 0)
            {
                foreach (GetOptions4ComparativeAnalysisQueryResultSetModelValueNode option in Model.OptionsToShow.Value)
                {
                    // An option is marked when any supplier item group has a
                    // ReplyAnalysisUniqueIdentifier equal to its UniqueIdentifier under an ordinal
                    // comparison; options without a match keep their current IsSelected value.
                    if (Model.SupplierItemsBySupplier.Value.Exists(list => string.Equals(list.Value.ReplyAnalysisUniqueIdentifier.Value, option.Value.UniqueIdentifier.Value)))
                    {
                        option.Value.IsSelected.Value = true;
                    }
                }
            }

            // The base call comes last so it sees the fully prepared model.
            base.InitializeElements();
        }

        protected override ActionResult SaveInternal()
        {
            OnDocumentExecutedAction((ActionTypeName)111);
            // Posted values are applied first so that validation checks the submitted data.
            SaveAllValuesFromViewModel(this.SaveViewModelsDataJSONStringAnalysisValues, this.SaveViewModelsDataJSONStringBusinessItemLineValues);
            this.Model.CurrentAnalysis.Value.Validate();
            // An invalid analysis returns before Save, so nothing is stored.
            if (!this.Model.CurrentAnalysis.Value.IsValid)
            {
                return new EmptyResult();
            }

            // This also runs when the budget group flag has no value, and its outcome does not
            // stop the Save below.
            if ((!Model.IsBudgetGroupComparativeAnalysis.HasValue || Model.IsBudgetGroupComparativeAnalysis.Value.Value == false))
            {
                this.ValidateComparativeAnalysis();
            }
            Save();
            // The resume is refreshed after saving so it reflects the stored values.
            RefreshResumeInternal();
            return new EmptyResult();
        }

        protected override ActionResult SaveViewModelInternal()
        {
            // This path applies the posted values without validating or saving them.
            this.SaveAllValuesFromViewModel(this.SaveViewModelViewModelsDataJSONStringAnalysisValues, this.SaveViewModelViewModelsDataJSONStringBusinessItemLineValues);
            return new EmptyResult();
        }
    }
}
