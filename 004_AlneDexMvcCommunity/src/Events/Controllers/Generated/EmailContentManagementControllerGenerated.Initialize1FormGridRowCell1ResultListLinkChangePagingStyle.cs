/*
 * Lazily builds the "Change paging style" link that sits in the result grid of the email content
 * management form and wires its click to the ChangePagingStyle action. When clicked, the link
 * sends an Ajax POST that blocks the form. The POST carries paging and search state taken from the
 * model, together with the current values of the search form's fields. The method then hands the
 * finished link to the service action configuration under the
 * "EmailContentManagement.ChangePagingStyle" key. The link is cached in a controller field, so the
 * work runs only on the first call.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated 
{ 
	public abstract partial class EmailContentManagementControllerGenerated: CommunityManagementControllerBase<EmailContentManagementModel>
	{
        ///<summary>
        /// Method responsible for initialization of metamodel associated with grid row cell 1 of  element.
        ///</summary>
        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
			// The whole body, including adding the click trigger, sits inside this null check.
			// Repeated calls on the same controller instance therefore do nothing and never stack
			// a second trigger onto the link.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
                // ParentElement copies whatever the grid field holds at this moment. If the grid
                // has not been initialized before this runs, the link's parent stays null.
                // IsVisible and OpenInNewWindow are delegates returning constants, so the link is
                // always visible and opens in the same window.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => 

true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style"), 
					Title = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style"), 
					Text = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style"), 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
false)
                };
            
                
					// The attribute is built only when Text is a format wrapper; a plain string
					// wrapper skips this block.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
					{
						// Each format value becomes an object with an empty Key and its text as
						// Value.
						var __jsonObject = new List<object>();
						var __input = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
						// One entry is produced per format value, in order. For values "a" and an
						// empty one, the list becomes [{Key:"", Value:"a"}, {Key:"", Value:""}].
						foreach (var __input2 in __input.Values)
						{
							// A value that has none is written as an empty string, so the list
							// keeps one slot per placeholder.
							__jsonObject.Add(new { Key = String.Empty, Value = __input2.HasValue ? __input2.Value : String.Empty });
						}
						// The list is serialized for use inside an HTML attribute and stored as
						// data-sentencevalues on the link.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__jsonObject);
					}
				// The click posts asynchronously to ChangePagingStyle in this controller's area.
				// BlockForm is set while the request runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
                new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
					BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                       new MVCViewArgument[] {
                    new MVCViewArgument
                            {
                                // There are two kinds of argument. Model-based ones (perspective,
                                // initAction, pageNumber, startIndex, endIndex,
                                // currentPagingStyle, orderParam, searchExecuted) are turned into
                                // strings right now, so they hold the model's state from the
                                // moment the link was first built. Form-element arguments use
                                // lambdas that resolve the field when the value is needed. That
                                // lets them point at controls that may be created after this
                                // method. displayAdvancedParams is a client-side jQuery expression
                                // passed through without encoding or comma handling. It reports
                                // whether the advanced search row is visible in the browser at
                                // click time.
                                Name = ("perspective"),
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                             new MVCViewArgument
                            {
                                Name = ("initAction"),
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = ("allWords2Search"),
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }
                            },
                             new MVCViewArgument
                            {
                                Name = ("pageNumber"),
                                Value = new StringValueWrapper(Model.PageNumber.ToString())
                            },
                             new MVCViewArgument
                            {
                                Name = ("startIndex"),
                                Value = new StringValueWrapper(Model.StartIndex.ToString())
                            },
                             new MVCViewArgument
                            {
                                Name = ("endIndex"),
                                Value = new StringValueWrapper(Model.EndIndex.ToString())
                            },
                             new MVCViewArgument
                            {
                                Name = ("currentPagingStyle"),
                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = ("displayAdvancedParams"),
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                    {
                                        AvoidCommas = true
                                    },
                                    AvoidEncode = true
                            },
                            new MVCViewArgument
                            {
                                Name = ("orderParam"),
                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                             new MVCViewArgument
                            {
                                Name = ("searchExecuted"),
                                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = ("name"),
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtName }
                            },
                            new MVCViewArgument
                            {
                                Name = ("description"),
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription }
                            },
                            new MVCViewArgument
                            {
                                Name = ("bodyHTMLCode"),
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtBodyHTMLCode }
                            },
                            new MVCViewArgument
                            {
                                Name = ("templateName"),
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtTemplateName }
                            },
                            new MVCViewArgument
                            {
                                Name = ("language"),
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtLanguage }
                            },
                            new MVCViewArgument
                            {
                                Name = ("titleHTMLCode"),
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtTitleHTMLCode }
                            },
                            new MVCViewArgument
                            {
                                Name = ("createDate"),
                                Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDate }
                            },
                            new MVCViewArgument
                            {
                                Name = ("versionDate"),
                                Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbVersionDate }
                            }}
                    )
                    }
					);
				// This runs last, after the trigger and all its arguments are attached, so the
				// configuration step receives the fully built link.
				GetServiceActionConfiguration(new[] {"EmailContentManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);}
        }
    }
} 
