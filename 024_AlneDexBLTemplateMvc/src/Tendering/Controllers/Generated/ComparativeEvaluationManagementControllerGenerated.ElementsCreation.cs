/*
 * Builds, once per controller instance, the buttons cell of the friendly-search table row and its
 * two links, reset search and save search. The cell initializer creates the cell, then calls each
 * link initializer and appends that link to the cell's children, so reset comes before save. Each
 * link initializer creates its link only while its field is null, labels it, attaches a click
 * trigger whose arguments come from the model and form fields, and passes the link with an action
 * name to GetServiceActionConfiguration. Reset sends an ajax GET to ResetSearchAjax. Save opens
 * the FolderEdit Create page in a modal dialog whose callback URL targets SaveSearchAjax.
 */
#region System Directives

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Query;
using Fenlalio.CommonLibrary.Entities.Query.Enums;
using Fenlalio.CommonLibrary.Entities.Query.Operations;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
	{
		#region Elements creation
		/// <summary>
		/// Creates the buttons cell and fills it with the reset and save links; its parent is
		/// whatever the row field holds at this moment, so if the row has not been initialized yet
		/// the parent stays null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			string id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons";
			// Null check makes repeat calls no-ops; once the cell exists, this method no longer
			// calls the link initializers.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = id,
					CssClass = "Buttons",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				// A fresh collection is needed before adding children, because the cell is created
				// with no child list.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
													// The initializer does nothing if the link already
													// exists, but the existing field is still added
													// below, so a link built earlier by a direct call
													// still ends up in the cell.
													InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
													_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
										
													// Added second, so it follows the reset link in the
													// cell's child order.
													InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
													_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
								
			}
		}
		/// <summary>
		/// Builds the reset-search link, which resets the search through an ajax call to this
		/// controller and passes the current perspective and init action.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			string id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";
			// Guard keeps one link instance per controller; later calls leave its trigger list
			// unchanged instead of adding a second click trigger.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper is shared as help text, title and visible text, so all three always
				// show the same label.
				var linkName = new StringValueWrapper("Reset search");
				// The constructor key is the fixed prefix followed by the full element id path.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement." + id)
				{
					Controller = this,
					Id = id,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = linkName,
					Title = linkName,
					Text = linkName,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The link always opens in the current window.
						return false;
					}),
				};

				// Runs only when Text is a format wrapper; each format value becomes an {Id,
				// Value} pair in the data-sentencevalues attribute, e.g. values "a" and an empty
				// wrapper give [{Id:"",Value:"a"},{Id:"",Value:""}].
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
								  {			
									var sentences = new List<dynamic> ();
									var tmpValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
									foreach (IValueWrapper<string> sentence in tmpValue.Values)
									{
										sentences.Add(new {Id = string.Empty, Value = (sentence.HasValue ? sentence.Value : string.Empty)});
									}
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
								  }
				// BlockForm blocks the form while the GET request runs; the argument strings are
				// built from the model now, so model changes made after initialization are not
				// reflected in the request.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
							  	{
                                    AreaName = AREA_NAME,
									ControllerName = "ComparativeEvaluationManagement",
									ActionName = "ResetSearchAjax",
									UseAjax = true,
									BlockForm = true,
								  	Method = HttpVerbs.Get,
									
Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
						  {
						  		new MVCViewArgument
						  		{
						  			// Passes perspective and init action as their ToString text,
						  			// so the action receives the same state the page was built
						  			// with.
						  			Name = "perspective" ,
						  			Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
						  		},new MVCViewArgument
						  		{
						  			Name = "initAction" ,
						  			Value = new StringValueWrapper(Model.InitAction.ToString()),
						  		}
						  })				});
				// Passes the link together with the name of the action its click calls.
				GetServiceActionConfiguration(new List<string>
					  {
"ComparativeEvaluationManagement.ResetSearchAjax",					  
					  }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
		/// <summary>
		/// Builds the save-search link, which opens a folder-creation dialog and gives it a
		/// callback to SaveSearchAjax that carries the current search state.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			string id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
			// As with reset, the null check stops a second modal trigger from being attached.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				var linkName = new StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement." + id)
				{
					Controller = this,
					Id = id,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = linkName,
					Title = linkName,
					Text = linkName,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The dialog trigger handles display, so the link itself never opens a new
						// window.
						return false;
					}),
				};

				// Same format handling as the reset link, writing data-sentencevalues from the
				// format values.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
								  {			
									var sentences = new List<dynamic> ();
									var tmpValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
									foreach (IValueWrapper<string> sentence in tmpValue.Values)
									{
										sentences.Add(new {Id = string.Empty, Value = (sentence.HasValue ? sentence.Value : string.Empty)});
									}
									_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
								  }
				// Opens FolderEdit Create from the Common area in the 500x175 CreateModal dialog;
				// the dialog closes on Esc or a click outside it and shows no title bar.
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
									CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ComparativeEvaluationManagement", "SaveSearchAjax", false),
									
CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
						  {
						  		new MVCViewArgument
						  		{
						  			// Callback arguments come in three kinds: paging, order and
						  			// flag values turned into text from the model at
						  			// initialization (reading SearchCriteria.Value here needs the
						  			// criteria to be set); form fields reached through lambdas, so
						  			// each field is read when its value is taken rather than now;
						  			// and a literal jQuery visibility check on
						  			// trAdvancedSearchParams, left unencoded so it runs as script.
						  			Name = "perspective" ,
						  			Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
						  		},new MVCViewArgument
						  		{
						  			Name = "initAction" ,
						  			Value = new StringValueWrapper(Model.InitAction.ToString()),
						  		},new MVCViewArgument
						  		{
						  			Name = "allWords2Search" ,
						  			Value = new MVCViewFormElementArgumentValue
						  			{
						  				Element = () => _txtAllWords2SearchAdvanced
						  			},
						  		},new MVCViewArgument
						  		{
						  			Name = "pageNumber" ,
						  			Value = new StringValueWrapper(Model.PageNumber.ToString()),
						  		},new MVCViewArgument
						  		{
						  			Name = "startIndex" ,
						  			Value = new StringValueWrapper(Model.StartIndex.ToString()),
						  		},new MVCViewArgument
						  		{
						  			Name = "endIndex" ,
						  			Value = new StringValueWrapper(Model.EndIndex.ToString()),
						  		},new MVCViewArgument
						  		{
						  			Name = "currentPagingStyle" ,
						  			Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
						  		},new MVCViewArgument
						  		{
						  			Name = "displayAdvancedParams" ,
						  			Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
						  			{
						  				AvoidCommas = true,
						  			},
						  			AvoidEncode = true,
						  		},new MVCViewArgument
						  		{
						  			Name = "orderParam" ,
						  			Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
						  		},new MVCViewArgument
						  		{
						  			Name = "searchExecuted" ,
						  			Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
						  		},new MVCViewArgument
						  		{
						  			Name = "uniqueIdentifier" ,
						  			Value = new MVCViewFormElementArgumentValue
						  			{
						  				Element = () => _txtUniqueIdentifier
						  			},
						  		},new MVCViewArgument
						  		{
						  			Name = "name" ,
						  			Value = new MVCViewFormElementArgumentValue
						  			{
						  				Element = () => _txtName
						  			},
						  		},new MVCViewArgument
						  		{
						  			Name = "createDateFrom" ,
						  			Value = new MVCViewFormElementArgumentValue
						  			{
						  				Element = () => _dtmbCreateDateFrom
						  			},
						  		},new MVCViewArgument
						  		{
						  			Name = "createDateTo" ,
						  			Value = new MVCViewFormElementArgumentValue
						  			{
						  				Element = () => _dtmbCreateDateTo
						  			},
						  		}
						  })				});
				// The action name given here is the dialog's FolderEdit.Create page, not the
				// SaveSearchAjax callback.
				GetServiceActionConfiguration(new List<string>
					  {
"FolderEdit.Create",					  
					  }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		#endregion
	}
}
