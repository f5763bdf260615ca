/*
 * Builds, on demand, part of a widget management screen's element tree: a "Save your search" link
 * inside a buttons cell, and a grid row whose one cell holds two grids. Each initializer creates
 * its element only while the backing field is null and links it to a parent held in another field.
 * Container initializers call their child initializers and then add the children. Clicking the
 * link opens a modal dialog for FolderEdit.Create in the Common area, with a callback to
 * SaveSearchAjax that carries the current model state and form field values.
 */
using Fenlalio.CommonLibrary.CommonObjects;
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using System.Web.SessionState;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;

using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composites;


using Fenlalio.CommonLibrary.Services;

using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Queries;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ModelBase;

using Fenlalio.CommonLibrary.DataAccess;


using Fenlalio.CommonLibrary.ViewElements;


using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
using AlneDex.Mvc.Community.Tendering.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
	{
        /// <summary>
        /// Later calls leave an existing link as it is, so string arguments copied from the model
        /// keep the values they had on the first call. The buttons cell field should be set before
        /// this runs, because ParentElement takes whatever that field holds at this moment, null
        /// included.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				  // One wrapper is shared by HelpText, Title and Text, so the tooltip, title and
				  // visible label always show the same string.
				  StringValueWrapper wstrpInit1 = new StringValueWrapper("Save your search");
				  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"){
														              Controller = this,
														              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
														              ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
														              HelpText = wstrpInit1,
														              Title = wstrpInit1,
														              Text = wstrpInit1,
														              OpenInNewWindow = new DelegateValueWrapper<bool>( () =>  { return false; } )
														             };

					// This block runs only when Text is a format wrapper. It copies the format
					// values into a data-sentencevalues HTML attribute so the page can read the
					// parts of the sentence.
					if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
					{
						  List<object> inlinesI0 = new List<object>();
						  StringFormatValueWrapper wfmtSentenceText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

						  // Values are taken in their own order, and the list gets exactly one
						  // entry per value.
						  foreach(IValueWrapper<string> cval in wfmtSentenceText.Values)
						  {
							  // A value with nothing set becomes an empty string rather than being
							  // skipped, which keeps positions aligned. For example, values "a"
							  // and one with no value give the pairs ("", "a") and ("", "").
							  inlinesI0.Add(new Pair<string, string>(String.Empty, cval.HasValue ? cval.Value : String.Empty));
						  }

						  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = inlinesI0.SerializeToHtmlAttribute();
					}

				    // Triggers are added to the link's existing OnClick collection, not put in its
				    // place, so any triggers already there stay.
				    MVCViewElementTriggerCollection trgsI0 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
				    // The dialog is 500 by 175 with scroll bars and no title, and it can be closed
				    // with Esc or by clicking outside it. The callback URL is built from the model
				    // key, this area, the OpportunitiesWidgetManagement controller and the
				    // SaveSearchAjax action. Arguments wrapped in StringValueWrapper hold ToString
				    // results taken now, so they are fixed at first initialization. Arguments
				    // using MVCViewFormElementArgumentValue get their element through a lambda, so
				    // the field is read only when the lambda runs and may be set after this
				    // method.
				    trgsI0.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger(){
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
						                      CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "OpportunitiesWidgetManagement", "SaveSearchAjax", false),
						                      CallBackArguments = new MVCViewArgumentCollection(
						                                              new MVCViewArgument(){
								                                          Name = "perspective",
								                                          Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "initAction",
								                                          Value = new StringValueWrapper(Model.InitAction.ToString())
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "allWords2Search",
								                                          Value = new MVCViewFormElementArgumentValue(){
										                                                   Element = ()=>{return _txtAllWords2SearchAdvanced;}
										                                               }
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "pageNumber",
								                                          Value = new StringValueWrapper(Model.PageNumber.ToString())
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "startIndex",
								                                          Value = new StringValueWrapper(Model.StartIndex.ToString())
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "endIndex",
								                                          Value = new StringValueWrapper(Model.EndIndex.ToString())
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "currentPagingStyle",
								                                          Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "displayAdvancedParams",
								                                          Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},
								                                          AvoidEncode = true
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "orderParam",
								                                          Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "searchExecuted",
								                                          Value = new StringValueWrapper(Model.SearchExecuted.ToString())
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "title",
								                                          Value = new MVCViewFormElementArgumentValue(){
										                                                   Element = ()=>{return _txtTitle;}
										                                               }
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "description",
								                                          Value = new MVCViewFormElementArgumentValue(){
										                                                   Element = ()=>{return _txtDescription;}
										                                               }
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "widgetCode",
								                                          Value = new MVCViewFormElementArgumentValue(){
										                                                   Element = ()=>{return _txtWidgetCode;}
										                                               }
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "companyCode",
								                                          Value = new MVCViewFormElementArgumentValue(){
										                                                   Element = ()=>{return _hdnCompanyCodeHidden;}
										                                               }
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "companyCodeText",
								                                          Value = new MVCViewFormElementArgumentValue(){
										                                                   Element = ()=>{return _txtCompanyCodeText;}
										                                               }
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "marketCode",
								                                          Value = new MVCViewFormElementArgumentValue(){
										                                                   Element = ()=>{return _selMarketCode;}
										                                               }
								                                      },
						                                              new MVCViewArgument(){
								                                          Name = "procedureProfileName",
								                                          Value = new MVCViewFormElementArgumentValue(){
										                                                   Element = ()=>{return _selProcedureProfileName;}
										                                               }
								                                      })
						                     });

					// Called last, once the trigger is attached, with the same FolderEdit.Create
					// pair that the dialog opens.
					GetServiceActionConfiguration(new []{"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

        /// <summary>
        /// The row field is assigned before the child cell initializer is called, because that
        /// initializer uses this field as the cell's ParentElement. If the order were reversed, the
        /// cell would get a null parent on first build.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(){
						         Controller = this,
						         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
						         ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
						        };

			        // A new, empty Cells collection is set only when the row is first created, so
			        // cells are never added twice.
			        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

			        // If the cell already exists this call does nothing, and the existing cell is
			        // added to the new row's collection below.
			        InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
			        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

        /// <summary>
        /// The cell gets the SingleTD CSS class, and its parent is the row field, which must
        /// already be set. Its two children go in a fixed order: the result list grid first, then
        /// the custom query result grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(){
						         Controller = this,
						         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
						         CssClass = "SingleTD",
						         ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
						        };

			        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			        // Both child fields are filled by their own initializers before being added.
			        // If an initializer left its field null, a null entry would be added to the
			        // collection.
			        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
			        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

			        // The custom query grid is kept in a field with a short name, unlike the
			        // path-style names used elsewhere, and is added as the second child of this
			        // cell.
			        InitializeCustomQueryResultGridElement();
			        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
	}
}
