/*
 * Builds the dynamic grid that shows custom query results and attaches it to its parent form cell,
 * creating it only on the first call. Visibility is read through a delegate each time it is
 * checked, so it follows the current custom search mode, while columns and rows are captured from
 * the model when the grid is built. When a result value exists, a numbered paginator and a
 * gradual-bind paginator are both registered and post back to the same go-to-page action, with the
 * gradual one active. The result node is then tagged with an identifier named after the grid.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.Services.Contracts.Communication.Subscriber;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Enumerators;
using Fenlalio.CommonLibrary.Collections;


using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcBase.Providers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DragElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composites;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Enumerators;
using Fenlalio.DocumentsManager.Contracts;
using Fenlalio.DocumentsManager.Contracts.DataContracts.ContentItem;
using Fenlalio.DocumentsManager.Contracts.DataContracts.ContentItem.FileContentItem;
using Fenlalio.DocumentsManager.Contracts.Requests;
using Fenlalio.CommunicationManager.Services.Universal.Contracts;
using Fenlalio.CommunicationManager.Services.Universal.Contracts.DataContracts.Requests;
using Fenlalio.CommunicationManager.Services.Universal.Contracts.DataContracts.Responses.Results.ServiceInstances;
using Newtonsoft.Json;
using Fenlalio.Receiver.Services.Contracts.Model;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Model;


using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.Tendering.Controllers;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Shared;

    /*
        This class contains all of the generated pieces of code for PublicityAmendmentManagement controller.

        IMPORTANT: DO NOT CHANGE THIS (GENERATED) CODE BECAUSE IT WILL BE OVERWRITTEN
                    BY THE NEXT (RE)GENERATION

        Instead, inherit from this class and override the appropriate (public virtual) methods.
    */
    public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
    {
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // A single empty wrapper instance is shared by both HelpText and Title.
            var emptyStringValueWrapper = new StringValueWrapper("");

            // The grid is built only while the field is null, so repeated calls leave the first
            // grid and its paginators in place rather than adding a second set.
            if (_grdCustomQueryResultGrid == null)
            {
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Tendering.PublicityAmendmentManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = emptyStringValueWrapper,
                    Title = emptyStringValueWrapper,
                    ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value)),
                };

                // Paginators need the result's child node count and its more-nodes flag, so they
                // are created only when the result value is present.
                if (Model.CustomQueryResult.Value != null)
                {
                    // Numbered paginator should not change when in gradual bind mode, therefore it is initialized just once
                    var numberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger
                        {
                            AreaName = AREA_NAME,
                            ActionName = "CustomQueryResultGridGoToPage",
                            ControllerName = "PublicityAmendmentManagement",
                            Arguments = GetAllMvcViewArguments(),
                        }
                    };
                    // Both paginators are registered, so the grid can switch between numbered and
                    // gradual paging without creating new paginator objects.
                    _grdCustomQueryResultGrid.Paginators.Add(numberedPaginatorGrid);

                    // This is to support gradual binding
                    var gradualPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger
                        {
                            AreaName = AREA_NAME,
                            ActionName = "CustomQueryResultGridGoToPage",
                            ControllerName = "PublicityAmendmentManagement",
                            Arguments = GetAllMvcViewArguments(),
                        }
                    };
                    // Both paginators post to the same CustomQueryResultGridGoToPage action with
                    // the same view arguments, so the server handles paging alike whichever style
                    // is active.
                    _grdCustomQueryResultGrid.Paginators.Add(gradualPaginatorGrid);
                    // The gradual paginator is made active, so the grid starts in gradual bind
                    // mode and the numbered one serves as the alternative style.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualPaginatorGrid;

                    // The paging-style link must be initialized here, before the next line reads
                    // its field, or the grid would be handed whatever the field held at that
                    // point, possibly null.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();

                    // Assigning the link lets the grid switch between the two registered
                    // paginators.
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // ReferenceEquals compares the node against null by reference, bypassing any
                // equality operator defined on the node type; disabled nodes get no identifier.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    // The identifier wraps the result node itself and, named like the grid's Id,
                    // links that node to this grid.
                    var identifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    identifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = identifier;
                }
            }
        }
    }
}
