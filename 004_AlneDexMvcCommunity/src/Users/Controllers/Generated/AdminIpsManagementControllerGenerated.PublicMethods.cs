/*
 * Lazily builds part of a search page's view-element tree: the reset and save-search links in the
 * friendly-search button cell, and the grid row whose single cell holds the result grids. Each
 * Initialize method creates its element only while the backing field is null, wires Controller and
 * ParentElement, and stores it in a shared field, so repeated calls do nothing. Parents are
 * assigned to their fields before their children are initialized, so the children read a non-null
 * ParentElement. Link click behaviour is attached as triggers whose arguments are mostly snapshots
 * of the Model taken when the link is built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.ReferenceData.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using System.ServiceModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.AdminIpsManagementModel>
	{
	
		#region Public methods
			
			
			/// <summary>
			/// Creates the "Reset search" link and attaches an Ajax GET to ResetSearchAjax in this
			/// controller's area.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
			{
				// The null guard makes this idempotent: a second call keeps the existing link and
				// does not add a second click trigger.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
					{
						// One wrapper serves as help text, title and link text, so all three show
						// the same string.
						StringValueWrapper tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_titleespressionduble = new StringValueWrapper("Reset search");
						
						// ParentElement is read from the buttons-cell field at this moment; if
						// that cell has not been created yet, the link's parent stays null.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
						{
							Controller = this, 
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", 
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
							HelpText = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_titleespressionduble, 
							Title = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_titleespressionduble, 
							Text = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_titleespressionduble, 
							OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })
						};
						// Only a format-style text gets its substitution values exported to the
						// client; a plain string leaves the data-sentencevalues attribute unset.
						if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
						{
							// Holds one anonymous object per format value, each with an empty type
							// and the value as text.
							var tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_listaDeValoresParaTextoEmpleadosEnStringFormat = new List<object>();
							// Cast once so the loop can enumerate the wrapper's Values.
							var tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_stringformatventon_wextia_recorre = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
							// A value with no HasValue becomes an empty string. For example,
							// Values holding "x" and then an unset entry produce
							// [{type:"",value:"x"},{type:"",value:""}].
							foreach (var item in tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_stringformatventon_wextia_recorre.Values)
								tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_listaDeValoresParaTextoEmpleadosEnStringFormat.Add(new 
								{
									type = string.Empty,
									value = item.HasValue ? item.Value : string.Empty
								});
							// The list is serialized into an HTML attribute so client script can
							// read the values without a further request.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_listaDeValoresParaTextoEmpleadosEnStringFormat.SerializeToHtmlAttribute();
						}
						// BlockForm with UseAjax sends the reset through an asynchronous GET
						// rather than a full page post.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
						{
							AreaName = AREA_NAME, 
							ControllerName = "AdminIpsManagement", 
							ActionName = "ResetSearchAjax", 
							UseAjax = true, 
							BlockForm = true, 
							Method = HttpVerbs.Get, 
							Arguments = new MVCViewArgumentCollection(new []
							{
								new MVCViewArgument()
								{
									// perspective and initAction are turned into strings now, so
									// the request carries the model state from when the link was
									// built, not from when it is clicked.
									Name = "perspective", 
									Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								}, 
								new MVCViewArgument()
								{
									Name = "initAction", 
									Value = new StringValueWrapper(Model.InitAction.ToString())
								}
							})
						});
						// Passes the action key together with the link so service-side
						// configuration for ResetSearchAjax can be applied to this element.
						GetServiceActionConfiguration(new []
						{
							"AdminIpsManagement.ResetSearchAjax"
						} , _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch); 
					}
			}
			
			/// <summary>
			/// Creates the "Save your search" link, which opens a folder-creation dialog and
			/// afterwards calls back SaveSearchAjax with the current search state.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
			{
				// Same lazy guard as the reset link: the dialog trigger is attached only once.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
					{
						// As with the reset link, one wrapper supplies help text, title and
						// visible text.
						StringValueWrapper tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch_titleespressionduble = new StringValueWrapper("Save your search");
						
						// The parent is read from the shared buttons-cell field, so it should
						// already be initialized for the link to be attached to it.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
						{
							Controller = this, 
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", 
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
							HelpText = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch_titleespressionduble, 
							Title = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch_titleespressionduble, 
							Text = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch_titleespressionduble, 
							OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })
						};
						// Exports format values exactly as the reset link does; plain text skips
						// this block.
						if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
						{
							// One anonymous entry per format value, with an empty type and the
							// value as text.
							var tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch_listaDeValoresParaTextoEmpleadosEnStringFormat = new List<object>();
							// Cast once so the loop below can read Values.
							var tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch_stringformatventon_wextia_recorre = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
							// Unset values are written as empty strings, keeping positions aligned
							// with the format's placeholders.
							foreach (var item in tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch_stringformatventon_wextia_recorre.Values)
								tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch_listaDeValoresParaTextoEmpleadosEnStringFormat.Add(new 
								{
									type = string.Empty,
									value = item.HasValue ? item.Value : string.Empty
								});
							// Stored under the same attribute name used by the reset link.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch_listaDeValoresParaTextoEmpleadosEnStringFormat.SerializeToHtmlAttribute();
						}
						// The dialog is served by the Common area's FolderEdit/Create action,
						// while CallBackUrl, built from Model.ModelKey.Value, points back to
						// SaveSearchAjax here.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
						{
							ModalDialogId = "CreateModal", 
							DialogHeight = 175, 
							DialogWidth = 500, 
							ScrollBar = true, 
							EscClose = true, 
							ModalClose = true, 
							ShowTitle = false, 
							IframeScrollBar = true, 
							AreaName = "Common", 
							ControllerName = "FolderEdit", 
							ActionName = "Create", 
							CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AdminIpsManagement", "SaveSearchAjax"), 
							CallBackArguments = new MVCViewArgumentCollection(new []
							{
								new MVCViewArgument()
								{
									// Most callback arguments are model snapshots. allWords2Search
									// and iP instead wrap a delegate, so the form element is
									// looked up through its field only when the delegate runs.
									// displayAdvancedParams is a jQuery visibility test given as a
									// literal, not a model value. orderParam dereferences
									// Model.SearchCriteria.Value, which must be non-null when this
									// method runs.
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
									Value = 
									new MVCViewFormElementArgumentValue()
									{
										Element = delegate { return _txtAllWords2SearchAdvanced;}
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
									Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, 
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
									Name = "iP", 
									Value = 
									new MVCViewFormElementArgumentValue()
									{
										Element = delegate { return _txtIP;}
									}
								}
							})
						});
						// Registers the dialog's FolderEdit.Create action key against this link,
						// in the same way the reset link registers its action.
						GetServiceActionConfiguration(new []
						{
							"FolderEdit.Create"
						} , _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch); 
					}
			}
			
			/// <summary>
			/// Builds the form's grid row, which starts with an empty Cells collection and receives
			/// its single cell afterwards.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
			{
				// Guarding the whole block means the cell is added to Cells once, however often
				// this is called.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
					{
						// The row field is assigned before the cell is initialized, so the cell's
						// ParentElement picks up this row rather than null.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
						{
							Controller = this, 
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", 
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, 
							Cells = new MVCViewTableCellCollection()
							{ 
							}
						};
						// Called through this so a derived controller's override of the cell
						// builder is used.
						this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
						// The cell is added only after its initializer has populated the field.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1); 
					}
			}
			
			/// <summary>
			/// Builds the single cell of the grid row, which hosts both result grids.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
			{
				// If this method ran before the row existed, the cell would keep a null
				// ParentElement and this guard would stop it being rebuilt later.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
					{
						// Assigned before the grids are built so they can take this cell as their
						// parent.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
						{
							Controller = this, 
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", 
							CssClass = "SingleTD", 
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow, 
							ChildElements = new MVCViewElementCollection<MVCViewElement>()
							{ 
							}
						};
						// The result-list grid is created first, so it is the first child rendered
						// in the cell.
						this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
						// Added right after creation, before the custom query grid, which keeps
						// the child order fixed.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
						// The custom query grid follows, making it the cell's second child.
						this.InitializeCustomQueryResultGridElement();
						// After this, the cell holds exactly the two grids, in the order they were
						// added.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid); 
					}
			}
		#endregion
	}
}
