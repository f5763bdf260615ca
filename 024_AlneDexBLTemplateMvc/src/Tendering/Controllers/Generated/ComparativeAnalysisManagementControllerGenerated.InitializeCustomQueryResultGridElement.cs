/*
 * Lazily builds the dynamic grid that shows the rows and columns of a custom query, as part of the
 * comparative analysis controller. The grid's value, visibility, columns and rows are bound to the
 * controller's Model. When there is a result node, two paginators that post back to the same
 * page-change action are attached, and the gradual-bind one is made active. A separately
 * initialized link lets the user switch paging style. The result node gets a named identifier only
 * while it is enabled.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Operations;
using Fenlalio.CommonLibrary.MvcLib.Auth;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelInterfaces.ModelInterfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewMenus;
using Fenlalio.CommonLibrary.MvcLib.ViewPath;
using Fenlalio.CommonLibrary.MvcLib.WebUtilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Entities.Security;
using System.Linq.Expressions;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.ValueTypes;
using AlneDex.BLTemplate.Entities.Foundation;
using AlneDex.BLTemplate.Entities.TenderingManagement;
using AlneDex.Mvc.Json;
using Fenlalio.CommonLibrary.Services.Contracts.Json.CriteriaTranslators;
using Fenlalio.CommonLibrary.Services.Contracts.Json.Records;
using AlneDex.BusinessItemLibrary.ValueProviders;
using AlneDex.BLTemplate.Entities.FenlalioDocuments.Library.ProcurementProcedureOpener;
using AlneDex.ContractManagement.MetaModel.ContractManagementNewOffer;
using AlneDex.CommonBusiness.Services.Contracts.ExtendedAttributes;
using Fenlalio.ReferenceData.Mvc.Models.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.ProcurementProcedureProfileProcurementSchedule;
using AlneDex.CommonBusiness.Services.Contracts.Security.UserGroup;
using Fenlalio.BackOffice.Services.Contracts.Schedule;
using AlneDex.ProcurementProcedureProfile.Entities;
using AlneDex.CommonBusiness.Entities;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.InCollaboration.TenderingLot;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.LotTitle;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using AlneDex.CommonBusiness.Services.Contracts.Security.Person;
using AlneDex.BLTemplate.Entities.FenlalioDocuments;
using AlneDex.BLTemplate.Entities;
using AlneDex.BLTemplate.Entities.AnalyticsBI;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization.EntityTranslators;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.Conditions;
using AlneDex.CommonBusiness.Services.Contracts.Property;
using Fenlalio.BlackTrace.Services.Contracts.IdentificationEntityTranslators;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.Item;
using AlneDex.CommonBusiness.Entities.Property;
using Fenlalio.ProcessManagement.Common;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.ProcurementProcedureProfileRole;
using AlneDex.BusinessItemLibrary.MVC.ViewElements.Elements;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Common.Controls;
using Fenlalio.CommonLibrary.ControllerUtilities;
using Fenlalio.CommonLibrary.MetaModels.Exceptions;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.DataTables;
using Fenlalio.CommonLibrary.Services.Contracts.DataViews;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Components;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.ValueTypes.EntityAttachment;
using AlneDex.BLTemplate.Services.Contracts.Documents;
using Fenlalio.ReferenceData.Entities;
using AlneDex.Mvc.Community.Models.MainPageModels.Exceptions;
using AlneDex.Services.Community.Contracts.CommunityRegistrationoUser;
using AlneDex.CommonBusiness.Entities.Security.Operations;
using AlneDex.Mvc.Marketplace.Models;
using System.Security.Cryptography.X509Certificates;
using AlneDex.BusinessItemLibrary.ValueProviders.Security;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.BLTemplate.Services.Contracts.UserDrafts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
    {
        
        /// <summary>
        /// Builds the grid at most once per controller instance. Later calls return at once while
        /// _grdCustomQueryResultGrid is set, so any model changes made after the first call do not
        /// reach the column, row or paginator setup.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // The null check is the only guard. Setting the field back to null forces a full
            // rebuild, including new paginators and a new node identifier.
            if ((this._grdCustomQueryResultGrid == null))
            {
                // A single wrapper instance is reused for both HelpText and Title, so both show
                // the same empty text.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // Element Ref:grdCustomQueryResultGrid
                this._grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.Tendering.ComparativeAnalysisManagement.grdCustomQueryResultGrid");
                // Links the grid back to this controller, which the grid can then use for its
                // post-back and binding context.
                this._grdCustomQueryResultGrid.Controller = this;
                this._grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
                // The delegate reads Model.CustomQueryResult each time it is invoked rather than
                // capturing the node now. A model assigned later is therefore still the one the
                // grid binds to.
                this._grdCustomQueryResultGrid.ValueNode = delegate ()
                {
                    return this.Model.CustomQueryResult;
                } ;
                // Visibility is evaluated lazily through the delegate, so the grid is shown or
                // hidden according to CustomSearchMode at render time, not at initialization.
                this._grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                {
                    return this.Model.CustomSearchMode.Value.Value;
                } );
                // This reads the parent cell field as it is at this moment. That cell's
                // initializer must run before this method, otherwise the parent stored here is
                // null.
                this._grdCustomQueryResultGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                this._grdCustomQueryResultGrid.HelpText = emptyText;
                this._grdCustomQueryResultGrid.Title = emptyText;
                // Element:grdCustomQueryResultGrid
                this._grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(column => column.Value));
                // Each row wrapper is unwrapped to its QueryResultRowModel. With three result
                // rows, RowData holds three models in the same order.
                this._grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(row => row.Value));
                // Partial:grdCustomQueryResultGridPartial
                if ((this.Model.CustomQueryResult.Value != null))
                {
                    // The total ChildNodesCount and the HasMoreChildNodes flag are passed in so
                    // the numbered paginator can work out its page links. For example, a count of
                    // 45 with 15 rows per page would give three pages, if the paginator pages that
                    // way.
                    MVCViewNumberedPaginatorGrid grdCustomQueryResultGridNumberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    // Each paginator gets its own trigger instance. Both triggers target the same
                    // CustomQueryResultGridGoToPage action, so whichever style is active, a page
                    // change goes through one action.
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ControllerName = "ComparativeAnalysisManagement";
                    // The current view arguments are attached so that the page-change post back
                    // carries the same view state as this request.
                    grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridNumberedPaginator);
                    // A second paginator is built from the same count and flag. Both are kept in
                    // Paginators so the user can switch between them without rebuilding the grid.
                    MVCViewGradualBindPaginatorGrid grdCustomQueryResultGridGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.ControllerName = "ComparativeAnalysisManagement";
                    grdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridGradualBindPaginator);
                    // The gradual-bind paginator is the default active one. It was added last, so
                    // it is not simply the first entry in Paginators.
                    this._grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridGradualBindPaginator;
                    // Partial:grdCustomQueryResultGridLnkLinkChangePagingStylePartial
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    // This depends on the initializer call just above. It fills
                    // _grdCustomQueryResultGridLnkLinkChangePagingStyle, which would otherwise
                    // still be unset when assigned here. The button only exists when a result
                    // value exists.
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // Unlike the earlier blocks, this checks the node itself for null and requires
                // IsEnabled. A disabled result node gets no identifier.
                if ((((this.Model.CustomQueryResult != null) 
                            && this.Model.CustomQueryResult.IsEnabled)))
                {
                    // Partial:grdCustomQueryResultGridNodeIdentifierCustomizationPoint
                    MVCViewElementNodeIdentifier grdCustomQueryResultGriddentifier = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    // The identifier is named after the grid id, so the node can be matched to
                    // this grid element.
                    grdCustomQueryResultGriddentifier.Name = "grdCustomQueryResultGrid";
                    // Assigning NodeId replaces any identifier the node already had.
                    this.Model.CustomQueryResult.NodeId = grdCustomQueryResultGriddentifier;
                }
            }
        }
    }
}
