/*
 * Lazily builds three view elements of a management screen: the grid that shows custom-query
 * results, the link that switches that grid's paging style, and a form separator row. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * reuse the first instance. The grid copies its columns and rows from the model and, when results
 * exist, attaches two paginators and calls the link initializer to get its paging-style button.
 * Clicking the link posts the current search state back by AJAX. Parent elements are read from
 * fields when each element is built, so parents need to exist first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Actions;
using Fenlalio.CommonLibrary.Classes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ConfigurationClasses;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Common.Validators;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.OtherModels.TemplatesReporting;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Requests;
using Fenlalio.CommonLibrary.Document.Classes;
using Fenlalio.CommonLibrary.MvcBase.Requests;
using Fenlalio.CommonLibrary.MvcBase.Results;
using Fenlalio.CommonLibrary.MvcBase.ReturnType;
using Fenlalio.CommonLibrary.MvcBase.ReturnType.Validation;
using Fenlalio.CommonLibrary.MvcBase.ReturnType.Wrappers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Requests;
using Fenlalio.CommonLibrary.MvcBase.ReturnType.ValidatedMVC;
using Fenlalio.CommonLibrary.MvcBase.Scripting;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ToolTip.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.DateTimeControl.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.TextSource.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Phonebook.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Base.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.HtmlEditor.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ReportControl.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.TableView.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.FileUpload.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.AjaxUpload.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Workflow.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.UploadFile.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.UploadFile.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.MasterFilter.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.LabelSeries.Model;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.DocumentsList.Model;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.DocumentsList.StaticModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.BudgetControl.StaticModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ModeViews;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ConditionalViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.CoreSTSLib;
using Fenlalio.CommonLibrary.NotificationLib.ViewElements;
using Fenlalio.CommonLibrary.NotificationLib.Services.Client;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ReportDesigner.StaticModel;
using Fenlalio.CommonLibrary.TranslatorLib.Classes;
using Fenlalio.CommonLibrary.TranslatorLib.ServiceClients;
using Fenlalio.CommonLibrary.ReferenceDataLibrary.Classes;
using Fenlalio.CommonLibrary.ReferenceDataLibrary.Classes.ClusterModel;
using Fenlalio.CommonLibrary.ReferenceDataLibrary.Requests;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.BudgetControl.Models;
using Fenlalio.CommonLibrary.Service.Classes.Entities;
using Fenlalio.CommonLibrary.Document.Header;


using AlneDex.Mvc.Community.SupportData.Models;


using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	#pragma warning disable 1591

	public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
	{
		/// <summary>
		/// Values copied here, such as columns, rows and paginator counts, reflect the model at the
		/// first call, while ValueNode and IsVisible are lambdas evaluated whenever the view reads
		/// them.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// Because of this guard, a later call changes nothing even if the model's query result
			// has changed since the grid was built.
			if(_grdCustomQueryResultGrid == null)
			{
				// One empty wrapper is shared by the help text and the title.
				var emptyText = (StringValueWrapper)string.Empty;
				// Columns and rows are null when their model node has no value; otherwise each
				// child node's Value is unwrapped into a new list, so a result with three row
				// nodes gives RowData three QueryResultRowModel entries.
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.SupportData.SupportDataManagement.grdCustomQueryResultGrid")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid",
					ValueNode = () => Model.CustomQueryResult,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = emptyText,
					Title = emptyText,
					ColumnDefinitions = Model.CustomQueryColumns.Value == null ? null : new CustomList<QueryResultColumnModel> (Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
					RowData = Model.CustomQueryResult.Value == null ? null : new CustomList<QueryResultRowModel> (Model.CustomQueryResult.Value.Select(vn => vn.Value)),
				};

				// With no result value, no paginators are added and the grid gets no paging-style
				// button.
				if (Model.CustomQueryResult.Value != null)
				{
					// The numbered paginator takes the child-node count and the more-nodes flag,
					// and posts page changes to CustomQueryResultGridGoToPage with the view
					// arguments captured at this moment.
					var currentPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = "CustomQueryResultGridGoToPage",
							ControllerName = "SupportDataManagement",
							Arguments = GetAllMvcViewArguments(),
						},
					};
					// The numbered paginator is registered but not made active, so it stays
					// available as the alternative style.
					_grdCustomQueryResultGrid.Paginators.Add(currentPaginator);
					// The gradual-bind paginator gets the same counts and the same page action as
					// the numbered one.
					var currentPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = "CustomQueryResultGridGoToPage",
							ControllerName = "SupportDataManagement",
							Arguments = GetAllMvcViewArguments(),
						},
					};
					// It is added second and then made active, so gradual binding is the style
					// shown at first.
					_grdCustomQueryResultGrid.Paginators.Add(currentPaginatorGrid);
					_grdCustomQueryResultGrid.ActivePaginator = currentPaginatorGrid;

					// The link has to be built before the next line reads its field; it takes the
					// grid as its parent, which is already assigned at this point.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}

				// Only an enabled result node gets an identifier, named after the grid's Id, which
				// ties the model node to this element.
				if(!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					nodeId.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// If this runs before the grid exists, the link's parent is taken from the grid field
		/// while it is still null.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// This fixed caption is used as the link's help text, title and visible text.
				var emptyText = (StringValueWrapper)"Change paging style";
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.SupportData.SupportDataManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = emptyText,
					Title = emptyText,
					Text = emptyText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// This block runs only when Text holds a StringFormatValueWrapper; it then
				// serializes each format value into the data-sentencevalues attribute, with an
				// empty string for any value that is missing.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var tempConcatValue = new List<object>();
					var tempTextValue = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var tempElement in tempTextValue.Values)
					{
						tempConcatValue.Add(new {Id = string.Empty, Value = tempElement.HasValue ? tempElement.Value : string.Empty});
					}
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempConcatValue);
				}
				// The click sends an AJAX POST to ChangePagingStyle and blocks the form while the
				// request runs; the arguments carry the current search and paging state.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "SupportDataManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							// Arguments built from StringValueWrapper are snapshots of model
							// values taken as text when the link is built, while form-element
							// arguments resolve their text boxes and selects through lambdas when
							// they are read.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true},
							AvoidEncode = true
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument
						{
							Name = "uniqueIdentifier",
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtUniqueIdentifier }
						},
						new MVCViewArgument
						{
							Name = "description",
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription }
						},
						new MVCViewArgument
						{
							Name = "accessType",
							Value = new MVCViewFormElementArgumentValue { Element = () => _selAccessType }
						},
						new MVCViewArgument
						{
							Name = "type",
							Value = new MVCViewFormElementArgumentValue { Element = () => _selType }
						}
					}),

				});
				// Service-action settings, looked up by the
				// SupportDataManagement.ChangePagingStyle key, are applied to the finished link.
				GetServiceActionConfiguration(new[]{"SupportDataManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}

		/// <summary>
		/// Builds the second separator row of the form table once and attaches it to the form table
		/// field.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The cell collection is created before the cell initializer runs, and the Add on
				// the next line reads the cell field right after that initializer returns.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
	}

	#pragma warning restore 1591

}
