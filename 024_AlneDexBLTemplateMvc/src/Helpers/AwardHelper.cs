/*
 * Wraps the tendering service calls that drive award selection in a comparative analysis. Each
 * method opens its own TenderingServiceClient, builds requests from the caller's user context and
 * disposes the client before returning. One records a full selection of a supplier's reply and
 * mirrors it into a tree of model nodes, one includes and selects a single line, one saves edited
 * line values gathered from view models, and one recalculates buyer totals and then one supplier's
 * totals.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.AOP;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Services = AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using m = AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    #region Award helper

    public static class AwardHelper
    {
        /// <summary>
        /// The analysis id is nullable but read with Value, so a null id throws
        /// InvalidOperationException before any service call.
        /// </summary>
        public static void AddFullSelectionItem(string sourceIdentifier, string supplierCode, string lotIdentifier, long? ComparativeAnalysisId, bool AcceptComposedResult, NodeBase<m.ComparativeAnalysisItemModelValueNode> SuppliersFullSelection, UserContext userContext)
        {
            BLTemplate.Services.Contracts.Tendering.ComparativeMapAddSelectionItemFullReplyResponseMessage addFullSelectionResponse;
            using (var serviceClient = new BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                BLTemplate.Services.Contracts.Tendering.ComparativeMapAddSelectionItemFullReplyRequestMessage request = new BLTemplate.Services.Contracts.Tendering.ComparativeMapAddSelectionItemFullReplyRequestMessage(userContext)
                {
                    ComparativeAnalysisId = ComparativeAnalysisId.Value,
                    SourceIdentifier = sourceIdentifier,
                    SupplierCode = supplierCode,
                    LotIdentifier = lotIdentifier,
                    AcceptComposedResult = AcceptComposedResult
                };

                addFullSelectionResponse = serviceClient.ComparativeMapAddSelectionItemFullReply(request);
            }

            // A node is added only when the service reports success and returns the created
            // selection. Otherwise the tree is left unchanged and the method gives no sign of the
            // outcome.
            if (addFullSelectionResponse.Success && addFullSelectionResponse.CreatedFullSelection != null)
            {
                if (SuppliersFullSelection == null)
                {
                    SuppliersFullSelection = new NodeBase<m.ComparativeAnalysisItemModelValueNode>();
                }
                // The created selection is converted to a model by the tendering adapter, wrapped
                // in a value node and appended as a child.
                SuppliersFullSelection.AddChildNode(new m.ComparativeAnalysisItemModelValueNode(m.TenderingModelsAdapter.Transform(null, addFullSelectionResponse.CreatedFullSelection)));
            }
        }

        /// <summary>
        /// Sends the line by both id and identifier. A null analysis id throws
        /// InvalidOperationException, and the service response is not inspected.
        /// </summary>
        public static void AddLineSelectionItem(string sourceIdentifier, string supplierCode, long? lineId, string lineIdentifier, string lotIdentifier, long? ComparativeAnalysisId, UserContext userContext, bool CheckCountsToTotal)
        {
            using (var serviceClient = new BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                BLTemplate.Services.Contracts.Tendering.AwardBoQIncludeAndSelectItemRequestMessage request = new BLTemplate.Services.Contracts.Tendering.AwardBoQIncludeAndSelectItemRequestMessage(userContext)
                {
                    ComparativeAnalysisId = ComparativeAnalysisId.Value,
                    SourceIdentifier = sourceIdentifier,
                    SupplierCode = supplierCode,
                    LineIdentifier = lineIdentifier,
                    LineId = lineId
                };

                serviceClient.AwardBoQIncludeAndSelectItem(request);
            }
        }

        /// <summary>
        /// Merges the ValuesDictionary of every view model into one id-to-value map and saves it in
        /// a single service call. A null list does nothing, while an empty list still sends an
        /// empty map.
        /// </summary>
        public static void SaveBusinessItemLineValuesFromViewModel(CustomList<Tendering.Models.BillOfQuantitiesLineValuesViewModel> models, string ppiNumber, UserContext userContext)
        {
            if (models != null)
            {
                var valuestoSave = new Dictionary<long, string>();

                if (models != null)
                {
                    foreach (var valuesInstance in models)
                    {
                        if (valuesInstance.ValuesDictionary != null)
                        {
                            // Dictionary.Add throws ArgumentException on a repeated key. So the
                            // same line id in two view models, for example 5 mapped to "a" and
                            // then to "b", stops the save before the service is called.
                            valuesInstance.ValuesDictionary.Keys.Each(key =>
                            {
                                valuestoSave.Add(key, valuesInstance.ValuesDictionary[key]);
                            });
                        }
                    }

                    using (var serviceClient = new BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        var request = new BLTemplate.Services.Contracts.Tendering.UpdateBusinessItemLineValuesRequestMessage(userContext)
                        {
                            BusinessItemLineValues = valuestoSave
                        };
                        // ppiNumber is sent as the buyer-side process code of the request info.
                        request.Info.ProcessCodeBuyerSide = ppiNumber;

                        var response = serviceClient.UpdateBusinessItemLineValues(request);
                        var result = response.Sucess;
                        // A false Sucess flag becomes an InvalidOperationException, so callers see
                        // a failed save as an exception rather than a return value.
                        if (!result)
                            throw new System.InvalidOperationException("The business item line values could not be saved.");
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates the comparative map's totals through one client in two calls: buyer totals
        /// first, then supplier totals limited to the single owner id passed in.
        /// </summary>
        public static void CalculateBuyerAndSupplierTotals(long analysisID, long ownerID, string ppiUniqueId, Fenlalio.CommonLibrary.Common.ApplicationNamesEnum applicationName, UserContext userContext)
        {
            using (var serviceClient = new BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The buyer-totals request replaces its Info with one built from applicationName,
                // the context's company and user codes, and ppiUniqueId as the buyer-side process
                // code. The supplier request sets no Info of its own.
                BLTemplate.Services.Contracts.Tendering.CalculateBuyerTotalsForComparativeMapRequestMessage request = new BLTemplate.Services.Contracts.Tendering.CalculateBuyerTotalsForComparativeMapRequestMessage(userContext)
                {
                    ComparativeAnalysisId = analysisID,
                    Info = new RequestMessageInfo
                    {
                        ApplicationName = applicationName,
                        CompanyCode = userContext.CurrentCompanyCode,
                        UserCode = userContext.UserCode,
                        ProcessCodeBuyerSide = ppiUniqueId
                    }
                };
                serviceClient.CalculateBuyerTotalsForComparativeMap(request);

                // The supplier call takes a list of owner ids, which here always holds only
                // ownerID.
                var supplierOwnerIds = new CustomListDataContract<long>();
                supplierOwnerIds.Add(ownerID);

                {
                    BLTemplate.Services.Contracts.Tendering.CalculateTotalsForSuppliersForComparativeMapRequestMessage supplierTotalsRequest =
                        new BLTemplate.Services.Contracts.Tendering.CalculateTotalsForSuppliersForComparativeMapRequestMessage(userContext)
                        {
                            ComparativeAnalysisId = analysisID,
                            CalculateSelectedTotals = false,
                            SupplierByOwnerIds = supplierOwnerIds,
                        };
                    // Neither response is inspected, so the method returns nothing about the
                    // outcome of either calculation.
                    serviceClient.CalculateTotalsForSuppliersForComparativeMap(supplierTotalsRequest);
                }
            }
        }
    }
    #endregion
}
