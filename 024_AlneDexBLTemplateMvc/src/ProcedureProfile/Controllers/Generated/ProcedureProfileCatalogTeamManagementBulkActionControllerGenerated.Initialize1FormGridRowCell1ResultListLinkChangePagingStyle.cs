/*
 * Builds, on first request, parts of the page's view-element tree: a link in the result grid that
 * posts a paging-style change, a separator row with one styled cell, and the main table's bottom
 * row with its single cell. Each initializer creates its element only while the backing field is
 * null. It sets Controller, Id and ParentElement, stores the element in the field, then builds and
 * attaches any children. A child reads its parent's field to set ParentElement, so the parent must
 * be stored first; the null guards mean repeated calls return without changing or duplicating
 * anything.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Translator.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using ServicesContracts = AlneDex.ProcurementProcedureProfile.Engine.Contracts;
using NWContracts = AlneDex.ProcurementProcedureProfile.Engine.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Contexts;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		/// <summary>
		/// Builds the grid's paging-style link once, with display text, a click trigger that posts
		/// the page state to the ChangePagingStyle action, and the service action configuration for
		/// that action.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// Later calls find the field set and do nothing, so the trigger is never added twice
			// to OnClick.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same string.
				var translateChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Change paging style");

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
				lnkLinkChangePagingStyle.Controller = this;
				lnkLinkChangePagingStyle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
				// Visibility is a delegate evaluated when it is read; here it always yields true.
				lnkLinkChangePagingStyle.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=>
				true);
				// The parent is read from the grid's field at this moment, so the grid must
				// already be initialized or the link gets a null parent.
				lnkLinkChangePagingStyle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
				lnkLinkChangePagingStyle.HelpText = translateChangePagingStyle;
				lnkLinkChangePagingStyle.Title = translateChangePagingStyle;
				lnkLinkChangePagingStyle.Text = translateChangePagingStyle;
				lnkLinkChangePagingStyle.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>
				false);
				// The link is published to its field before the remaining setup, and every later
				// step reaches it through the field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = lnkLinkChangePagingStyle;

				// Only when Text is a StringFormatValueWrapper are its format values written to
				// the data-sentencevalues attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// Each value becomes an entry with an empty name; a value without HasValue is
					// sent as an empty string, so the list keeps one entry per value.
					foreach (var value in stringFormatValueWrapper.Values)
						sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The trigger calls the action through Ajax as a POST and blocks the form while
				// the request runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
					ActionName = @"ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// Model-based arguments call ToString now, so they carry the model's
							// state at initialization, not at click time. The form-element
							// arguments use lambdas, so their fields are read only when the lambda
							// runs and may be initialized after this link. SearchCriteria.Value
							// must be a ProcedureTeamIndexedSearchQueryParametersModelGenerated,
							// or the cast throws. displayAdvancedParams is a raw jQuery
							// expression, neither encoded nor comma-escaped, that checks in the
							// browser whether the advanced search row is visible.
							Name = @"perspective",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()),
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"initAction",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()),
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"catalogName",
							Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogName,
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"catalogVersion",
							Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogVersion,
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"allWords2Search",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = ()=>
								_txtAllWords2SearchAdvanced
							},
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"pageNumber",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString()),
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"startIndex",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString()),
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"endIndex",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString()),
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"currentPagingStyle",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString()),
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"displayAdvancedParams",
							AvoidEncode = true,
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(
							@"$('#trAdvancedSearchParams').is(':visible')")
							{
								AvoidCommas = true,
							},
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"orderParam",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString()),
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"searchExecuted",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString()),
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"name",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = ()=>
								_txtName
							},
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"description",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = ()=>
								_txtDescription
							},
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"state",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = ()=>
								_selState
							},
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"originSide",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = ()=>
								_selOriginSide
							},
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"teamDefault",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = ()=>
								_rdbgTeamDefault
							},
						},
					}),
				});

				// Runs only after the trigger is attached, passing the fully built link with a key
				// that names the same controller and action as the trigger.
				GetServiceActionConfiguration(new string[]
				{
					@"ProcedureProfileCatalogTeamManagementBulkAction.ChangePagingStyle"
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}

		/// <summary>
		/// Builds the second form separator row with exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// When the row already exists, the body is skipped, so its cell is not added a second
			// time.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmpModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				tmpModel.Controller = this;
				tmpModel.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
				tmpModel.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// The row must be in its field before the cell initializer runs, because the cell
				// takes this field as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = tmpModel;

				// A new empty collection is created first; the cell is added only after its
				// initializer has filled the cell field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);}
		}

		/// <summary>
		/// Builds the separator cell, whose only visual setting is the FormSeparator CSS class; it
		/// has no children.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				tmpModel.Controller = this;
				tmpModel.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
				tmpModel.CssClass = "FormSeparator";
				// Depends on the separator row field being set already; the row initializer
				// guarantees this by storing the row before calling here.
				tmpModel.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = tmpModel;}
		}

		/// <summary>
		/// Builds the bottom row of the main table, holding a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if (_tblMainTableTrRowBottom == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmpModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				tmpModel.Controller = this;
				tmpModel.Id = @"tblMainTable_trRowBottom";
				// The parent is whatever the main table field holds now, so the table has to be
				// initialized before this row.
				tmpModel.ParentElement = _tblMainTable;
				// Stored before the cell is built, because the cell reads this field for its
				// parent.
				_tblMainTableTrRowBottom = tmpModel;

				_tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowBottomCell1Element();
				// Adds whatever the cell field holds after its initializer returns.
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);}
		}

		/// <summary>
		/// Builds the bottom row's cell, whose one child is the bottom-buttons div.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				tmpModel.Controller = this;
				tmpModel.Id = @"tblMainTable_trRowBottom_tdCell1";
				// Reads the bottom row field, which InitializeMainTableRowBottomElement sets
				// before calling this method.
				tmpModel.ParentElement = _tblMainTableTrRowBottom;
				// Published before the child div is initialized, so that initializer can find this
				// cell through its field.
				_tblMainTableTrRowBottomTdCell1 = tmpModel;

				// A fresh child collection is created each time the cell is first built; the div
				// is added after its initializer has run, taking whatever that initializer left in
				// the div field.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);}
		}
	}
}
