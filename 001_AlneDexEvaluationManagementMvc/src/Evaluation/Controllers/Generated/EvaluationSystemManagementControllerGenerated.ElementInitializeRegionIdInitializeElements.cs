/*
 * Builds part of the management page's view element tree the first time it is needed: a
 * close-popup button and a back link inside the top row's folder toolbar, and the middle row down
 * to the cell that holds the search widget. Each method checks its backing field for null, so an
 * element is created once and later calls do nothing. Container methods create their child
 * collection, call the child's initializer and then add that child's field, so one call on an
 * outer element fills the whole branch under it. Each element records this controller and the
 * current value of its parent's field, so a parent must be created before its children to get a
 * non-null ParentElement.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ResourceLoaders;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Security.Authentication;
using Fenlalio.CommonLibrary.Types.Navigation;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers.Generated;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Services.ServiceContracts;

using Common = Fenlalio.ReferenceData.Common;
using siteMapNode = Fenlalio.CommonLibrary.Types.Navigation.SiteMapNode;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Security;
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Shared;
using AlneDex.EvaluationManagement.Services.Evaluation.ServiceContracts;
using AlneDex.EvaluationManagement.Mvc;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// This is auto generated class to save all the code that is related to the views UI, it have all the MVC Controller for main Views
	/// </summary>
	public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
	{
		#region Element Initialize <<REGION_ID=InitializeElements>>
			/// <summary>
			/// Creates the close button once. Its visibility is a delegate, so it is re-evaluated
			/// on each read: the button shows when the model marks the view as a popup or when this
			/// is a support controller. A click calls the client-side CloseModalSupportView
			/// function.
			/// </summary>
			public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
			{
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
				{
					// One wrapper instance is shared by HelpText, Title and Text, so all three
					// show the same string.
					StringValueWrapper text = new StringValueWrapper("Close");
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
					{
						Controller = this,
						Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
						IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = text,
						Title = text,
						Text = text
					};
					// The data-sentencevalues attribute is added only when Text is a format
					// wrapper. Each format parameter becomes an entry with an empty resKey and its
					// value as resConstant, or an empty string when it has no value. For example,
					// parameters "A" and one with no value give
					// [{resKey:"",resConstant:"A"},{resKey:"",resConstant:""}].
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						StringFormatValueWrapper stringFormatValue = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text) as StringFormatValueWrapper;
						foreach (var formatParam in stringFormatValue.Values)
						{
							sentenceValues.Add(new { resKey = string.Empty, resConstant = formatParam.HasValue ? formatParam.Value : string.Empty });
						}
						// The list is serialized into a form that can be placed in an HTML
						// attribute, so the client can read the parameters back.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = @"CloseModalSupportView"
					}
					);
				}
			}
			/// <summary>
			/// Creates the back link once. The trigger it gets depends on the model's state when
			/// this method first runs.
			/// </summary>
			public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
			{
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
				{
					StringValueWrapper text = new StringValueWrapper("Back");
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.nullBrowser")
					{
						Controller = this,
						Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
						CssClass = @"LinkBack",
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = text,
						Title = text,
						Text = new StringBuilderValueWrapper()
						{
							Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })
						}
						,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
					};
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						StringFormatValueWrapper stringFormatValue = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text) as StringFormatValueWrapper;
						foreach (var formatParam in stringFormatValue.Values)
						{
							sentenceValues.Add(new { resKey = string.Empty, resConstant = formatParam.HasValue ? formatParam.Value : string.Empty });
						}
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					// PreviousContextUrl is tested only once, at creation. The Referer delegate
					// reads the URL again when the trigger uses it, so a later change to the URL
					// is followed, but a URL that appears only after creation is not.
					if (Model.PreviousContextUrl != null)
					{
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
						{
							Controller = this,
							Referer = () => Model.PreviousContextUrl
						}
						);
						// Returning here keeps the fallback trigger from also being added, so the
						// link has exactly one redirect trigger.
						return;
					}
					// With no previous context URL, the link falls back to the all-options
					// redirect.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
			/// <summary>
			/// Creates the middle row of the main table with a single cell.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleElement()
			{
				if (_tblMainTableTrRowMiddle == null)
				{
					_tblMainTableTrRowMiddle = new MVCViewTableRow()
					{
						Controller = this,
						Id = @"tblMainTable_trRowMiddle",
						ParentElement = _tblMainTable
					}
					;
					// The Cells collection must exist before the cell is added. The cell's
					// initializer does not touch this collection.
					_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1Element();
					// If the cell had already been created, the call above returns without change,
					// and that existing instance is the one added here.
					_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
				}
			}
			/// <summary>
			/// Creates the middle row's only cell, which holds the form table.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1Element()
			{
				if (_tblMainTableTrRowMiddleTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
					{
						Controller = this,
						Id = @"tblMainTable_trRowMiddle_tdCell1",
						ParentElement = _tblMainTableTrRowMiddle
					}
					;
					_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormElement();
					_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
				}
			}
			/// <summary>
			/// Creates the form table. Unlike a row, its children go into ChildElements, not Cells.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
					{
						Controller = this,
						Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm",
						CssClass = @"Form",
						ParentElement = _tblMainTableTrRowMiddleTdCell1
					}
					;
					// The six rows are added in a fixed sequence: widget row, separator, title
					// row, search text row, grid row, separator. This sequence is the order of
					// ChildElements, so moving a pair of lines reorders the rows.
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormWidgetRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
					InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
					InitializeMainTableRowMiddleCell1FormTitleRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
					InitializeMainTableRowMiddleCell1FormGridRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
					// The second separator uses its own field and initializer, separate from the
					// first separator, so the two rows are distinct instances.
					InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
				}
			}
			/// <summary>
			/// Creates the widget row with one cell.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
					{
						Controller = this,
						Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					}
					;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
				}
			}
			/// <summary>
			/// Creates the widget row's cell with the SingleTD class. Its only child is the search
			/// widget.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
					{
						Controller = this,
						Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
						CssClass = @"SingleTD",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
					}
					;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The search widget's initializer must run before the add below, because the
					// add reads the widget field that this call sets.
					InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
				}
			}
		#endregion
	}
}
