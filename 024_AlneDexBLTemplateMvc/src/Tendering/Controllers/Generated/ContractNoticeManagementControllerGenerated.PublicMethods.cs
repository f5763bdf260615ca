/*
 * Builds, on first call, part of the view element tree for the contract notice search page: a
 * procedure type dropdown and the title row of the results form with its title spans. Every
 * Initialize method creates its element only while the backing field is still null, so later calls
 * do nothing and the element built first is kept. Parent methods assign their own field first,
 * then call the child initializers, because each child reads that field as its ParentElement. The
 * dropdown is bound to Model.SearchCriteria.Value.RequestType and gets one option per entry in
 * Model.ProcedureProfiles.
 */
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Validators;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ModelStateHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Information;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.CommonBusiness.MetaModels.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels.Generated;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Handlers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<Tendering.Models.ContractNoticeManagementModel>
	{
#region Public Methods
		/// <summary>
		/// Builds the procedure type select, its change trigger, its node identifier and its label.
		/// The parent is whatever _divProcedureTypeDiv holds at this moment, since that div is not
		/// created here.
		/// </summary>
		public virtual void InitializeProcedureTypeElement()
		{
			if (_selProcedureType == null)
			{
				// One wrapper instance serves as both HelpText and Title.
				var emptyHelpTextTitle = new StringValueWrapper("");
				_selProcedureType = new MVCViewSelect(@"BusinessLine.Tendering.ContractNoticeManagement.selProcedureType")
				{
					Controller = this,
					Id = @"selProcedureType",
					Name = @"selProcedureType",
					ValueNode = () => Model.SearchCriteria.Value.RequestType,
					ParentElement = _divProcedureTypeDiv,
					HelpText = emptyHelpTextTitle,
					Title = emptyHelpTextTitle,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PPCatalogNamesDistinctQueryResultSetModelValueNode, PPCatalogNamesDistinctQueryResultSetModel>
					(
						Model.ProcedureProfiles,
						new MVCViewOptionValueNodeCreator<PPCatalogNamesDistinctQueryResultSetModelValueNode, PPCatalogNamesDistinctQueryResultSetModel>
						(
							delegate (PPCatalogNamesDistinctQueryResultSetModelValueNode item) 
							{ 
								// Each option shows the translated procedure name and posts the
								// raw name. It is selected only when RequestType has a value equal
								// to item.Value.Name.Value. For example, if RequestType holds "A",
								// only the option named "A" is selected. If RequestType has no
								// value, no option is selected.
								return new MVCViewOption(@"")
								{ 
									Text = (GetTranslatedProcedureLabel(item.Value.Name)),
									Value = (item.Value.Name),
										Selected = Model.SearchCriteria.Value.RequestType.HasValue && Model.SearchCriteria.Value.RequestType.Value.Equals(item.Value.Name.Value)
								};
							}
						)
						)
				};
	
				// On change, the page makes an Ajax POST to
				// Tendering/ContractNoticeManagement/ProcedureTypeChange and blocks the form while
				// it runs.
				_selProcedureType.OnChange.Add
				(
					new MVCViewElementCallActionTrigger
					(
					)
					{
						// The single argument "name" takes the select's current form value. The
						// element is supplied as a delegate, so the field is read when the
						// argument is evaluated, not when the trigger is built.
						AreaName = @"Tendering",
						ControllerName = @"ContractNoticeManagement",
						ActionName = @"ProcedureTypeChange",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection
						(
							new MVCViewArgument()
							{
								Name = "name",
								Value = 
								new MVCViewFormElementArgumentValue()
								{
									Element = () => _selProcedureType
								}
							}
						)
					}
				);
	
				// Links the RequestType value node to the element name "selProcedureType" and the
				// label text "Procedure Type". Assigning it to NodeId lets the value node refer
				// back to this select.
				var mVCViewNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestType)
				{
					Name = @"selProcedureType",
					Label = new StringValueWrapper("Procedure Type"),
				};
				Model.SearchCriteria.Value.RequestType.NodeId = mVCViewNodeIdentifier;
				// The label reuses the identifier's Label wrapper, so it shows the same text as
				// the node identifier.
				var labelElement = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeManagement.selProcedureType")
				{
				 	Id = @"ProcedureTypeLabel",
				 	Controller = this,
				 	Text = mVCViewNodeIdentifier.Label,
				};
				_selProcedureType.AssociatedLabel = labelElement;
				
				// Passes the ProcedureTypeChange action key together with the select to the base
				// class's service action configuration.
				GetServiceActionConfiguration(new List<string>() { @"ContractNoticeManagement.ProcedureTypeChange" }, _selProcedureType);
			}
		}

		/// <summary>
		/// Builds the title row of the form table inside the main table's middle cell, with one
		/// cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
				{ 
					Controller = this, 
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				
				// The Cells collection must exist before the add below. The row field is already
				// assigned at this point, so the child cell picks it up as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				// If the cell was built by an earlier call, its initializer returns at once and
				// the existing cell is added here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}

		/// <summary>
		/// Builds the title cell with the GridTitle CSS class. Its child collection is filled with
		/// five spans.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
				{ 
					Controller = this, 
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", 
					CssClass = @"GridTitle", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
				};
				
				// Spans are added in this fixed order: advanced search title, quick search title,
				// filtering-over text, grid title, grid title end. Each one is initialized just
				// before it is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}

		/// <summary>
		/// Builds the advanced search title span. It is visible only after a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// Despite its name, this wrapper holds the text "SEARCH RESULTS (" and is used for
				// HelpText, Title and Text alike.
				var emptyHelpTextTitle = new StringValueWrapper("SEARCH RESULTS (");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{ 
					Controller = this, 
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = emptyHelpTextTitle,
					Title = emptyHelpTextTitle,
					Text = emptyHelpTextTitle,
				};
				// The sentence-values attribute is built only when Text is a
				// StringFormatValueWrapper. Otherwise the list stays empty and no
				// data-sentencevalues attribute is set.
				var resultSentenceList = new List<object>();
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var data = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach(var value in data.Values)
					{
						// Each format value becomes an entry with an empty translateBefore. Values
						// [v1, (none)] give lookFor "v1" and then "" for the missing one.
						resultSentenceList.Add(new
						{
							translateBefore = string.Empty, 
							lookFor = value.HasValue ? value.Value : string.Empty
						});
					}
					// The list is serialized as JSON suitable for an HTML attribute and stored
					// under data-sentencevalues.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resultSentenceList);
				}
			}
		}

		/// <summary>
		/// Builds the quick search title span the same way as the advanced one. It has the same
		/// visibility rule: the delegate runs on each check, and only a SearchExecuted value equal
		/// to true shows it, while null or false hide it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				// This wrapper holds "SEARCH RESULTS FOR" and serves as HelpText, Title and Text.
				var emptyHelpTextTitle = new StringValueWrapper("SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{ 
					Controller = this, 
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = emptyHelpTextTitle,
					Title = emptyHelpTextTitle,
					Text = emptyHelpTextTitle,
				};
				var resultSentenceList = new List<object>();
				// As with the advanced title, the data-sentencevalues attribute is added only when
				// Text is a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var data = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach(var value in data.Values)
					{
						// Each value is mapped to an entry with an empty translateBefore, and
						// lookFor falls back to an empty string when the value is missing.
						resultSentenceList.Add(new
						{
							translateBefore = string.Empty, 
							lookFor = value.HasValue ? value.Value : string.Empty
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resultSentenceList);
				}
			}
		}
#endregion
	}
}
