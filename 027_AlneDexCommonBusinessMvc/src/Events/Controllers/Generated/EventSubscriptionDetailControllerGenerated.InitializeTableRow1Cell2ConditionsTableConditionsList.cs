/*
 * Lazily builds part of the event subscription detail view as a tree of table, grid, span, div and
 * fieldset elements. Each Initialize method constructs its element only when its backing field is
 * still null, then calls the initializer of its child and adds the field that call filled to its
 * own collection. The backing fields are the state shared between methods, so each child
 * initializer must run before the Add that reads its field. The conditions grid produces one row
 * per subscription parameter, with a Name span and a Value span. The configuration part is a div
 * hidden by a constant-false visibility, holding a fieldset.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionDetailModel>
	{
		/// <summary>
		/// Wraps the conditions grid in a table row; ParentElement takes whatever the parent table
		/// field holds at this moment, so null unless that table was initialized first.
		/// </summary>
		public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListElement()
		{
			if(null == _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList)
			{
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList = new MVCViewTableRow(null)
				{
					Controller = this,
					Id =  "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2_tblConditionsTable_trConditionsList",
					ParentElement = _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable,
				};
				// Cells must exist before the Add below, and the child initializer must run first
				// because the Add reads the cell field that it fills.
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList.Cells = new MVCViewTableCellCollection();
				
				InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListCell1Element();
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1);
			}
		}
		
		public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListCell1Element()
		{
			if(null == _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1)
			{
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id =  "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2_tblConditionsTable_trConditionsList_tdCell1",
					ParentElement = _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList,
				};
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Fills _grdConditionsList so the next line adds a built grid rather than a null
				// field.
				InitializeConditionsListElement();
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1.ChildElements.Add(_grdConditionsList);
			}
		}
		
		/// <summary>
		/// Builds the conditions grid, its two header columns and the row creator that turns each
		/// parameter value node into a grid row.
		/// </summary>
		public virtual void InitializeConditionsListElement()
		{
			if(null == _grdConditionsList)
			{
				// One empty wrapper is shared as both HelpText and Title.
				var textExpr75551 = new StringValueWrapper("");
				var target49551 = this;
				var gridGrdConditionsList = new MVCViewGrid( "CommonBusiness.Events.EventSubscriptionDetail.grdConditionsList")
				{
					Controller = this,
					Id = "grdConditionsList",
					ValueNode = () => Model.CurrentEventSub.Value.Parameters,
					ParentElement = _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1,
					HelpText = textExpr75551,
					Title = textExpr75551,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
				};
				// The field is set here because the following lines reach the grid through
				// _grdConditionsList.
				target49551._grdConditionsList = gridGrdConditionsList;
				// These header Ids are what each row column's HeaderId points back to.
				var col75551 = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionDetail.tdNameP2Gen@")
				{
					Id = "grdConditionsList_thName",
					Text = new StringValueWrapper("Name"),
					DisplayOrderBy = false
				};
				_grdConditionsList.HeaderColumns.Add(col75551);
				var col75552 = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionDetail.tdValueP2Gen@")
				{
					Id = "grdConditionsList_thValue",
					Text = new StringValueWrapper("Value"),
					DisplayOrderBy = false
				};
				_grdConditionsList.HeaderColumns.Add(col75552);
				// Called with a row index and one parameter item; the row copies the grid's
				// IsVisible at the time the row is built.
				var creatorORxFkN = new MVCViewGridRowCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode>((rowIdxConditionsList, item) =>
				{
					var rowConditionsList = new MVCViewGridRow(_grdConditionsList, rowIdxConditionsList, null)
					{
						Controller = this,
						IsVisible = _grdConditionsList.IsVisible
					};
					var cellNameP2Gen = new MVCViewGridColumn(rowConditionsList, null)
					{
						Id = "grdConditionsListtd_thName",
						HeaderId = "grdConditionsList_thName"
					};
					rowConditionsList.Columns.Add(cellNameP2Gen);
					// Span Ids carry the row index, so row 2 gets "tdNameP2Gen_spnName_2" and the
					// matching value span "tdValueP2Gen_spnName_2".
					var spnNameP2Gen = InitializeNameP2GenNameElement(cellNameP2Gen, item, rowIdxConditionsList);
					cellNameP2Gen.Elements.Add(spnNameP2Gen);
					var cellValueP2Gen = new MVCViewGridColumn(rowConditionsList, null)
					{
						Id = "grdConditionsListtd_thValue",
						HeaderId = "grdConditionsList_thValue"
					};
					rowConditionsList.Columns.Add(cellValueP2Gen);
					var spnNameP2Gen42 = InitializeValueP2GenNameElement(cellValueP2Gen, item, rowIdxConditionsList);
					cellValueP2Gen.Elements.Add(spnNameP2Gen42);
					return rowConditionsList;
				});
				// Unlike ValueNode, the parameters collection is read once, when the grid is
				// initialized.
				_grdConditionsList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModel>((Model.CurrentEventSub.Value.Parameters), creatorORxFkN);
				// The node identifier is attached only when the subscription has a value and its
				// Parameters node exists and is enabled; otherwise NodeId is left untouched.
				if(Model.CurrentEventSub.HasValue && null != Model.CurrentEventSub.Value.Parameters && Model.CurrentEventSub.Value.Parameters.IsEnabled)
				{
					var __id75551 = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.Parameters);
					__id75551.Name = "grdConditionsList";
					Model.CurrentEventSub.Value.Parameters.NodeId = __id75551;
				}
			}
		}
		/// <summary>
		/// Text is ParameterName only when both the item and the name have values, otherwise null;
		/// ValueNode reads the name again through a lambda.
		/// </summary>
		public virtual MVCViewSpan InitializeNameP2GenNameElement(MVCViewElement nameColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode item, int rowIdxConditionsList)
		{
			var fieldSpanP2Gen = new MVCViewSpan(null)
			{
				Controller = this,
				Id = "tdNameP2Gen_spnName_" + rowIdxConditionsList,
				Text = item.HasValue && item.Value.ParameterName.HasValue ? item.Value.ParameterName : null,
				ValueNode = () => item.Value.ParameterName,
				ParentElement = nameColumn,
			};
			// Format-string texts expose their arguments to the page as JSON in
			// data-sentencevalues, each with an empty code; an argument without a value becomes an
			// empty string, so values "a" and none give [{code:"",value:"a"},{code:"",value:""}].
			if(fieldSpanP2Gen.Text is StringFormatValueWrapper)
			{
				var stringFormatValues53551 = new List<object>();
				var str53551 = fieldSpanP2Gen.Text as StringFormatValueWrapper;
				foreach( var value in str53551.Values)
				{
					stringFormatValues53551.Add(new { code = string.Empty, value = (value.HasValue ? value.Value : string.Empty) } );
				}
				fieldSpanP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues53551);
			}
			// The identifier is named after the span Id, which links this model node to this row's
			// span.
			if(item.HasValue && null != item.Value.ParameterName && item.Value.ParameterName.IsEnabled)
			{
				var id75552 = new MVCViewElementNodeIdentifier(item.Value.ParameterName);
				id75552.Name= "tdNameP2Gen_spnName_" + rowIdxConditionsList;
				item.Value.ParameterName.NodeId = id75552;
			}
			return fieldSpanP2Gen;
		}
		
		/// <summary>
		/// Same steps as the name span but for ParameterValue, with the "tdValueP2Gen_spnName_"
		/// prefix plus the row index.
		/// </summary>
		public virtual MVCViewSpan InitializeValueP2GenNameElement(MVCViewElement valueColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode item, int rowIdxConditionsList)
		{
			var fieldSpanP2Gen = new MVCViewSpan(null)
			{
				Controller = this,
				Id = "tdValueP2Gen_spnName_" + rowIdxConditionsList,
				Text = item.HasValue && item.Value.ParameterValue.HasValue ? item.Value.ParameterValue : null,
				ValueNode = () => item.Value.ParameterValue,
				ParentElement = valueColumn,
			};
			if(fieldSpanP2Gen.Text is StringFormatValueWrapper)
			{
				var stringFormatValues53552 = new List<object>();
				var str53552 = fieldSpanP2Gen.Text as StringFormatValueWrapper;
				foreach( var value in str53552.Values)
				{
					stringFormatValues53552.Add(new { code = string.Empty, value = (value.HasValue ? value.Value : string.Empty) } );
				}
				fieldSpanP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues53552);
			}
			if(item.HasValue && null != item.Value.ParameterValue && item.Value.ParameterValue.IsEnabled)
			{
				var id75553 = new MVCViewElementNodeIdentifier(item.Value.ParameterValue);
				id75553.Name= "tdValueP2Gen_spnName_" + rowIdxConditionsList;
				item.Value.ParameterValue.NodeId = id75553;
			}
			return fieldSpanP2Gen;
		}
		
		/// <summary>
		/// Third cell of the conditions row, styled "Validation"; it gets no child elements and is
		/// not added to any collection here.
		/// </summary>
		public virtual void InitializeConditionsP2GenConditionsTableRow1Cell3Element()
		{
			if(null == _fdsConditionsP2GenTblConditionsTableTrRow1TdCell3)
			{
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id =  "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsConditionsP2GenTblConditionsTableTrRow1,
				};
			}
		}
		
		/// <summary>
		/// The div and its children are built even though IsVisible always evaluates to false.
		/// </summary>
		public virtual void InitializeConfigurationsDIVElement()
		{
			if(null == _divConfigurationsDIV)
			{
				_divConfigurationsDIV = new MVCViewDiv(null)
				{
					Controller = this,
					Id =  "divConfigurationsDIV",
					IsVisible = new DelegateValueWrapper<bool?>(() => false),
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
				};
				_divConfigurationsDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeConfigurationGenElement();
				_divConfigurationsDIV.ChildElements.Add(_fdsConfigurationGen);
			}
		}
		
		/// <summary>
		/// Builds the configuration fieldset; the same "Configuration" text serves as help text,
		/// title and legend, and SentenceCode names the help-text sentence.
		/// </summary>
		public virtual void InitializeConfigurationGenElement()
		{
			if(null == _fdsConfigurationGen)
			{
				var textExpr75552 = new StringValueWrapper("Configuration");
				var target49552 = this;
				var fieldSetP2GenfdsConfigurationGen = new MVCViewFieldSet( "CommonBusiness.Events.EventSubscriptionDetail.fdsConfigurationGen")
				{
					Controller = this,
					Id =  "fdsConfigurationGen",
					ParentElement = _divConfigurationsDIV,
					HelpText = textExpr75552,
					Title = textExpr75552,
					Legend = textExpr75552,
					SentenceCode = "CommonBusiness.Events.EventSubscriptionDetail.fdsConfigurationGen.ScreenElementHelpText"
				};
				// Storing the fieldset in its field lets the null check skip rebuilding it on
				// later calls.
				target49552._fdsConfigurationGen = fieldSetP2GenfdsConfigurationGen;
				fieldSetP2GenfdsConfigurationGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The Add below reads _tblEventConfigurationTable, which this call is expected to
				// set.
				InitializeEventConfigurationTableElement();
				fieldSetP2GenfdsConfigurationGen.ChildElements.Add(_tblEventConfigurationTable);
			}
		}
	}
}
