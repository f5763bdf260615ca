/*
 * Builds the extra context columns of the business item line map flat tree: one supplier prices
 * cell for each supplier child node whose owner code matches a supplier on the map, then a single
 * options cell. Every supplier cell holds a reference to the shared options cell, which is
 * configured only after the supplier loop and is added to the tree last. Supplier cells take
 * editing flags, decimal places and an evaluation score from the model. The options cell's
 * edit-map and analysis-button flags depend on whether comparative map edition is active and
 * whether the current analysis is in revision.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Fenlalioconnect.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.BI.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Business item line map controller
	/// </summary>
    public partial class BusinessItemLineMapController
    {
        #region Flat Tree

        private void InitializeFlatTreeExtraColumns(MVCViewFlatTreeData treeData)
        {
            // Created before the loop so each supplier cell can point to it while its properties
            // are still unset; they are filled in further down.
            BusinessItemLineMapOptionsCellCreator columnCell = new BusinessItemLineMapOptionsCellCreator();

            // With no supplier child nodes the loop is skipped, but the options column is still
            // built and added.
            if (Model.SupplierItemsBySupplier.HasValue && Model.SupplierItemsBySupplier.Value.ChildNodesCount > 0)
            {
                // Read once and passed to each evaluation configuration call.
                bool connectActive = CurrentUserContext.SessionResourceProvider.FenlalioConnectServiceIsActive;
                foreach (var line in Model.SupplierItemsBySupplier.Value.ChildNodes)
                {
                    // Lines are matched to map suppliers by owner code; a line with no matching
                    // supplier gets no price column.
                    var supplier = Model.SuppliersOnMap.Value.FirstOrDefault(o => o.Value == line.Value.OwnerCode.Value);
                    if (supplier != null)
                    {
                        BusinessItemLineMapSupplierPricesCellCreator supplierCell = new BusinessItemLineMapSupplierPricesCellCreator();
                        supplierCell.OptionsColumn = columnCell;

                        supplierCell.SupplierColumnData = line;
                        supplierCell.BusinessItemConfigName = Model.BusinessItemConfigName.Value;
                        supplierCell.AcceptComposedResult = Model.AcceptComposedResult;

                        supplierCell.EditableContent = Model.IsEnabled;
                        supplierCell.IsMapInEdition = Model.IsMapInEdition.Value.GetValueOrDefault(false);
                        supplierCell.TotalDecimalPlaces = Model.TotalsDecimalPlaces;
                        supplierCell.IntermediumDecimalPlaces = Model.IntermediumDecimalPlaces;
                        // Whether a full selection exists is looked up by both the supplier's
                        // owner code and the line's source unique identifier.
                        supplierCell.HasFullItem = Model.HasSupplierFullSelectionItem(line.Value.OwnerCode.Value, line.Value.SourceUniqueIdentifier.Value);

                        // The line's own evaluation takes priority; the Connect evaluations list
                        // is consulted only when the line has none.
                        if (this.Model.EvaluationsConnect.HasValue || line.Value.SupplierEvaluation.HasValue)
                        {
                            if (line.Value.SupplierEvaluation.HasValue)
                            {
                                // Convert.ToInt32 rounds a floating-point score to the nearest
                                // integer, with ties going to the even number, so 4.6 is shown as
                                // "5" and 4.5 as "4".
                                supplierCell.Evaluation = Convert.ToInt32(line.Value.SupplierEvaluation.Value).ToString();
                                ShowGlobalEvaluationConfiguration(line.Value.SupplierEvaluationType.Value, supplierCell, connectActive, base.Model.ConnectSettings.Value);
                            }
                            else if (this.Model.EvaluationsConnect.HasValue)
                            {
                                var evaluations = this.Model.EvaluationsConnect.Value;
                                // The first evaluation whose evaluated company code equals this
                                // supplier's owner code is used; if none matches, the cell's
                                // Evaluation stays unset.
                                var evaluation = evaluations.FirstOrDefault(obj => obj.Value.CompanyCodeEvaluated.Value == line.Value.OwnerCode.Value);
                                if (evaluation != null)
                                {
                                    supplierCell.Evaluation = Convert.ToInt32(evaluation.Value.SupplierEvaluation.Value).ToString();
                                    ShowGlobalEvaluationConfiguration(evaluation.Value.Type.Value, supplierCell, connectActive, base.Model.ConnectSettings.Value);
                                }
                            }
                        }

                        treeData.AddContextCell(supplierCell);
                    }
                }
            }

            // Both context id lists start empty on every build of the columns.
            columnCell.ListOfSupplierCtxIds = new List<string>();
            columnCell.ListOfQuestionCtxIds = new List<string>();
            columnCell.BusinessItemConfigName = Model.BusinessItemConfigName.Value;
            columnCell.HideRemovedLines = Model.HideRemovedLines;
            columnCell.HideExtras = Model.HideExtraLines;                        
            columnCell.HideAlternatives = Model.HideAlternativeLines;            
            columnCell.EditableContent = Model.IsEnabled;            
            // Defaults to true; only an award parent model can turn these options off.
            columnCell.ShowOptionsThatSaveInformation = true;

            
            if(Model.ParentModel != null && Model.ParentModel is AwardEditModel)
            {
                var award = (AwardEditModel) Model.ParentModel;
                // Options that save information are hidden only when the award explicitly allows
                // one contract per lot; a null node or a null value keeps them shown.
                columnCell.ShowOptionsThatSaveInformation = award.AllowOneContractPerLotOnly == null || !award.AllowOneContractPerLotOnly.Value.GetValueOrDefault(false);
            }


            // The model's edit-map flags are used only when comparative map edition is active and
            // the analysis is in revision; in every other case edit-map is forced hidden and the
            // map is treated as not in edition.
            if (CurrentUserContext.SessionResourceProvider.ComparativeMapEditionIsActive)
            {
                var state = this.Model.CurrentAnalysis.Value.BaseState.Value;
                if(state.Value == ComparativeAnalysisBaseStateDataContract.RevisionInProgress)
                {
                    columnCell.HideEditMap = Model.HideEditMap;
                    columnCell.IsMapInEdition = Model.IsMapInEdition;
                }
                else
                {
                    columnCell.HideEditMap = new BooleanValueNode() { Value = true }; 
                    columnCell.IsMapInEdition = new BooleanValueNode() { Value = false };
                }
            }
            else
            {
                columnCell.HideEditMap = new BooleanValueNode() { Value = true };
                columnCell.IsMapInEdition = new BooleanValueNode() { Value = false };
            }

            // Each HasValue check guards the next access, so any missing setting, analysis or
            // state yields false. The button appears only when analysis information is shown and
            // the base state is RevisionInProgress.
            columnCell.ShowCalculateAnalysisButton = new BooleanValueNode
            {
                Value = Model.ShowAnalysisInformation.HasValue && Model.ShowAnalysisInformation.Value.HasValue
                        && Model.ShowAnalysisInformation.Value.Value && Model.CurrentAnalysis.HasValue && Model.CurrentAnalysis.Value.BaseState.HasValue &&
                        Model.CurrentAnalysis.Value.BaseState.Value.HasValue &&
                        Model.CurrentAnalysis.Value.BaseState.Value.Value == ComparativeAnalysisBaseStateDataContract.RevisionInProgress
            };

            // Added after all supplier cells, so the options column follows the supplier columns
            // in the tree's context cells.
            treeData.AddContextCell(columnCell);
        }

        #endregion
    }
}
