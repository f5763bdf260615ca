/*
 * Removes needs from the current annual purchasing plan through the app service, then refreshes
 * the needs grid. When select-all is on, it first re-reads the plan and checks that it is still
 * alive. It then sends a bulk delete built from the quick search text, the category filter and the
 * excluded ids. Otherwise it sends a delete for the explicitly selected need ids only. After a
 * removal, selection state on the model is reset, and the header span, grid and context menu are
 * rebuilt and rendered together into one writer.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Security.Permissions;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Core.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Data;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.App;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.CommonLibrary.EntitiesBase;
#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated
    {
        #region Methods

        protected void ConfirmRemoveNeed()
        {
            // A null or false SelectAllNeed takes the selected-ids path below, so only a stored
            // true triggers the bulk delete.
            if (Model.SelectAllNeed.HasValue && Model.SelectAllNeed.Value == true)
            {
                // Re-reads the plan by id before any bulk delete, so the delete runs only on a
                // plan whose BaseState is still Alive.
                AnnualPurchasingPlanGetByIdRequestMessage requestMessage = new AnnualPurchasingPlanGetByIdRequestMessage(CurrentUserContext);
                AnnualPurchasingPlanGetByIdResponseMessage responseMessage = new AnnualPurchasingPlanGetByIdResponseMessage();

                using (AppServiceClient client = new AppServiceClient())
                {
                    requestMessage.Id = (Int64)Model.CurrentAnnualPurchasingPlan.Value.Id.Value;

                    responseMessage = client.AnnualPurchasingPlanGetById(requestMessage);
                }

                // A null response, a null query result or any state other than Alive skips the
                // delete and shows the changed-by-another-user warning instead.
                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.BaseState == AppStateDataContract.Alive)
                {
                    AnnualPurchasingPlanNADeleteAllRequestMessage requestMessageAll = new AnnualPurchasingPlanNADeleteAllRequestMessage(CurrentUserContext);
                    AnnualPurchasingPlanNADeleteAllResponseMessage responseMessageAll = null;

                    using (AppServiceClient client = new AppServiceClient())
                    {
                        requestMessageAll.QueryParameters = new AnnualPurchasingPlanNADeleteAllQueryParametersDataContract();

                        requestMessageAll.QueryParameters.AnnualPurchasingPlanAPPId = (Int64)Model.CurrentAnnualPurchasingPlan.Value.Id.Value;

                        // The bulk delete needs both the plan id and the id of its
                        // AnnualPurchasingPlanRelation, each read through .Value.
                        requestMessageAll.QueryParameters.AnnualRelationAPPId = (Int64)Model.CurrentAnnualPurchasingPlan.Value.AnnualPurchasingPlanRelation.Value.Id.Value;

                        // The quick search is sent only when it has a non-empty value. Otherwise
                        // QuickSearch stays unset.
                        if (Model.NeedsQuickSearchText != null && Model.NeedsQuickSearchText.HasValue && !String.IsNullOrEmpty(Model.NeedsQuickSearchText.Value))
                        {
                            // Wraps the text in percent signs, so "pen" is sent as "%pen%".
                            requestMessageAll.QueryParameters.QuickSearch = '%' + Model.NeedsQuickSearchText.Value + '%';
                        }

                        Fenlalio.CommonLibrary.Collections.CustomList<string> listCat = new Fenlalio.CommonLibrary.Collections.CustomList<string>();
                        requestMessageAll.QueryParameters.CategoryCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                        // Collects the code of every category in the model's need filter. An empty
                        // filter sends an empty CategoryCodes list.
                        foreach (CategoryRefDataModelValueNode valueNode in Model.CategoriesNeedFilterList.Value)
                        {
                            listCat.Add(valueNode.Value.Code);
                        }
                        requestMessageAll.QueryParameters.CategoryCodes.AddRange(listCat);

                        Fenlalio.CommonLibrary.Collections.CustomList<long> listCPVTypes = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                        requestMessageAll.QueryParameters.ProceduresTypes = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();
                        requestMessageAll.QueryParameters.ProceduresTypes.AddRange(listCPVTypes);

                        Fenlalio.CommonLibrary.Collections.CustomList<long> listExcludedIds = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                        requestMessageAll.QueryParameters.ExcludedList = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();
                        // Every id in ExcludedNeeds is sent as the exclusion list, so those needs
                        // are left out of the bulk delete.
                        foreach (Int64ValueNode valueNode in Model.ExcludedNeeds.Value)
                        {
                            listExcludedIds.Add(valueNode.Value.Value);
                        }
                        requestMessageAll.QueryParameters.ExcludedList.AddRange(listExcludedIds);

                        requestMessageAll.QueryParameters.Type = Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.Sheet;

                        responseMessageAll = client.AnnualPurchasingPlanNADeleteAll(requestMessageAll);
                    }

                    // Only a null check is made here. A null response shows no message and leaves
                    // the grid and selection as they were.
                    if (responseMessageAll != null)
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.NeedRemoved.Value);
                        // Clears selections, exclusions and both select-all flags, so the next
                        // request starts with nothing chosen.
                        Model.SelectedNeeds.Value = new NodeBase<Int64ValueNode>();
                        Model.ExcludedNeeds.Value = new NodeBase<Int64ValueNode>();
                        Model.SelectAllNeed.Value = false;
                        Model.SelectAllNeedItems.Value = false;
                        InitializeAdditionalNeedsContextMenuElement();
                        // The search flag is set before InitializeTempNeedsGridElement is called,
                        // so the grid is initialized with the flag already true.
                        Model.ExecuteNeedsSearch.Value = true;
                        InitializeTempNeedsGridElement();
                        InitializeGridNeedsHeaderTitleSpanElement();
                        // The three refreshed elements are written in this order, header span,
                        // then grid, then context menu, through a single writer.
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            _spnGridNeedsHeaderTitleSpan.Render(writer);
                            _grdTempNeedsGrid.Render(writer);
                            _cmAdditionalNeedsContextMenu.Render(writer);
                        }
                    }
                }
                else
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.AnnualPurchasingPlanMessages.APPWasChangedByAnotherUser.Value);
                }
            }
            else
            {
                AnnualPurchasingPlanNADeleteRequestMessage requestMessage = new AnnualPurchasingPlanNADeleteRequestMessage(CurrentUserContext);
                AnnualPurchasingPlanNADeleteResponseMessage responseMessage = null;

                using (AppServiceClient client = new AppServiceClient())
                {
                    // Builds the id list from the currently selected need nodes. ToList takes a
                    // snapshot of the selection before iterating.
                    CustomListDataContract<Int64> itens = new CustomListDataContract<Int64>();

                    foreach (Int64ValueNode valueNode in Model.SelectedNeeds.Value.ToList())
                    {
                        itens.Add(valueNode.Value.Value);
                    }

                    requestMessage.ListNAToDelete = itens;

                    // The per-item delete sends only the plan id. The relation id, filters and
                    // exclusions are not used on this path.
                    requestMessage.AnnualPurchasingPlanAPPId = (Int64)Model.CurrentAnnualPurchasingPlan.Value.Id.Value;

                    responseMessage = client.AnnualPurchasingPlanNADelete(requestMessage);
                }

                // The success branch runs only when ErrorCode equals the empty string. A null
                // response, or a null ErrorCode, matches neither branch, so nothing is shown or
                // refreshed.
                if (responseMessage != null && responseMessage.ErrorCode == "")
                {
                    // Only SelectedNeeds is cleared here. ExcludedNeeds and the select-all flags
                    // keep their values.
                    Model.SelectedNeeds.Value = new NodeBase<Int64ValueNode>();
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.NeedRemoved.Value);
                    InitializeAdditionalNeedsContextMenuElement();
                    Model.ExecuteNeedsSearch.Value = true;
                    InitializeTempNeedsGridElement();
                    InitializeGridNeedsHeaderTitleSpanElement();
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _spnGridNeedsHeaderTitleSpan.Render(writer);
                        _grdTempNeedsGrid.Render(writer);
                        _cmAdditionalNeedsContextMenu.Render(writer);
                    }
                }
                else if (responseMessage != null && !String.IsNullOrEmpty(responseMessage.ErrorCode))
                {
                    // The returned error code itself is shown as the warning text.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, responseMessage.ErrorCode);
                }
            }
        }

        #endregion
    }
}
