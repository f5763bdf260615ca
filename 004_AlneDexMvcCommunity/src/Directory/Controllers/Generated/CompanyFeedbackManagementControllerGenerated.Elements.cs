/*
 * Builds, once per controller instance, the "Change paging style" link that sits inside the
 * result-list grid, and caches it in a field so later calls reuse it. Clicking the link posts, via
 * AJAX with the form blocked, to the ChangePagingStyle action of CompanyFeedbackManagement. The
 * post carries the current paging and search state together with the values of the search filter
 * form elements. Model values are read while the link is built, so Model must already be
 * populated; form elements are reached through lambdas and read later, when the trigger's argument
 * values are evaluated.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;




using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;




namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel>
    {
        
        /// <summary>
        /// Lazily creates and configures the link. It is virtual, so a derived controller can
        /// replace or extend the setup; when it finishes, the field holds the link with its click
        /// trigger attached and has been handed to the base service-action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes the method idempotent: a second call returns without rebuilding
            // the link, so the click trigger is never added twice to the same OnClick collection.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper text = new StringValueWrapper("Change paging style");
                // The constructor key is the dotted screen path followed by the element path, and
                // Id repeats that element path. ParentElement is read from the grid field at this
                // moment, so if the grid has not been initialized yet the parent is stored as
                // null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>
                    {
                        // Visibility is a delegate evaluated when it is read; it returns a
                        // constant true, so the link is always shown.
                        return true;
                    })
					,ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = text,
                    Title=text,
                    Text=text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
                    {
                        // Also a delegate with a constant result: false, so the link never opens
                        // in a new window.
                        return false;
                    })
                };
				
					// Runs only when the link text is a format wrapper. In that case its
					// placeholder values are exported to the client as a data attribute; for a
					// plain text wrapper no attribute is added.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
					{ 
                        // Each entry is an anonymous object whose ID is always an empty string.
                        // The order of entries follows the order of the wrapper's Values.
                        List<object> sentenceFormatValues = new List<object>();
                        // The `as` cast cannot give null here because the `is` test above has
                        // already matched the type.
                        StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in formatValueWrapper.Values)
                        {
                            // A value without HasValue becomes an empty string instead of null.
                            // For example, values "3" and one missing value produce
                            // [{ID:"",Value:"3"},{ID:"",Value:""}].
                            sentenceFormatValues.Add(new {ID = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                        }
						// The list is serialized by JsonHelper into the data-sentencevalues
						// attribute of the link.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes ["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
					}


                // OnClick is taken into a local variable only to add the trigger below; the
                // trigger is added through this reference to the link's own click collection.
                MVCViewElementTriggerCollection _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyleOnClickTriggerCollection = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
				// The trigger targets the CompanyFeedbackManagement controller in this
				// controller's area with an AJAX POST, and BlockForm is set while the call runs.
				// AREA_NAME comes from the class hierarchy.
				var actionTrigger1 = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
                    ControllerName = "CompanyFeedbackManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
						{
	                        new MVCViewArgument
	                        {
	                            // The arguments use three kinds of values. StringValueWrapper
	                            // entries call ToString on Model properties now, so they are fixed
	                            // at build time and do not follow later Model changes.
	                            // MVCViewFormElementArgumentValue entries hold lambdas that return
	                            // a form element field when they are invoked, so a field assigned
	                            // after this method runs is still picked up. displayAdvancedParams
	                            // is a literal jQuery expression that tests whether
	                            // #trAdvancedSearchParams is visible; AvoidEncode is set on that
	                            // argument, which marks the expression to be passed through
	                            // without encoding.
	                            Name = "perspective",                                                                    
	                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "initAction",                                                                    
	                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "allWords2Search",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._txtAllWords2SearchAdvanced
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "pageNumber",                                                                    
	                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "startIndex",                                                                    
	                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "endIndex",                                                                    
	                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "currentPagingStyle",                                                                    
	                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "displayAdvancedParams",                                                                    
	                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(\':visible\')") { AvoidCommas = true },
                                AvoidEncode = true
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "orderParam",                                                                    
	                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "searchExecuted",                                                                    
	                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "companyAuthorCode",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._hdnCompanyAuthorCodeHidden
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "companyAuthorCodeText",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._txtCompanyAuthorCodeText
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "selectedCompany",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._hdnSelectedCompanyHidden
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "selectedCompanyText",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._txtSelectedCompanyText
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "actNumber",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._txtActNumber
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "procedureRequest",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._txtProcedureRequest
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "procurementContract",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._txtProcurementContract
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "state",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._selState
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "type",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._selType
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "issueDateFrom",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._dtmbIssueDateFrom
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "issueDateTo",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._dtmbIssueDateTo
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "validUntilDateFrom",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._dtmbValidUntilDateFrom
	                            }
	                        }
	                    ,
	                        new MVCViewArgument
	                        {
	                            Name = "validUntilDateTo",                                                                    
	                            Value = new MVCViewFormElementArgumentValue
                                {
	                                Element = () => this._dtmbValidUntilDateTo
	                            }
	                        }
	                    })
				};
				// The trigger is added only after all of its arguments are built. Because of the
				// null check above, this line runs once per controller instance.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyleOnClickTriggerCollection.Add(actionTrigger1);
                // Passes the key "CompanyFeedbackManagement.ChangePagingStyle", which joins the
                // trigger's controller and action names, together with the finished link to the
                // base class. The call comes last, so the base class receives the link with its
                // text, parent and click trigger already set.
                base.GetServiceActionConfiguration(new[] { "CompanyFeedbackManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
