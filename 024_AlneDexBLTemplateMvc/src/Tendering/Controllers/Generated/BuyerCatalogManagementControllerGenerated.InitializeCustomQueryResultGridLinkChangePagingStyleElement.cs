/*
 * Builds the "Change paging style" link inside the custom query result grid and makes its click
 * send an AJAX POST to the ChangePagingStyle action. The link is cached in a controller field, so
 * only the first call builds it. The call carries three kinds of argument: model values turned
 * into strings while the link is built, form elements held in other fields of this controller and
 * reached through lambdas, and one script expression. After the click trigger is attached, the
 * service action configuration for that action is applied to the link.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Scripts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<Models.BuyerCatalogManagementModel> {

		/// <summary>
		/// Virtual, so a derived controller can replace or extend how this link is built.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() 
        {
			// The null check means that repeated calls do nothing. Changes to the model made after
			// the first call are not reflected in the link's arguments.
			if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null) 
            {
				// One wrapper serves as help text, title and caption, so the tooltip and the
				// visible text always match.
				StringValueWrapper tooltip_linkChangePagingStyle = new StringValueWrapper("Change paging style");
				
				// ParentElement reads _grdCustomQueryResultGrid at this moment. The grid should
				// therefore be initialized first, or the link gets a null parent. Visibility is
				// fixed to true, and the link never opens a new window.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle") {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = tooltip_linkChangePagingStyle,
                    Title = tooltip_linkChangePagingStyle,
					Text = tooltip_linkChangePagingStyle,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
                
				// This runs only when the caption is a format wrapper. Each format value is stored
				// with an empty Keys entry.
				if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
					var keys_linkChangePagingStyle = new List<object>();
					var strTxt_linkChangePagingStyle = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					// A value that has no content becomes an empty string. For example, values "a"
					// and a missing one give [{Keys:"",Value:"a"},{Keys:"",Value:""}].
					foreach (var expr in strTxt_linkChangePagingStyle.Values)
                         keys_linkChangePagingStyle.Add(new { Keys = string.Empty, Value = (expr.HasValue ? expr.Value : string.Empty) });
					// The list is serialized for an HTML attribute so that client script can read
					// the sentence values.
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(keys_linkChangePagingStyle);
				}
                
				// BlockForm and UseAjax make the click post without a full page load. Model values
				// are converted with ToString now, so PageNumber 3 is sent as "3" even if the
				// model later changes.
				var actionDef_linkChangePagingStyle_call0 = new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,		   
                    BlockForm = true, 
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument {
							// The form-element arguments use lambdas, so each field is read only
							// when the lambda is invoked and not while this list is built. In
							// contrast, displayAdvancedParams is a raw jQuery expression. It is
							// left unencoded and evaluated in the browser to report whether the
							// advanced-search row is shown.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},  		 
						new MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},  		 
						new MVCViewArgument {
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _txtAllWords2SearchAdvanced }
						},       		  
						new MVCViewArgument {
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},  		 
						new MVCViewArgument {
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},  		 
						new MVCViewArgument {
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},  		 
						new MVCViewArgument {
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},  		 						
						new MVCViewArgument {
							Name = "displayAdvancedParams",
							AvoidEncode = true,		 
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
								AvoidCommas = true
							}						 
						}, 						 
						new MVCViewArgument {
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},  		 
						new MVCViewArgument {
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},       		  
						new MVCViewArgument {
							Name = "catalogTitle",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _txtCatalogTitle }
						},       		  
						new MVCViewArgument {
							Name = "catalogReference",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _txtCatalogReference }
						},       		  
						new MVCViewArgument {
							Name = "mainCategoryCPV",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _hdnMainCategoryCPVHidden }
						},       		  
						new MVCViewArgument {
							Name = "mainCategoryCPVText",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _txtMainCategoryCPVText }
						},       		  
						new MVCViewArgument {
							Name = "mainCategoryCALVALIO",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _hdnMainCategoryCALVALIOHidden }
						},       		  
						new MVCViewArgument {
							Name = "mainCategoryCALVALIOText",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _txtMainCategoryCALVALIOText }
						},       		  
						new MVCViewArgument {
							Name = "supplierName",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _hdnSupplierNameHidden }
						},       		  
						new MVCViewArgument {
							Name = "supplierNameText",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _txtSupplierNameText }
						},       		  
						new MVCViewArgument {
							Name = "contractingAuthName",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _hdnContractingAuthNameHidden }
						},       		  
						new MVCViewArgument {
							Name = "contractingAuthNameText",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _txtContractingAuthNameText }
						},       		  
						new MVCViewArgument {
							Name = "createDateFrom",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _dtmbCreateDateFrom }
						},       		  
						new MVCViewArgument {
							Name = "createDateTo",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _dtmbCreateDateTo }
						},       		  
						new MVCViewArgument {
							Name = "catalogType",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _selCatalogType }
						},       		  
						new MVCViewArgument {
							Name = "state",
							Value = new MVCViewFormElementArgumentValue() { Element = () =>  _selState }
						},       	})
				};
				
				// Add appends this trigger to OnClick rather than replacing earlier ones.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(actionDef_linkChangePagingStyle_call0); 
				
				// The configuration is keyed by "BuyerCatalogManagement.ChangePagingStyle" and
				// applied to the finished link, after its click trigger exists.
				this.GetServiceActionConfiguration(new string[]{"BuyerCatalogManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
    }
}
