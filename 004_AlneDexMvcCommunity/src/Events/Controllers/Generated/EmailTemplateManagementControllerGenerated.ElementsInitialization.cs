/*
 * Lazily builds the "Change paging style" link for the email template result grid and wires its
 * click to an AJAX GET call to the ChangePagingStyle action. The link is created only while its
 * backing field is null, so repeated calls keep the first instance and add no further triggers.
 * The grid field used as parent must be initialized beforehand, or ParentElement is left null. The
 * click sends Model values fixed as strings at build time, form fields read through lambdas and
 * one client-side jQuery expression. Last, the base class is asked for the service action
 * configuration for this action.
 */
using System;
using System.Collections.Generic;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Attributes;

using Fenlalio.Translator.Mvc;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Common.Security;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.Enums;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {

        #region Elements initialization



		/// <summary>
		/// Does nothing when the link already exists, so it is safe to call more than once; the
		/// Model and the referenced form-element fields are only read on the first call.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			
			//############################################
		// linkChangePagingStyle		
	            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper description = new StringValueWrapper("Change paging style");

                // IsVisible is fixed to true and OpenInNewWindow to false through constant
                // delegates.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new
					MVCViewLink("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, // Parent Element
                    HelpText = description,
                    Title = description,
                    Text = description,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                
		// Runs only when the text wrapper is a StringFormatValueWrapper; its format values are
		// then written as JSON into a data-sentencevalues attribute.
		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
			{
				List<Object> linguisticMngData = new List<Object>();

				StringFormatValueWrapper textValues = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text
					as StringFormatValueWrapper;

				foreach (IValueWrapper<String> val in textValues.Values)
				{
					// Each entry gets an empty id, and a value with no content becomes an empty
					// string, so the list keeps one entry per format value, in order.
					linguisticMngData.Add(new { id = String.Empty, value = (val.HasValue ? val.Value : string.Empty) });
				}

				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = 
					JsonHelper.SerializeToHtmlAttribute(linguisticMngData);	
			}


                #region Actions

                // BlockForm and UseAjax make the click a blocking asynchronous GET. The
                // form-element arguments hold lambdas, so the referenced text boxes and date boxes
                // are resolved when the arguments are built, not here. The displayAdvancedParams
                // value is a raw jQuery expression, left unencoded and uncomma-escaped so the
                // client evaluates it to true or false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EmailTemplateManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection() 
                     { 
                        new MVCViewArgument()
							{ 
								// Arguments built with StringValueWrapper call ToString on Model
								// values now, so later changes to perspective, paging indexes,
								// paging style or search flags are not sent until the link is
								// rebuilt. orderParam casts SearchCriteria.Value to the generated
								// email template query model; another type throws
								// InvalidCastException, and a null value throws on reading
								// OrderParam.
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
							Value = new MVCViewFormElementArgumentValue
								 {
									Element = () =>  _txtAllWords2SearchAdvanced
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
								AvoidEncode = true,
								Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
								{
									AvoidCommas = true
								} 
							},
						new MVCViewArgument()
							{ 
								Name = "orderParam", 
								Value = new StringValueWrapper(((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString()) 
							},
						new MVCViewArgument()
							{ 
								Name = "searchExecuted", 
								Value = new StringValueWrapper(Model.SearchExecuted.ToString()) 
							},
						new MVCViewArgument()
						{ 
							Name = "name", 
							Value = new MVCViewFormElementArgumentValue
								 {
									Element = () =>  _txtName
								}
						},
						new MVCViewArgument()
						{ 
							Name = "description", 
							Value = new MVCViewFormElementArgumentValue
								 {
									Element = () =>  _txtDescription
								}
						},
						new MVCViewArgument()
						{ 
							Name = "hTMLCode", 
							Value = new MVCViewFormElementArgumentValue
								 {
									Element = () =>  _txtHTMLCode
								}
						},
						new MVCViewArgument()
						{ 
							Name = "language", 
							Value = new MVCViewFormElementArgumentValue
								 {
									Element = () =>  _txtLanguage
								}
						},
						new MVCViewArgument()
						{ 
							Name = "createDate", 
							Value = new MVCViewFormElementArgumentValue
								 {
									Element = () =>  _dtmbCreateDate
								}
						},
						new MVCViewArgument()
						{ 
							Name = "versionDate", 
							Value = new MVCViewFormElementArgumentValue
								 {
									Element = () =>  _dtmbVersionDate
								}
						}}
                });
                #endregion
                
                // Passes the action key together with the link, so any configuration found for
                // EmailTemplateManagement.ChangePagingStyle applies to this element; it is reached
                // only on the first creation.
                base.GetServiceActionConfiguration(new String[] { "EmailTemplateManagement.ChangePagingStyle" },_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
		}
		
        #endregion







    }
}
