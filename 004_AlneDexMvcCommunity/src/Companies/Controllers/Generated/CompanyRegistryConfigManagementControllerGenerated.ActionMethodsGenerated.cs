/*
 * Builds, once per controller instance, the "Change paging style" link shown in the result-list
 * grid of the company registry configuration page. The link's text, title and help text all share
 * one string wrapper, and any format values that wrapper carries are written into a data attribute
 * as JSON. A click trigger posts the page's current search, paging and sort state through AJAX to
 * the ChangePagingStyle action. Finally the link and that action's key are handed to
 * GetServiceActionConfiguration.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Tables.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcParamsMapping;
using Fenlalio.CommonLibrary.Sys;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Archive.Client.Entities;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Serializable;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Entities;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts.ClientData;
using AlneDex.Services.Community.Contracts.DataContracts.Configuration;
using AlneDex.Services.Community.Contracts.DataContracts.Dictionaries;
using AlneDex.Services.Community.Contracts.DataContracts.Personal;
using AlneDex.Services.Community.Contracts.DataTypes;
using AlneDex.Services.Community.Contracts.Enumerations;
using AlneDex.Services.Community.Contracts.OperationContracts;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ServiceModel.Description;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
	{
		#region ActionMethodsGenerated
		#region ResultList_LinkChangePagingStyle_MethodsGenerated
		/// <summary>
		/// Fills the backing field on the first call and does nothing on later calls. The grid
		/// field used as ParentElement must already be set by the time this runs, because it is
		/// read once here rather than looked up later.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes the method idempotent, so repeated initialization never stacks
			// duplicate click triggers on the same link.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is reused for Text, Title and HelpText, so all three always
				// show the same sentence.
				StringValueWrapper sentenceValue_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new StringValueWrapper(@"Change paging style");
				// The string passed to the constructor is the area-qualified form of the Id set
				// below, so the two must be kept in step if the element is renamed.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(()=>true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = sentenceValue_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle,
					Title = sentenceValue_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle,
					Text = sentenceValue_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Runs only when the link text is a format wrapper. Plain text needs no sentence
				// values on the client.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					// Holds anonymous objects so that the serializer emits a plain array of
					// Parameter and Value pairs.
					var sentenceValues = new List<dynamic>();
					var sentenceFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					// Values are added in the wrapper's own order, so position in the JSON array
					// matches position in the format.
					foreach (var sentenceValue in sentenceFormat.Values)
					{
						// An entry with no value becomes an empty string instead of being dropped,
						// which keeps every index aligned with the format. For example, the values
						// "A", none and "C" become "A", "" and "C".
						sentenceValues.Add(new { Parameter = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					// The attribute name is fixed, so whatever reads sentence values from the page
					// must use this exact key.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Model-based arguments are turned into strings now, while the link is being
				// built, so they reflect the model at initialization time. Form-element arguments
				// use lambdas instead, so the field current at request time is the one that is
				// read.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = @"CompanyRegistryConfigManagement",
						ActionName = @"ChangePagingStyle",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
						{
							new MVCViewArgument()
							{
								// Each Name here becomes a request parameter name, so it must
								// match the parameter names of the ChangePagingStyle action. The
								// displayAdvancedParams entry is a jQuery expression that tests
								// whether the advanced-search row is visible. It is passed as
								// literal text with encoding turned off, so it is not quoted like
								// the other values.
								Name = @"perspective",
								Value = new StringValueWrapper((this.Model.CurrentPerspective).ToString())
							},
							new MVCViewArgument()
							{
								Name = @"initAction",
								Value = new StringValueWrapper((this.Model.InitAction).ToString())
							},
							new MVCViewArgument()
							{
								Name = @"allWords2Search",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtAllWords2SearchAdvanced
								}
							},
							new MVCViewArgument()
							{
								Name = @"pageNumber",
								Value = new StringValueWrapper((this.Model.PageNumber).ToString())
							},
							new MVCViewArgument()
							{
								Name = @"startIndex",
								Value = new StringValueWrapper((this.Model.StartIndex).ToString())
							},
							new MVCViewArgument()
							{
								Name = @"endIndex",
								Value = new StringValueWrapper((this.Model.EndIndex).ToString())
							},
							new MVCViewArgument()
							{
								Name = @"currentPagingStyle",
								Value = new StringValueWrapper((this.Model.CurrentPagingStyle).ToString())
							},
							new MVCViewArgument()
							{
								Name = @"displayAdvancedParams",
								Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
								AvoidEncode = true
							},
							new MVCViewArgument()
							{
								Name = @"orderParam",
								Value = new StringValueWrapper((this.Model.SearchCriteria.Value.OrderParam).ToString())
							},
							new MVCViewArgument()
							{
								Name = @"searchExecuted",
								Value = new StringValueWrapper((this.Model.SearchExecuted).ToString())
							},
							new MVCViewArgument()
							{
								Name = @"id",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtId
								}
							},
							new MVCViewArgument()
							{
								Name = @"portalCode",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _hdnPortalCodeHidden
								}
							},
							new MVCViewArgument()
							{
								Name = @"portalCodeText",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtPortalCodeText
								}
							},
							new MVCViewArgument()
							{
								Name = @"state",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _selState
								}
							},
							new MVCViewArgument()
							{
								Name = @"createDateFrom",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbCreateDateFrom
								}
							},
							new MVCViewArgument()
							{
								Name = @"createDateTo",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbCreateDateTo
								}
							},
							new MVCViewArgument()
							{
								Name = @"versionDateFrom",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbVersionDateFrom
								}
							},
							new MVCViewArgument()
							{
								Name = @"versionDateTo",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbVersionDateTo
								}
							}
						})
					});
				// Called only after the trigger has been attached, so the configuration is applied
				// to a fully built link. The list carries the single controller.action key for
				// this link.
				GetServiceActionConfiguration(new List<string>() { "CompanyRegistryConfigManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle );
			}
		}
		#endregion
		#endregion
	}
}
