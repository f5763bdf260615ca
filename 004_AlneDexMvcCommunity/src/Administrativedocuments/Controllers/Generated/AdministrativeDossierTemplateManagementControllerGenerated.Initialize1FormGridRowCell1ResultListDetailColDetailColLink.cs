/*
 * Builds two link elements for the result-list grid of a dossier template management page. The
 * first method creates a new detail link for each grid row and attaches it to that row's detail
 * column. The link points at the display controller's Index action and carries the row item's Id
 * plus the current page name and URL. The second method creates one paging-style link and keeps it
 * in a controller field. Its click posts an Ajax request to ChangePagingStyle with the current
 * paging, ordering and search state, and reads the filter inputs through delegates. Both methods
 * pass their link to GetServiceActionConfiguration together with the key of the action the link
 * targets.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
  public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel>
  {
    /// <summary>
    /// Called once per grid row, and each call returns a new link that is not cached, unlike the
    /// paging link below.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      // The row index is appended so each row's Id stays unique in the page, for example row 3
      // yields an Id ending in _lnkDetailColLink_3.
      var detailColDetailColLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@"){ Controller = this
      , Id = String.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList)
      , ParentElement = detailColColumn
      , HelpText = new StringValueWrapper("Detail")
      , Title = new StringValueWrapper("Detail")
      , Text = new StringValueWrapper("Detail")
      , OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => {
        // The delegate always returns false, so the detail page opens in the same window.
        return false;

        }
        )
      };
      // Runs only when Text is a format wrapper: its placeholder values are serialized into a
      // data-sentencevalues HTML attribute so client-side code can read them next to the rendered
      // text.
      if(detailColDetailColLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
      {
        var sentenceValuesDetailColDetailColLink = new List<object>();
        var sentenceTagBuilderDetailColDetailColLink = detailColDetailColLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        foreach(var par in sentenceTagBuilderDetailColDetailColLink.Values)
        {
          // A missing value becomes an empty string rather than being skipped, so the JSON array
          // keeps one entry per placeholder in the same order.
          sentenceValuesDetailColDetailColLink.Add(new { subValue = string.Empty, value = par.HasValue ? par.Value : String.Empty });
        }
        detailColDetailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDetailColDetailColLink);
      }
      // prevCtxLbl and prevCtxUrl give the target page the name and URL of this page, presumably
      // for a link back; item.Value must be non-null here because its Id is read directly.
      var args_details = new MVCViewArgumentCollection(
        new MVCViewArgument[] {
        new MVCViewArgument { Name="prevCtxLbl", Value = Model.CurrentPageName }
      , new MVCViewArgument { Name="prevCtxUrl", Value = Model.CurrentUrl }
      , new MVCViewArgument { Name="administrativeDossierTemplateId", Value = item.Value.Id }
        });
      // The URL is built right away from the current Model and item values, so later Model changes
      // do not alter this Href.
      detailColDetailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "Administrativedocuments", "AdministrativeDossierTemplateDisplay", @"Index", args_details, false));
      // The key names the same action as the Href.
      this.GetServiceActionConfiguration(new String[] { 
        "AdministrativeDossierTemplateDisplay.Index" }, 
        detailColDetailColLink);
      // The caller receives the link already parented to detailColColumn.
      return detailColDetailColLink;

    }
    /// <summary>
    /// Lazy initialization: the link is built only while the field is null, so later calls do
    /// nothing and the OnClick trigger is never added twice. The grid field used as ParentElement
    /// should already be set before the first call.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
    {
      if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle"){ Controller = this
        , Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => {
          // Always visible.
          return true;

          }
          )
        , ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
        , HelpText = new StringValueWrapper("Change paging style")
        , Title = new StringValueWrapper("Change paging style")
        , Text = new StringValueWrapper("Change paging style")
        , OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => {
          return false;

          }
          )
        };
        if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var sentenceValuesTblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle = new List<object>();
          var sentenceTagBuilderTblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach(var par in sentenceTagBuilderTblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle.Values)
          {
            sentenceValuesTblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle.Add(new { subValue = string.Empty, value = par.HasValue ? par.Value : String.Empty });
          }
          this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesTblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle);
        }
        // The click sends an Ajax POST with BlockForm set. The displayAdvancedParams argument is
        // an unencoded jQuery expression, so the browser works out whether #trAdvancedSearchParams
        // is visible at click time.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
        {
              AreaName="Administrativedocuments"
        , ControllerName="AdministrativeDossierTemplateManagement"
        , ActionName="ChangePagingStyle"
        , UseAjax=true
        , BlockForm=true
        , Method=HttpVerbs.Post
        , Arguments = new MVCViewArgumentCollection(
          new MVCViewArgument[] {
        new MVCViewArgument
        {
          // Model-based arguments (perspective, initAction, paging indexes, paging style,
          // orderParam, searchExecuted) are turned into strings while the trigger is built, so
          // they reflect the Model at that moment. SearchCriteria.Value must be non-null.
          Name="perspective"
        , Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
        }
        ,
                                new MVCViewArgument
        {
          Name="initAction"
        , Value = new StringValueWrapper(this.Model.InitAction.ToString())
        }
        ,
                                new MVCViewArgument
        {
          Name="allWords2Search"
        , Value = new MVCViewFormElementArgumentValue()   { 
              Element = () => {
                  // Form inputs are passed as delegates that return the element, not as values
                  // copied now, so the sent value comes from that element when the argument is
                  // read.
                  return this._txtAllWords2SearchAdvanced;

              }
          }
        }
        ,
                                new MVCViewArgument
        {
          Name="pageNumber"
        , Value = new StringValueWrapper(this.Model.PageNumber.ToString())
        }
        ,
                                new MVCViewArgument
        {
          Name="startIndex"
        , Value = new StringValueWrapper(this.Model.StartIndex.ToString())
        }
        ,
                                new MVCViewArgument
        {
          Name="endIndex"
        , Value = new StringValueWrapper(this.Model.EndIndex.ToString())
        }
        ,
                                new MVCViewArgument
        {
          Name="currentPagingStyle"
        , Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
        }
        ,
                                new MVCViewArgument
        {
          Name="displayAdvancedParams"
        , Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { 
              AvoidCommas = true
          }
        , AvoidEncode = true
        }
        ,
                                new MVCViewArgument
        {
          Name="orderParam"
        , Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
        }
        ,
                                new MVCViewArgument
        {
          Name="searchExecuted"
        , Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
        }
        ,
                                new MVCViewArgument
        {
          Name="name"
        , Value = new MVCViewFormElementArgumentValue()   { 
              Element = () => {
                  return this._txtName;

              }
          }
        }
        ,
                                new MVCViewArgument
        {
          Name="description"
        , Value = new MVCViewFormElementArgumentValue()   { 
              Element = () => {
                  return this._txtDescription;

              }
          }
        }
        ,
                                new MVCViewArgument
        {
          Name="country"
        , Value = new MVCViewFormElementArgumentValue()   { 
              Element = () => {
                  return this._txtCountry;

              }
          }
        }
        ,
                                new MVCViewArgument
        {
          Name="state"
        , Value = new MVCViewFormElementArgumentValue()   { 
              Element = () => {
                  // State is taken from a select element, while the other filters come from text
                  // inputs.
                  return this._selState;

              }
          }
        }
        }
        )
        });
    
        // This sits inside the null check, so the configuration call runs only when the link is
        // first created.
        this.GetServiceActionConfiguration(new String[] { 
        "AdministrativeDossierTemplateManagement.ChangePagingStyle" }, 
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
      }

    }

  }

}
