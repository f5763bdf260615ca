using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Helpers;



using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;



using AlneDex.Mvc.Community.Administrativedocuments.Controllers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementModel>
	{
		
		[System.CodeDom.Compiler.GeneratedCode("Code Generator", "4.0")]
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this ,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = new StringValueWrapper("Save your search"),
					Title = new StringValueWrapper("Save your search"),
					Text = new StringValueWrapper("Save your search"),
					OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(delegate () { return false;})
				};
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceValuesStringFormat = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceValuesStringFormat.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick
.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
					CallBackUrl =
						MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AdministrativeDocumentTemplateManagement",
							"SaveSearchAjax"),
					CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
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
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = delegate () { return _txtAllWords2SearchAdvanced; }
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
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
							{
							    AvoidCommas = true
							},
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
							Name = "documentTemplateName",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = delegate () { return _txtDocumentTemplateName; }
							}
						},
						new MVCViewArgument()
						{
							Name = "dossierTemplateName",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = delegate () { return _txtDossierTemplateName; }
							}
						},
						new MVCViewArgument()
						{
							Name = "validationTime",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = delegate () { return _rdbgValidationTime; }
							}
						},
						new MVCViewArgument()
						{
							Name = "periodicity",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = delegate () { return _rdbgPeriodicity; }
							}
						},
						new MVCViewArgument()
						{
							Name = "specificLanguage",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = delegate () { return _rdbgSpecificLanguage; }
							}
						},
						new MVCViewArgument()
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = delegate () { return _selState; }
							}
						}
					})
				}
				);
				GetServiceActionConfiguration(new List<string>(){
				"FolderEdit.Create"}
				,(MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		
		}
		
		
		[System.CodeDom.Compiler.GeneratedCode("Code Generator", "4.0")]
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
				{
					Controller = this ,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
				};
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		
		}
		
		
		[System.CodeDom.Compiler.GeneratedCode("Code Generator", "4.0")]
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this ,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		
		}
		
	}
	
}
