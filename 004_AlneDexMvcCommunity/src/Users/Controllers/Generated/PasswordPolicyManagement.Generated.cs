/*
 * Builds the grid that displays custom query results for the password policy management
 * controller, as part of an abstract partial base controller. The grid is created once, while its
 * backing field is still null. It is then wired to this controller, to a parent table cell and to
 * the model's CustomQueryResult node. When that node holds a value, two paginators are added that
 * post back to the CustomQueryResultGridGoToPage action. A paging-style link is also attached.
 * Finally, an enabled result node receives an identifier named after the grid.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using  Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Security.Principal;
using AlneDex.CommonBusiness.Contracts.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Model;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;


 namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{      
    /// <summary>
    /// Controller for the management of the PasswordPolicy facility.
    /// </summary>
    public  abstract  partial  class  PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {         
        /// <summary>
        /// Every step sits inside the null check, so later calls return without rebuilding. Column
        /// definitions and row data are read from the model only at that first call.
        /// </summary>
        public virtual  void   InitializeCustomQueryResultGridElement()
        {
            if (_grdCustomQueryResultGrid == null)
            {
                #pragma warning disable 219
                
                StringValueWrapper _localConst0 = new StringValueWrapper("");
                #pragma warning restore 219
                
        

                
                // The dotted string combines area, controller and grid name and is passed to the
                // grid's constructor. The shorter Id is set separately below.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Users.PasswordPolicyManagement.grdCustomQueryResultGrid");
                
                _grdCustomQueryResultGrid.Controller = this;       
                
                

                _grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";

                // ValueNode and IsVisible are lambdas, so they read the model when evaluated
                // rather than now. Visibility follows CustomSearchMode, whose nested Value must be
                // non-null when the delegate runs.
                _grdCustomQueryResultGrid.ValueNode = () => Model.CustomQueryResult;                         
 
                _grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);                            
                                
                               
                                                
                
                 // Attaches the grid to the first cell of the form's grid row inside the main
                 // table's middle row.
                 _grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                               
               
                   _grdCustomQueryResultGrid.HelpText = _localConst0; 

                  _grdCustomQueryResultGrid.Title = _localConst0; 
                                
                   
            
            // Each node in CustomQueryColumns is unwrapped to its column model. Rows are unwrapped
            // the same way from CustomQueryResult.
            _grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
         
            
            _grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
             
        
            
                // Paging is only set up when the result node holds a value. Both paginators take
                // the same ChildNodesCount and HasMoreChildNodes figures from it.
                if (Model.CustomQueryResult.Value != null)
                {
                    
                    
                    // The numbered and gradual-bind paginators differ only in type. Each gets its
                    // own trigger for the same area, action, controller and view arguments.
                    MVCViewNumberedPaginatorGrid _rowCountNumberedPaging = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    _rowCountNumberedPaging.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _rowCountNumberedPaging.PostBackTrigger.AreaName = "Users";
                    _rowCountNumberedPaging.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    _rowCountNumberedPaging.PostBackTrigger.ControllerName = "PasswordPolicyManagement";    
                    _rowCountNumberedPaging.PostBackTrigger.Arguments = GetAllMvcViewArguments();    
                    _grdCustomQueryResultGrid.Paginators.Add(_rowCountNumberedPaging);
                    MVCViewGradualBindPaginatorGrid _rowCountGradualBindPaging = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    _rowCountGradualBindPaging.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _rowCountGradualBindPaging.PostBackTrigger.AreaName = "Users";
                    _rowCountGradualBindPaging.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    _rowCountGradualBindPaging.PostBackTrigger.ControllerName = "PasswordPolicyManagement";    
                    _rowCountGradualBindPaging.PostBackTrigger.Arguments = GetAllMvcViewArguments();    
                    _grdCustomQueryResultGrid.Paginators.Add(_rowCountGradualBindPaging);
                    // Of the two paginators, the gradual-bind one is made active.
                    _grdCustomQueryResultGrid.ActivePaginator = _rowCountGradualBindPaging;
                    
                                                                
                                
          
                
                    
                // The link field must be built before it is assigned on the next line as the
                // grid's ChangePagingStyleButton.
                InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    
                _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                    
            
                    
                    
                }
     

        

                                
                // ReferenceEquals tests for null without going through any overloaded equality
                // operator. A disabled or missing result node keeps its existing NodeId.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    // The identifier wraps the result node and takes the name
                    // "grdCustomQueryResultGrid", matching the grid's Id.
                    MVCViewElementNodeIdentifier _modelComponentNodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    _modelComponentNodeId.Name = "grdCustomQueryResultGrid";
                    
                    
                    Model.CustomQueryResult.NodeId = _modelComponentNodeId;
                }   
               
          }
          
          
        }               
    }
}
