/*
 * Lazily builds part of the sales-contract-integration search page as view elements, each stored
 * in a controller field. Each initializer checks its field for null, creates the element, links it
 * to a parent element read from another field and, for links, adds a click trigger. The reset link
 * issues an AJAX GET to ResetSearchAjax, and the save link opens a modal FolderEdit.Create dialog
 * whose callback posts the current search state to SaveSearchAjax. The grid-row initializer calls
 * the cell initializer, which in turn builds the result list and the custom query grid, so parents
 * must be assigned before their children are created.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Configuration; // Added because some times when adding a Service, an error pops up because this using directive is missing 
using System.ComponentModel; // Added because some times when adding a Service, an error pops up because this using directive is missing 
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Text.RegularExpressions; // Added because sometimes if necessary, we need the Regex library
using Fenlalio.CommonLibrary.Common;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Financial.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Generated.Cache;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Services.Base.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Services.Base.LogiLinks;
using System.Linq.Dynamic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.Domain.NodeValidation;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Common.Math;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.AlriTo.Mvc.Financial.Services.Hosting.Contracts;


public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel>
{	
	
	/// <summary>
	/// Builds the "Reset search" link in the friendly search table's button cell; the button-cell
	/// field should already be set, because its value is copied into ParentElement here and a null
	/// there stays null.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
	{
		// The null guard makes repeat calls do nothing; the field must be set back to null to
		// force a rebuild.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same string.
			StringValueWrapper title = new StringValueWrapper("Reset search");
			
			// The element key is the controller key, a dot and the element id; with ControllerKey
			// "K" it becomes "K.tblMainTable_..._lnkResetSearch", while Id keeps the bare id.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = 
				new MVCViewLink(ControllerKey + "." + "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{
					
					
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = title,
					Title = title,
					Text = title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return (false); }),
				};
					
					// Only a format-style text carries placeholder values; they are exported to
					// the client as a data attribute so the sentence can be filled in there.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
					{
						var properties = new List<object>();
						var values = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;					
						
						// Each format value becomes one entry with an empty Key, keeping the
						// values in the wrapper's order.
						foreach (var val in values.Values)
						{
							// A value wrapper that reports no value is written as an empty string
							// rather than its raw Value.
							properties.Add(new 
							{ 
								Key = "", 
								Value = (val as IValueWrapper).HasValue ? val.Value : String.Empty 
							});
						}
						
						// The list is serialized with JsonHelper into the data-sentencevalues HTML
						// attribute of this link.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(properties);
					}
			// Clicking calls ResetSearchAjax on this controller through AJAX with GET, and
			// BlockForm is set on the trigger.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add( 
				new MVCViewElementCallActionTrigger
				{
					
					AreaName = AREA_NAME,
					ControllerName = "SalesContractIntegration",
					ActionName = "ResetSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
							 (new MVCViewArgument[]
							  {
										new MVCViewArgument()
                               {
                                  // Perspective and init action are turned into strings now, when
                                  // the element is built, so later model changes do not reach this
                                  // argument.
                                  Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                               },
										new MVCViewArgument()
                               {
                                  Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())
                               },
							  }),
				});
				
			{
				// The inner block limits serviceActionsKeys and actionsConfig to this
				// configuration step.
				var serviceActionsKeys = new List<string>() 
				{ 
					"SalesContractIntegration.ResetSearchAjax",
				};
				
				// Passes the ResetSearchAjax action key together with the link to the base class;
				// the returned configuration is kept only in the local variable.
				var actionsConfig = base.GetServiceActionConfiguration(serviceActionsKeys, 
											_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
	}
	
	/// <summary>
	/// Builds the "Save your search" link with the same shape as the reset link, but its click
	/// opens a modal dialog instead of an AJAX call.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
		{
			StringValueWrapper title = new StringValueWrapper("Save your search");
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = 
				new MVCViewLink(ControllerKey + "." + "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					
					
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = title,
					Title = title,
					Text = title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return (false); }),
				};
					
					// Same data-sentencevalues export as for the reset link, applied to the save
					// link's text.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
					{
						var properties = new List<object>();
						var values = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;					
						
						foreach (var val in values.Values)
						{
							properties.Add(new 
							{ 
								Key = "", 
								Value = (val as IValueWrapper).HasValue ? val.Value : String.Empty 
							});
						}
						
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(properties);
					}
			// The modal "CreateModal" (500 by 175) loads FolderEdit.Create from the Common area;
			// CallBackUrl points at SaveSearchAjax of this controller, built from the model key.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add( 
				new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
					
					ModalDialogId	= "CreateModal",
					DialogHeight	= 175,
					DialogWidth		= 500,
					ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true,
					AreaName        = "Common",
					
					ControllerName = "FolderEdit",
					ActionName = "Create",
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SalesContractIntegration", "SaveSearchAjax", false),
					
					CallBackArguments = new MVCViewArgumentCollection
							 (new MVCViewArgument[]
							  {
										new MVCViewArgument()
                               {
                                  // String-wrapped arguments are fixed when the element is built,
                                  // while form-element arguments use lambdas that read the
                                  // text-box and date fields only when evaluated, so those fields
                                  // may still be null at this point. orderParam casts
                                  // SearchCriteria.Value to the tendering query model: any other
                                  // type throws InvalidCastException, and a null value throws
                                  // NullReferenceException. displayAdvancedParams is a jQuery
                                  // expression that tests whether #trAdvancedSearchParams is
                                  // visible, passed as a literal value.
                                  Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                               },
										new MVCViewArgument()
                               {
                                  Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())
                               },
										new MVCViewArgument()
                               {
                                  Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue()
                                  {                                     
                                     Element = () => _txtAllWords2SearchAdvanced,
                                  }
                               },
										new MVCViewArgument()
                               {
                                  Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())
                               },
										new MVCViewArgument()
                               {
                                  Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())
                               },
										new MVCViewArgument()
                               {
                                  Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())
                               },
										new MVCViewArgument()
                               {
                                  Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                               },
										new MVCViewArgument()
                               {
                                  Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true
                               },
										new MVCViewArgument()
                               {
                                  Name = "orderParam", Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SalesContractIntegrationSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
                               },
										new MVCViewArgument()
                               {
                                  Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                               },
										new MVCViewArgument()
                               {
                                  Name = "reference", Value = new MVCViewFormElementArgumentValue()
                                  {                                     
                                     Element = () => _txtReference,
                                  }
                               },
										new MVCViewArgument()
                               {
                                  Name = "state", Value = new MVCViewFormElementArgumentValue()
                                  {                                     
                                     Element = () => _txtState,
                                  }
                               },
										new MVCViewArgument()
                               {
                                  Name = "createdFrom", Value = new MVCViewFormElementArgumentValue()
                                  {                                     
                                     Element = () => _dtmbCreatedFrom,
                                  }
                               },
										new MVCViewArgument()
                               {
                                  Name = "createdTo", Value = new MVCViewFormElementArgumentValue()
                                  {                                     
                                     Element = () => _dtmbCreatedTo,
                                  }
                               },
							  }),
				});
				
			{
				// The action key registered here is the dialog's FolderEdit.Create, not the
				// SaveSearchAjax callback.
				var serviceActionsKeys = new List<string>() 
				{ 
					"FolderEdit.Create",
				};
				
				var actionsConfig = base.GetServiceActionConfiguration(serviceActionsKeys, 
											_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
	}
	
	/// <summary>
	/// Builds the row that holds the search results; its parent form table field should be set
	/// beforehand.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
		{
			// The null string passed to the constructor is cast to string, which picks the string
			// overload.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = 
				new MVCViewTableRow((string)null) // Row element where the search results are displayed.
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
			
			// The row field is assigned before the cell initializer runs, because the cell reads
			// it as its ParentElement; reversing the order would leave the cell with a null
			// parent.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells	= new MVCViewTableCellCollection();
			InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
			// The cell is added after its initializer returns; if the cell field was already set,
			// the existing cell is added as it is.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);	
		}
	}
	
	/// <summary>
	/// Builds the single cell of the grid row, which holds two children: the result list and the
	/// custom query grid, in that order.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = 
				new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
				};
					
					
			
			// The child collection is created after the cell field is set, so the child
			// initializers that follow can refer to the cell.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
			// The result list is added first, so it comes before the custom query grid in the
			// child order.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);		
			
			// The custom query grid is built last and added as the cell's second child.
			InitializeCustomQueryResultGridElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);			
		}
	}
}
}
