/*
 * Lazily builds part of the view element tree for the relative evaluation scale management page: a
 * link in the custom query result grid that posts a paging-style change by AJAX, a separator row
 * in the middle form table, and the bottom row of the main table down to its boxes row. Each
 * Initialize method does its work only while its backing field is null, then creates the element
 * with its Id and ParentElement and stores it. Parents call their children's initializers and then
 * add the resulting fields to Cells or ChildElements. A child reads its parent from the parent's
 * field, so going through the parent's initializer ensures that field is already set. Warning
 * 1591, missing XML comments on public members, is suppressed for the file and restored at its
 * end.
 */
#pragma warning disable 1591

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Transactions;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Factories;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;



	public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
	{
        /// <summary>
        /// Handles initialization of custom query result grid link change paging style element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
			// The null guard makes repeated calls harmless: once the link exists, a second call
			// returns at once and does not add a second click trigger.
			if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance serves as the help text, the title and the visible text, so
				// all three always show the same string.
				var textCache = new StringValueWrapper(@"Change paging style");
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink(@"EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{ 
						// The visibility delegate is evaluated each time it is read but always
						// yields true, so the link is never hidden by this rule.
						return true;
					}),
					ParentElement = this._grdCustomQueryResultGrid,
					HelpText = textCache,
					Title = textCache,
					Text = textCache,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{ 
						// Always false, so the target action opens in the current window rather
						// than a new one.
						return false;
					}),
				};
				// This block runs only when Text is a StringFormatValueWrapper, and Text here is
				// the wrapper created above.
				if(this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					
					var wrapper = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					
					foreach (var value in wrapper.Values)
					{
						// Each format value becomes a pair with an empty Format; a value that has
						// no value gives an empty string. For example, two values where only the
						// first is set give two pairs, the second with Value equal to an empty
						// string.
						valuesList.Add(new
						{
						    Format = string.Empty,
						    Value = value.HasValue ? value.Value : string.Empty
						});
					}
					
					// The pairs are stored as JSON in a data-sentencevalues HTML attribute on the
					// link.
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				// Clicking the link posts to the ChangePagingStyle action of the
				// RelativeEvaluationScaleManagement controller in this area via AJAX, with the
				// form blocked while the request runs.
				var onClickTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "RelativeEvaluationScaleManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
				};
				// Model values such as page number, indexes, perspective, order and paging style
				// are turned into strings now, at initialization, so later model changes are not
				// reflected in an existing link. Form element arguments take a lambda, so the
				// referenced text boxes and select are looked up only when the argument is read
				// and may be initialized after this link.
				onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
					new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
					new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced } },
					new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
					new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
					new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
					new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
					new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
					new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
					new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
					new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtName } },
					new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtDescription } },
					new MVCViewArgument { Name = "inputType", Value = new MVCViewFormElementArgumentValue { Element = () => this._selInputType } },
				});
				// The trigger is attached only here, inside the null guard, so the link carries
				// exactly one ChangePagingStyle trigger.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(onClickTrigger);
				// The link is passed together with the service action key of the same action that
				// the trigger calls.
				this.GetServiceActionConfiguration(new string[]{"RelativeEvaluationScaleManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}

        /// <summary>
        /// Handles initialization of tbl main table table row form form separator 2 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
			// Same null guard as the other initializers; the parent form table field must already
			// be set, or this row gets a null ParentElement.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// Cells must be created before the child initializer runs and the cell is added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

				// The cell initializer must run before the add below; otherwise a null cell would
				// be added.
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
        /// <summary>
        /// Handles initialization of tbl main table table row form form separator 2 cell 1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// A single cell styled FormSeparator with no child elements, serving only as a
				// visual divider in the form.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
				};
			}
		}

        /// <summary>
        /// Handles initialization of tbl main table table row bottom element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
			// The bottom row hangs directly off the main table and holds one cell.
			if (this._tblMainTableTrRowBottom == null)
			{
				this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable,
				};
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

				this.InitializeMainTableRowBottomCell1Element();
				
				// The cell field is set by the call above; adding before that call would add null.
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}
		
        /// <summary>
        /// Handles initialization of tbl main table table row bottom cell 1 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
			if (this._tblMainTableTrRowBottomTdCell1 == null)
			{
				// ParentElement reads the row field, which is set before this method is called
				// from the row's initializer.
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom,
				};
				// ChildElements is created empty here and filled with the nested form table below.
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeMainTableRowBottomCell1FormElement();
				
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		
        /// <summary>
        /// Handles initialization of tbl main table table row bottom cell 1 form element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
			if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// A nested table styled LinksContainer that holds the boxes row.
				this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = "LinksContainer",
					ParentElement = this._tblMainTableTrRowBottomTdCell1,
				};
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeMainTableRowBottomCell1FormBoxesElement();
				
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		
        /// <summary>
        /// Handles initialization of tbl main table table row bottom cell 1 form boxes row element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				// The boxes row holds five cells, and the order of the Add calls fixes their
				// column order: options, separator, folders, separator, tools.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm,
				};
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();

				// Each cell initializer is paired with its Add so that every field is non-null
				// when it is added.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
		
        /// <summary>
        /// Handles initialization of tbl main table table row bottom cell 1 form boxes row box options cell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// The options cell is fixed at 32% of the row width.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The options box element is built here and then added as the cell's only child.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
	}
}

#pragma warning restore 1591
