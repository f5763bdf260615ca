/*
 * Builds, on first use, the dynamic grid that shows custom query results on the company type
 * management page, along with its paging controls. InitializeCustomQueryResultGridElement creates
 * the grid and binds its columns and rows from the model. When result data exists, it attaches a
 * numbered paginator and a gradual-bind paginator, both posting back to
 * CustomQueryResultGridGoToPage. It then calls
 * InitializeCustomQueryResultGridLinkChangePagingStyleElement, which builds a link that posts the
 * current search state to ChangePagingStyle. Both methods return early if their field is already
 * set, and the link takes the grid field as its parent, so the grid field must be assigned before
 * the link is built.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.FileUploadModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.ComplexRequests;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommunityManagement.Configuration;
using Fenlalio.MVC.Community.Base;
using Fenlalio.MVC.Community.Controllers;
using AlneDex.Community.Services.CompanyTypes.Contracts;
using AlneDex.Community.Services.CompanyTypes.Search;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
#endregion

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
  /// <summary>
  /// Abstract parent class for the CompanyTypeManagement_Controller. It contains all the defined MVC elements. 
  /// This class extends a MVCControllerBase object. 
  /// </summary>
  public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
  {
     #region Elements initialization
    /// <summary>
    /// Initializes the dynamic grid on the page
    /// </summary>
    public virtual void InitializeCustomQueryResultGridElement()
    {
      // Once the grid exists, later calls change nothing, so model changes made after the first
      // call do not reach the columns, rows or paginators unless the field is cleared.
      if (this._grdCustomQueryResultGrid == null)
      {
        // A single empty wrapper serves as both help text and title, so both render empty.
        StringValueWrapper commonText = new StringValueWrapper(String.Empty);
        MVCViewDynamicGrid t_grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Companies.CompanyTypeManagement.grdCustomQueryResultGrid");
        t_grdCustomQueryResultGrid.Controller = this;
        t_grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
        t_grdCustomQueryResultGrid.ValueNode = () => Model.CustomQueryResult;
        // Visibility is wrapped in a delegate, so it is read from CustomSearchMode whenever it is
        // evaluated, not fixed at initialization.
        t_grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
        // The parent cell is read from its field at this moment; whatever that field holds now
        // becomes the grid's parent.
        t_grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        t_grdCustomQueryResultGrid.HelpText = commonText;
        t_grdCustomQueryResultGrid.Title = commonText;
        // Each value node is unwrapped to its Value; when the column list is null,
        // ColumnDefinitions keeps whatever default the grid has.
        if (Model.CustomQueryColumns.Value != null)
        {
          t_grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
        }
        if (Model.CustomQueryResult.Value != null)
        {
          t_grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
        }
        // The field is assigned before the paginators are built, because their constructors and
        // the paging-style link read _grdCustomQueryResultGrid.
        this._grdCustomQueryResultGrid = t_grdCustomQueryResultGrid;
        if (Model.CustomQueryResult.Value != null)
        {
          // The row total and the more-rows flag come from the result node, so the paginator
          // mirrors what the query returned.
          MVCViewNumberedPaginatorGrid grdCustomQueryResultGridNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, 
            Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
          grdCustomQueryResultGridNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
          grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
          grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
          grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ControllerName = "CompanyTypeManagement";
          // The argument collection is taken once, here, so it holds the values available at
          // initialization.
          grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
          _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridNumberedPaginator);

          // This paginator posts to the same action as the numbered one; only the paging style
          // differs between them.
          MVCViewGradualBindPaginatorGrid grdCustomQueryResultGridBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, 
            Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
          grdCustomQueryResultGridBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
          grdCustomQueryResultGridBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
          grdCustomQueryResultGridBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
          grdCustomQueryResultGridBindPaginator.PostBackTrigger.ControllerName = "CompanyTypeManagement";
          grdCustomQueryResultGridBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
          _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridBindPaginator);

          // The gradual-bind paginator is made active here regardless of the model's paging style;
          // the link built next lets the user switch styles.
          _grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridBindPaginator;

          // The link is built only when there is result data, so with no results the grid has no
          // paging-style button.
          InitializeCustomQueryResultGridLinkChangePagingStyleElement();
          _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        }
        // ReferenceEquals bypasses any overloaded equality operator, so only a truly null node is
        // skipped; the node is tagged with the grid's name only when it is enabled.
        if (!object.ReferenceEquals(Model.CustomQueryResult, null) && this.Model.CustomQueryResult.IsEnabled)
        {
          MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
          nodeIdentifier.Name = "grdCustomQueryResultGrid";
          Model.CustomQueryResult.NodeId = nodeIdentifier;
        }
      }
    }

    /// <summary>
    /// Initializes the link that changes the paging style of the dynamic grid
    /// </summary>
    public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
    {
      // The same guard applies: if the link was already built, its triggers and attributes are not
      // added a second time.
      if ( this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null )
      {
        // One wrapper is used for help text, title and visible text, so all three show the same
        // label.
        StringValueWrapper commonText = new StringValueWrapper("Change paging style");
        _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyTypeManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
        {
          Controller = this,
          Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
          IsVisible = new DelegateValueWrapper<bool?>(() => true),
          ParentElement = _grdCustomQueryResultGrid,
          HelpText = commonText,
          Title = commonText,
          Text = commonText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };
        // This branch applies only when Text is a format wrapper. Each format value becomes an
        // object with an empty key, and an unset value becomes an empty string. For example,
        // values "A" and one unset give [{key:"",value:"A"},{key:"",value:""}], stored as the
        // data-sentencevalues attribute.
        if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
        {
          List<Object> sentenceValues = new List<object>();
          StringFormatValueWrapper sentenceWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> item in sentenceWrapper.Values)
          {
            sentenceValues.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
          }
          _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // Clicking posts via AJAX to ChangePagingStyle and blocks the form while the request is
        // pending, so the user cannot submit again meanwhile.
        _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "CompanyTypeManagement",
          ActionName = "ChangePagingStyle",
          UseAjax = true,
          BlockForm = true,
          Method = System.Web.Mvc.HttpVerbs.Post,
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument()
            {
              // StringValueWrapper arguments turn model values into strings now, at
              // initialization. Form-element arguments hold lambdas, so the text boxes and the
              // state select are looked up only when the value is needed and may be initialized
              // after this link. displayAdvancedParams is a jQuery expression checking whether
              // #trAdvancedSearchParams is visible; with AvoidEncode it is passed without
              // encoding.
              Name = "perspective",
              Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
            },
            new MVCViewArgument()
            {
              Name = "initAction",
              Value = new StringValueWrapper(Model.InitAction.ToString())
            },
            new MVCViewArgument()
            {
              Name = "allWords2Search",
              Value = new MVCViewFormElementArgumentValue()
              {
                Element = () => _txtAllWords2SearchAdvanced
              }
            },
            new MVCViewArgument()
            {
              Name = "pageNumber",
              Value = new StringValueWrapper(Model.PageNumber.ToString())
            },
            new MVCViewArgument()
            {
              Name = "startIndex",
              Value = new StringValueWrapper(Model.StartIndex.ToString())
            },
            new MVCViewArgument()
            {
              Name = "endIndex",
              Value = new StringValueWrapper(Model.EndIndex.ToString())
            },
            new MVCViewArgument()
            {
              Name = "currentPagingStyle",
              Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
            },
            new MVCViewArgument()
            {
              Name = "displayAdvancedParams",
              Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
              {
                AvoidCommas = true
              },
              AvoidEncode = true
            },
            new MVCViewArgument()
            {
              Name = "orderParam",
              Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
            },
            new MVCViewArgument()
            {
              Name = "searchExecuted",
              Value = new StringValueWrapper(Model.SearchExecuted.ToString())
            },
            new MVCViewArgument()
            {
              Name = "reference",
              Value = new MVCViewFormElementArgumentValue()
              {
                Element = () => _txtReference
              }
            },
            new MVCViewArgument()
            {
              Name = "name",
              Value = new MVCViewFormElementArgumentValue()
              {
                Element = () => _txtName
              }
            },
            new MVCViewArgument()
            {
              Name = "description",
              Value = new MVCViewFormElementArgumentValue()
              {
                Element = () => _txtDescription
              }
            },
            new MVCViewArgument()
            {
              Name = "companyTypeProfile",
              Value = new MVCViewFormElementArgumentValue()
              {
                Element = () => _txtCompanyTypeProfile
              }
            },
            new MVCViewArgument()
            {
              Name = "state",
              Value = new MVCViewFormElementArgumentValue()
              {
                Element = () => _selState
              }
            },
          })
        });
        // The link is passed under the CompanyTypeManagement.ChangePagingStyle action key after
        // its click trigger has been added, so the configuration call sees the fully built link.
        this.GetServiceActionConfiguration(new string[] {
          "CompanyTypeManagement.ChangePagingStyle"
        }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
      }
    }
    #endregion
  }
}
