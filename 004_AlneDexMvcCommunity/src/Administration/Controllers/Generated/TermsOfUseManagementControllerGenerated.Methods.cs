/*
 * Builds two link elements for a terms-of-use search page. The first is a detail link for each row
 * of the result grid; it points to the TermsOfUseDisplay Index action and carries the row's id
 * plus the current page name and URL. The second is a "Change paging style" link, created lazily
 * and cached in a field, whose click sends an AJAX POST to ChangePagingStyle carrying the current
 * search state. Both methods copy any format values of the link text into a data attribute and
 * then hand the link to GetServiceActionConfiguration. They share the controller's Model and
 * AREA_NAME, and the second method also reads the form element fields.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Common.Base;
	using Fenlalio.CommonLibrary.Common.Caching;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Configurations;
	using Fenlalio.CommonLibrary.Help;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Log;
	using Fenlalio.CommonLibrary.Security;
	using Fenlalio.CommonLibrary.ServiceContracts;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Newtonsoft.Json;
	using AlneDex.Mvc.Community.Administration.Models;
	
	/// <summary>
	/// The generated TermsOfUseManagementControllerGenerated.
	/// </summary>
	public abstract partial class TermsOfUseManagementControllerGenerated: CommunityManagementControllerBase<TermsOfUseManagementModel>
	  {
	    #region Methods
	    
	    /// <summary>
	    /// Initializes the MVC view element at code behind for MainTable_Row_MiddleCell1_Form_GridRow_Cell1_ResultList_DetailCol.
	    /// </summary>
	    public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, TermsOfUseSearchQueryResultSetModelValueNode item, int rowIdxResultList)
	    {
	      // One wrapper instance backs the help text, title and visible text, so all three show
	      // the same string.
	      var detailColText = new StringValueWrapper("Detail");
	      // The Id gets the row index as a suffix so every row's link has a distinct id; for
	      // rowIdxResultList 3 it ends in "_DetailColLink_3". The first constructor argument is a
	      // fixed key shared by all rows.
	      var detailColLink = new MVCViewLink("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
	      { 
	        Controller = this,
	        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
	        ParentElement = detailColColumn,
	        HelpText = detailColText,
	        Title = detailColText,
	        Text = detailColText,
	        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
	      };
	      // This branch runs only when the text is a format wrapper. Each format value becomes one
	      // entry with an empty name, and an unset value becomes an empty string; values (X,
	      // unset) serialize as [{name:"",value:X},{name:"",value:""}].
	      if(detailColLink.Text is StringFormatValueWrapper)
	      {
	        var sentenceValues = new List<object>();
	        var sentenceValuesWrapper = detailColLink.Text as StringFormatValueWrapper;
	        foreach (var value in sentenceValuesWrapper.Values)
	        {
	          sentenceValues.Add(new 
	          {
	            name = string.Empty,
	            value = value.HasValue ? value.Value : string.Empty
	          });
	        }
	        // The list is serialized for use in an HTML attribute, so it can sit in
	        // data-sentencevalues without breaking the markup.
	        detailColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	      }
	      // The URL is built once, when the link is built, from the row item's Id and from Model's
	      // CurrentPageName and CurrentUrl at that moment. The last two travel as prevCtxLbl and
	      // prevCtxUrl.
	      detailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "TermsOfUseDisplay", "Index", 
	            new MVCViewArgumentCollection(new [] { 
	              new MVCViewArgument() {
	                Name = "id", 
	                Value = item.Value.Id
	              }, 
	              new MVCViewArgument() {
	                Name = "prevCtxLbl", 
	                Value = Model.CurrentPageName
	              }, 
	              new MVCViewArgument() {
	                Name = "prevCtxUrl", 
	                Value = Model.CurrentUrl
	              }
	            })));
	      // This runs after Href is set, so the configuration step sees the finished link. It is
	      // keyed by the target action name rather than by this controller's own action.
	      GetServiceActionConfiguration(new[] { "TermsOfUseDisplay.Index" }, detailColLink);
	      return detailColLink;
	    }
	    
	    /// <summary>
	    /// Initializes the MVC view element at code behind for MainTable_Row_MiddleCell1_Form_GridRow_Cell1_ResultList_LinkChangePagingStyle.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
	    {
	      // The null check makes the link a per-instance singleton: only the first call builds it
	      // and later calls do nothing. Because of that, any Model values read below are frozen at
	      // the time of that first call.
	      if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
	      {
	        // As in the detail link, a single wrapper serves as help text, title and text.
	        var changePagingStyleText = new StringValueWrapper("Change paging style");
	        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
	        { 
	          Controller = this,
	          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
	          IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
	          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
	          HelpText = changePagingStyleText,
	          Title = changePagingStyleText,
	          Text = changePagingStyleText,
	          OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
	        };
	        // The format-values handling is the same as for the detail link: one entry per value,
	        // with empty name and empty value where unset.
	        if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
	        {
	          var sentenceValues = new List<object>();
	          var sentenceValuesWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
	          foreach (var value in sentenceValuesWrapper.Values)
	          {
	            sentenceValues.Add(new 
	            {
	              name = string.Empty,
	              value = value.HasValue ? value.Value : string.Empty
	            });
	          }
	          this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	        }
	        // The trigger posts via AJAX and blocks the form while the call runs. Its arguments
	        // are of three kinds: strings taken from Model now, form element values resolved
	        // later, and a raw script literal.
	        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() 
	        {
	          AreaName = AREA_NAME,
	          ControllerName = "TermsOfUseManagement",
	          ActionName = "ChangePagingStyle",
	          UseAjax = true,
	          BlockForm = true,
	          Method = HttpVerbs.Post,
	          Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] { 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              // Values wrapped in StringValueWrapper are ToString() snapshots of Model taken
	              // while this method runs. Perspective, paging indexes, paging style, order
	              // parameter and the search-executed flag therefore reflect the state at
	              // construction time. displayAdvancedParams is instead a jQuery visibility test
	              // evaluated in the browser, and it is sent without encoding.
	              Name = "perspective", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "initAction", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "allWords2Search", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
	                Element = () =>
	                  { 
	                    // The lambda reads the field only when the argument is resolved, not now.
	                    // The search text box may therefore be assigned after this method runs, as
	                    // long as it exists by then.
	                    return this._txtAllWords2SearchAdvanced;
	                  }
	              }
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "pageNumber", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "startIndex", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "endIndex", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "currentPagingStyle", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "displayAdvancedParams", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, 
	              AvoidEncode = true
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "orderParam", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "searchExecuted", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "name", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
	                Element = () =>
	                  { 
	                    // Name, target, published version and publication-date-from work the same
	                    // way: each lambda returns its form element field so the user's current
	                    // input is posted.
	                    return this._txtName;
	                  }
	              }
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "target", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
	                Element = () =>
	                  { 
	                    return this._selTarget;
	                  }
	              }
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "publishedVersion", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
	                Element = () =>
	                  { 
	                    return this._txtPublishedVersion;
	                  }
	              }
	            }, 
	            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
	              Name = "publicationDateFrom", 
	              Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
	                Element = () =>
	                  { 
	                    // The publication-date-from picker is the last argument in the collection.
	                    // Its value is taken from the form, like the three before it.
	                    return this._dtmbPublicationDateFrom;
	                  }
	              }
	            }
	        }) });
	        // The configuration is keyed by "TermsOfUseManagement.ChangePagingStyle", the same
	        // action the click trigger calls. Because it sits inside the null check, it is applied
	        // once per instance.
	        GetServiceActionConfiguration(new[] { "TermsOfUseManagement.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
	      }
	    }
	    
	    #endregion
	  }
}

#pragma warning restore 1591
