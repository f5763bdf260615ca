/*
 * Sorts the rows of a comparative-analysis grid in place on the controller's Model, by one chosen
 * column in one chosen direction. SetComparativeAnalysisGridOrderBy picks the key property from
 * columnId and the direction from sort. It then writes two freshly built NodeBase collections back
 * to the model, one to ComparativeMapWidgetComparativeGrid.Value and one to
 * ComparativeAnalysisList.Value. The second collection is built from the first after it has been
 * stored, so both properties end up in the same row order. The method returns nothing; its whole
 * effect is on Model, so it must run before whatever renders those two properties.
 */
using System;
using System.Linq;
using System.Web;
using System.Drawing.Imaging;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcBase.Translation;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
	{
        /// <summary>
        /// columnId picks the key column and sort picks the direction; both are matched as exact,
        /// case-sensitive strings. An unmatched columnId leaves Model untouched, while an unmatched
        /// sort (including null) falls to the descending branch of its column.
        /// </summary>
        private void SetComparativeAnalysisGridOrderBy(String columnId, String sort)
        {
            // Fresh collection that receives the sorted rows and replaces the grid's own value, so
            // the old collection object is not modified but swapped out.
            NodeBase<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> orderedCollectionComparativeAnalysisQuery = new NodeBase<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
            // Second fresh collection for ComparativeAnalysisList, kept as a separate instance
            // from the grid collection so the two model properties do not share one collection
            // object.
            NodeBase<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> orderedCollectionComparativeAnalysisList = new NodeBase<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();

            // No default case exists, so a column id not listed here is ignored silently and both
            // model properties keep their current order.
            switch (columnId)
            {
                // Every case follows the same four steps: sort the grid rows, store them as the
                // grid value, sort that stored value again by the same key, and store the result
                // as the analysis list.
                case "ComparativeAnalysisReferenceCol":                                       
                    // Only this exact string gives ascending order; any other value, for example
                    // "comparativeanalysisreferenceasc" in a different case, sorts descending.
                    if (sort == "ComparativeAnalysisReferenceASC")
                    {
                        // ToList runs the sort at once, and the key lambda dereferences each row's
                        // Value and Reference, so a null at either level throws here before either
                        // model property has been replaced. With references "B", "A", "C" the grid
                        // becomes A, B, C; string keys use the default string comparer.
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.Reference.Value).ToList());
                        // Must come before the next line, which reads the grid value and so sorts
                        // the collection stored here.
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        // Re-sorting rows that are already in key order gives the same sequence,
                        // because LINQ ordering is stable and keeps equal keys in their current
                        // relative order; the list therefore mirrors the grid exactly.
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.Reference.Value).ToList());
                        // After this line both properties hold the same rows in the same order,
                        // held in two different collection objects.
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    else
                    {
                        // Descending branch: references "B", "A", "C" become C, B, A; rows with
                        // equal references keep the order they had before the sort.
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.Reference.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.Reference.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    // Each case ends in break, so exactly one column's ordering is applied per
                    // call.
                    break;

                // Same four steps as the reference column, keyed on each row's Name value.
                case "ComparativeAnalysisNameCol":
                    // Exact match against this string selects ascending; anything else gives names
                    // in descending order.
                    if (sort == "ComparativeAnalysisNameASC")
                    {
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.Name.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.Name.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    else
                    {
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.Name.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.Name.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    break;
                // Same four steps, keyed on each row's CreateDate value; dates are compared by the
                // key type's default comparer.
                case "ComparativeAnalysisCreateDateCol":            
                    // For two create dates where one is earlier, ascending puts the earlier row
                    // first and the descending branch puts it last.
                    if (sort == "ComparativeAnalysisCreateDateASC")
                    {
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.CreateDate.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.CreateDate.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    else
                    {
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.CreateDate.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.CreateDate.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    break;
                // This column's id names an approval date, and the key read from each row is its
                // ApprovedDate value.
                case "ComparativeAnalysisApprovalDateCol":          
                    if (sort == "ComparativeAnalysisApprovalDateASC")
                    {
                        // The key lambda dereferences ApprovedDate on every row, so the sort
                        // throws if that property is null on any row.
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.ApprovedDate.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.ApprovedDate.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    else
                    {
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.ApprovedDate.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.ApprovedDate.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    break;
                // Same four steps, keyed on each row's State value and ordered by that type's
                // default comparer.
                case "ComparativeAnalysisStateCol":              
                    if (sort == "ComparativeAnalysisStateASC")
                    {
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.State.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.State.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    else
                    {
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.State.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.State.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    break;
                // The value column sorts by each row's AwardValue.
                case "ComparativeAnalysisValueCol":                
                    // Unlike the other columns, the ascending token here is "ContractValueASC",
                    // not a name built from the column id, so a caller must send exactly this
                    // string to get ascending award values.
                    if (sort == "ContractValueASC")
                    {
                        // Ascending example: award values 300, 100, 200 come out as 100, 200, 300
                        // in both the grid and the analysis list.
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.AwardValue.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderBy(item => item.Value.AwardValue.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    else
                    {
                        // Descending example: award values 300, 100, 200 come out as 300, 200,
                        // 100.
                        orderedCollectionComparativeAnalysisQuery.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.AwardValue.Value).ToList());
                        Model.ComparativeMapWidgetComparativeGrid.Value = orderedCollectionComparativeAnalysisQuery;
                        orderedCollectionComparativeAnalysisList.AddRange(Model.ComparativeMapWidgetComparativeGrid.Value.OrderByDescending(item => item.Value.AwardValue.Value).ToList());
                        Model.ComparativeAnalysisList.Value = orderedCollectionComparativeAnalysisList;
                    }
                    // Ends the last case; after the switch the method returns without rendering or
                    // saving anything, leaving the reordered model for the caller to use.
                    break;
            }
        }
    }
}
