/*
 * Builds part of the bulk-action page's view tree on first demand: the result grid's "Change
 * paging style" link and its click trigger, a form separator row with one styled cell, and the
 * main table's bottom row with one cell that holds the bottom buttons div. Each initializer does
 * nothing when its backing field is already set, so repeated calls keep the first instance. Row
 * and cell initializers call the child's initializer first and then add the child's field to their
 * collection. Each element takes its parent from the parent's field when it is built, so a
 * parent's field must be set before its children are built, or ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SerializableModels;
using Fenlalio.CommonLibrary.TypedLists.Interfaces;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
	{
		#region Generated Methods

		/// <summary>
		/// Method responsible for initializing the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// Lazy guard: the link, its attributes and its single click trigger are created only
			// once, so calling this again adds no second trigger.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{

				// One wrapper serves as help text, title and visible text, so all three always
				// show the same caption.
				StringValueWrapper text = "Change paging style";


				EvaluationSystemManagementBulkActionControllerGenerated controller = this;
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The visibility delegate is evaluated when the view reads it and always
						// yields true, so the link is never hidden by this code.
						return true;
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = text,
				    Title = text,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),

				};
                
                // Runs only when Text holds a format wrapper. In that case its values are exposed
                // to the client through an HTML attribute.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    var valuues = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
		            foreach (var value in valuues.Values)
		            {
		                // Keys are always empty, and a value without content becomes an empty
		                // string. For example, values "3" and one with no value give [("", "3"),
		                // ("", "")].
		                sentenceValues.Add(new KeyValueContainer<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
		            }
		            // The list is serialized for use in an HTML attribute, so the JSON can sit
		            // inside the attribute's quotes.
		            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
				// A click posts via AJAX to the ChangePagingStyle action in this area and blocks
				// the form while the request runs. The arguments carry the paging, search and
				// template state the action needs to rebuild the page with the other paging style.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagementBulkAction",
                    ActionName = "ChangePagingStyle",

					UseAjax = true,

					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							// Model values are turned into strings now, at build time, so the link
							// sends the model state as it was when the link was built, not later
							// changes. Building it reads SearchCriteria.Value for orderParam, so
							// SearchCriteria must hold a value by then. Form-field arguments use
							// lambdas, so the field is looked up only when the argument is
							// resolved, not at build time. displayAdvancedParams is a literal
							// jQuery expression that the browser evaluates, with encoding turned
							// off so the script text is kept as written.
							Name = "perspective", 
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),

						},


						new MVCViewArgument()
						{
							Name = "initAction", 
							Value = new StringValueWrapper(Model.InitAction.ToString()),

						},
						
						new MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtAllWords2SearchAdvanced
							}
						},
						
						new MVCViewArgument()
						{
							Name = "pageNumber", 
							Value = new StringValueWrapper(Model.PageNumber.ToString()),

						},


						new MVCViewArgument()
						{
							Name = "startIndex", 
							Value = new StringValueWrapper(Model.StartIndex.ToString()),

						},


						new MVCViewArgument()
						{
							Name = "endIndex", 
							Value = new StringValueWrapper(Model.EndIndex.ToString()),

						},


						new MVCViewArgument()
						{
							Name = "currentPagingStyle", 
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),

						},


						new MVCViewArgument()
						{
							Name = "displayAdvancedParams", 
							Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true
						},


						new MVCViewArgument()
						{
							Name = "orderParam", 
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),

						},


						new MVCViewArgument()
						{
							Name = "searchExecuted", 
							Value = new StringValueWrapper(Model.SearchExecuted.ToString()),

						},


						new MVCViewArgument()
						{
							Name = "templateName",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtTemplateName
							}
						},
						
						new MVCViewArgument()
						{
							Name = "description",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtDescription
							}
						},
						
						new MVCViewArgument()
						{
							Name = "templateSharingType",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selTemplateSharingType
							}
						},
						
						new MVCViewArgument()
						{
							Name = "associatedMarketCode",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtAssociatedMarketCode
							}
						},
						
						new MVCViewArgument()
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selState
							}
						},
						
					}
				});
				// Passes the "EvaluationSystemManagementBulkAction.ChangePagingStyle" key, which
				// matches the trigger's controller and action names, together with the link
				// itself.
				GetServiceActionConfiguration(
				new List<string>()
				{
					"EvaluationSystemManagementBulkAction.ChangePagingStyle",
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}

		/// <summary>
		/// Method responsible for initializing the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// Lazy guard: the separator row and its cell collection are built once. A later call
			// does not replace the collection.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				EvaluationSystemManagementBulkActionControllerGenerated controller = this;
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};

				//Code for element Cells
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// The cell's initializer must run first so its field is populated before it is
				// added. It links back to this row through the field assigned just above.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

			}
		}

		/// <summary>
		/// Method responsible for initializing the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				EvaluationSystemManagementBulkActionControllerGenerated controller = this;
				// A cell with only the FormSeparator CSS class and no child elements. The row
				// above is its sole content.
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
				};

			}
		}

		/// <summary>
		/// Method responsible for initializing the _tblMainTableTrRowBottom element
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// Lazy guard for the bottom row of the main table. It takes _tblMainTable as its
			// parent, so the table's field should already be set.
			if (_tblMainTableTrRowBottom == null)
			{
				EvaluationSystemManagementBulkActionControllerGenerated controller = this;
				controller._tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable,
				};

				//Code for element Cells
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				// Builds the row's only cell, which reads _tblMainTableTrRowBottom as its parent.
				// That is why the row is assigned before this call.
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

			}
		}

		/// <summary>
		/// Method responsible for initializing the _tblMainTableTrRowBottomTdCell1 element
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				EvaluationSystemManagementBulkActionControllerGenerated controller = this;
				// The bottom cell has no styling of its own. Its content comes only from the child
				// elements added below.
				controller._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom,

				};

				//Code for element ChildElements
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the bottom buttons container before it is added, so the collection
				// receives the initialized div from its field.
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
		#endregion
	}
}
