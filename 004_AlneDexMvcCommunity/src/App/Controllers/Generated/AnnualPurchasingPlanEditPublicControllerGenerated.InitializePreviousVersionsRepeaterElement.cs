/*
 * Builds a read-only grid of an annual purchasing plan's earlier versions, bound to
 * Model.PreviousVersionsList, and fills each row's cells through per-cell factory methods.
 * InitializePreviousVersionsRepeaterElement creates the grid once, adds six header columns, and
 * registers a row factory that, for each list item and its index, builds six matching cells. Each
 * cell's content comes from a virtual Initialize...Element method that receives the cell, the item
 * and the row index, and returns the element for the caller to attach. The three methods shown
 * here turn the item's author name, mission and vision, and strategic perspective into a label or
 * truncating span, copying any format values into a data attribute.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Response;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Controllers;
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	//Code-behind for main site controller
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
	{
        /// <summary>
		/// Initializes view element grdPreviousVersionsRepeater
		/// Source XML file: ./Web/Views/Acquisitions/AnnualPurchasingPlanEditPublic.xml
		/// </summary>
		public virtual void InitializePreviousVersionsRepeaterElement()
		{
			// The grid is built lazily and only once; later calls return without touching it, so
			// header columns and the row factory are never added twice.
			if (_grdPreviousVersionsRepeater == null)
			{
				// The same empty text is used for both the help text and the title below, so the
				// grid shows neither.
				StringValueWrapper __wrHelpAndTitleText = "";
				
				
				// ValueNode is a lambda, so it reads Model.PreviousVersionsList each time it is
				// called, while ParentElement takes whatever _fdsfdsPreviousVersions holds right
				// now, which is null if that element has not been set up yet.
				_grdPreviousVersionsRepeater = new MVCViewGrid("Community.App.AnnualPurchasingPlanEditPublic.grdPreviousVersionsRepeater")
				{
					Controller = this,
					Id = "grdPreviousVersionsRepeater",
					ValueNode = () => Model.PreviousVersionsList,
					ParentElement = _fdsfdsPreviousVersions,
					HelpText = __wrHelpAndTitleText,
					Title = __wrHelpAndTitleText,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false,
				};
				
				// Each header column's Id is repeated as the HeaderId of the matching cell in
				// every row, which is how a cell is tied to its header; changing one string
				// without the other breaks that link.
				var __previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumnCol = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdPreviousVersionsAuthorColumn@");
				__previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumnCol.Id = "grdPreviousVersionsRepeater_thPreviousVersionsAuthorColumn";
				__previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumnCol.Text = new StringValueWrapper("User");
				// Ordering is switched off for this and every other header column, so none of the
				// six headers offers sorting.
				__previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumnCol.DisplayOrderBy = false;
				_grdPreviousVersionsRepeater.HeaderColumns.Add(__previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumnCol);
				
				var __missionandVisionColumncrtd_thMissionandVisionColumnCol = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdMissionandVisionColumn@");
				__missionandVisionColumncrtd_thMissionandVisionColumnCol.Id = "grdPreviousVersionsRepeater_thMissionandVisionColumn";
				__missionandVisionColumncrtd_thMissionandVisionColumnCol.Text = new StringValueWrapper("Mission And Vision");
				__missionandVisionColumncrtd_thMissionandVisionColumnCol.DisplayOrderBy = false;
				_grdPreviousVersionsRepeater.HeaderColumns.Add(__missionandVisionColumncrtd_thMissionandVisionColumnCol);
				
				var __strategicperspectiveColumncrtd_thStrategicperspectiveColumnCol = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdStrategicperspectiveColumn@");
				__strategicperspectiveColumncrtd_thStrategicperspectiveColumnCol.Id = "grdPreviousVersionsRepeater_thStrategicperspectiveColumn";
				__strategicperspectiveColumncrtd_thStrategicperspectiveColumnCol.Text = new StringValueWrapper("Strategic Perspective");
				__strategicperspectiveColumncrtd_thStrategicperspectiveColumnCol.DisplayOrderBy = false;
				_grdPreviousVersionsRepeater.HeaderColumns.Add(__strategicperspectiveColumncrtd_thStrategicperspectiveColumnCol);
				
				var __previousVersionsDateColumncrtd_thPreviousVersionsDateColumnCol = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdPreviousVersionsDateColumn@");
				__previousVersionsDateColumncrtd_thPreviousVersionsDateColumnCol.Id = "grdPreviousVersionsRepeater_thPreviousVersionsDateColumn";
				__previousVersionsDateColumncrtd_thPreviousVersionsDateColumnCol.Text = new StringValueWrapper("Modification Date");
				__previousVersionsDateColumncrtd_thPreviousVersionsDateColumnCol.DisplayOrderBy = false;
				_grdPreviousVersionsRepeater.HeaderColumns.Add(__previousVersionsDateColumncrtd_thPreviousVersionsDateColumnCol);
				
				var __previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumnCol = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdPreviousVersionsVersionColumn@");
				__previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumnCol.Id = "grdPreviousVersionsRepeater_thPreviousVersionsVersionColumn";
				__previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumnCol.Text = new StringValueWrapper("Version");
				__previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumnCol.DisplayOrderBy = false;
				_grdPreviousVersionsRepeater.HeaderColumns.Add(__previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumnCol);
				
				var __downloadAcquistionsListColcrtd_thDownloadAcquistionsListColCol = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdDownloadAcquistionsListCol@");
				__downloadAcquistionsListColcrtd_thDownloadAcquistionsListColCol.Id = "grdPreviousVersionsRepeater_thDownloadAcquistionsListCol";
				__downloadAcquistionsListColcrtd_thDownloadAcquistionsListColCol.Text = new StringValueWrapper("Downloads");
				__downloadAcquistionsListColcrtd_thDownloadAcquistionsListColCol.DisplayOrderBy = false;
				// Header columns are added in display order: user, mission and vision, strategic
				// perspective, modification date, version, downloads; the row factory adds cells
				// in the same order.
				_grdPreviousVersionsRepeater.HeaderColumns.Add(__downloadAcquistionsListColcrtd_thDownloadAcquistionsListColCol);
				// The factory gets the zero-based row index and the item's value node; the index
				// is passed down so each cell element can build a per-row Id.
				var rowCreator_grdPreviousVersionsRepeater = new MVCViewGridRowCreator<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode>((rowIdxPreviousVersionsRepeater, item) =>
				{
					// Row visibility is copied from the grid when the row is built, so a later
					// change to the grid's IsVisible does not reach rows already created.
					var row = new MVCViewGridRow(_grdPreviousVersionsRepeater, rowIdxPreviousVersionsRepeater)
					{
						Controller = this,
						IsVisible = _grdPreviousVersionsRepeater.IsVisible
					};
					
					var __previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumn = new MVCViewGridColumn(row);
					__previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumn.Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsAuthorColumn";
					__previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumn.HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsAuthorColumn";
					row.Columns.Add(__previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumn);
					
					// The element is created by an overridable method and then added here, so an
					// override only has to return a different element, not attach it.
					var lblPreviousVersionsAuthorDate_l_0_lblPreviousVersionsAuthorDate_l_0 = InitializePreviousVersionsAuthorDateElement(__previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumn, item, rowIdxPreviousVersionsRepeater);
					__previousVersionsAuthorColumncrtd_thPreviousVersionsAuthorColumn.Elements.Add(lblPreviousVersionsAuthorDate_l_0_lblPreviousVersionsAuthorDate_l_0);
					
					var __missionandVisionColumncrtd_thMissionandVisionColumn = new MVCViewGridColumn(row);
					__missionandVisionColumncrtd_thMissionandVisionColumn.Id = "grdPreviousVersionsRepeatertd_thMissionandVisionColumn";
					__missionandVisionColumncrtd_thMissionandVisionColumn.HeaderId = "grdPreviousVersionsRepeater_thMissionandVisionColumn";
					row.Columns.Add(__missionandVisionColumncrtd_thMissionandVisionColumn);
					
					var spnMissionandVisionDate_l_0_spnMissionandVisionDate_l_0 = InitializeMissionandVisionDateElement(__missionandVisionColumncrtd_thMissionandVisionColumn, item, rowIdxPreviousVersionsRepeater);
					__missionandVisionColumncrtd_thMissionandVisionColumn.Elements.Add(spnMissionandVisionDate_l_0_spnMissionandVisionDate_l_0);
					
					var __strategicperspectiveColumncrtd_thStrategicperspectiveColumn = new MVCViewGridColumn(row);
					__strategicperspectiveColumncrtd_thStrategicperspectiveColumn.Id = "grdPreviousVersionsRepeatertd_thStrategicperspectiveColumn";
					__strategicperspectiveColumncrtd_thStrategicperspectiveColumn.HeaderId = "grdPreviousVersionsRepeater_thStrategicperspectiveColumn";
					row.Columns.Add(__strategicperspectiveColumncrtd_thStrategicperspectiveColumn);
					
					var spnStrategicperspectiveLabel_l_0_spnStrategicperspectiveLabel_l_0 = InitializeStrategicperspectiveLabelElement(__strategicperspectiveColumncrtd_thStrategicperspectiveColumn, item, rowIdxPreviousVersionsRepeater);
					__strategicperspectiveColumncrtd_thStrategicperspectiveColumn.Elements.Add(spnStrategicperspectiveLabel_l_0_spnStrategicperspectiveLabel_l_0);
					
					var __previousVersionsDateColumncrtd_thPreviousVersionsDateColumn = new MVCViewGridColumn(row);
					__previousVersionsDateColumncrtd_thPreviousVersionsDateColumn.Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsDateColumn";
					__previousVersionsDateColumncrtd_thPreviousVersionsDateColumn.HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsDateColumn";
					row.Columns.Add(__previousVersionsDateColumncrtd_thPreviousVersionsDateColumn);
					
					// The date cell holds two elements, added in this order, so the first date
					// element renders before the second within the same cell.
					var dtbPreviousVersionDate1_l_0_dtbPreviousVersionDate1_l_0 = InitializePreviousVersionDate1Element(__previousVersionsDateColumncrtd_thPreviousVersionsDateColumn, item, rowIdxPreviousVersionsRepeater);
					__previousVersionsDateColumncrtd_thPreviousVersionsDateColumn.Elements.Add(dtbPreviousVersionDate1_l_0_dtbPreviousVersionDate1_l_0);
					
					var dtbPreviousVersionDate2_l_0_dtbPreviousVersionDate2_l_0 = InitializePreviousVersionDate2Element(__previousVersionsDateColumncrtd_thPreviousVersionsDateColumn, item, rowIdxPreviousVersionsRepeater);
					__previousVersionsDateColumncrtd_thPreviousVersionsDateColumn.Elements.Add(dtbPreviousVersionDate2_l_0_dtbPreviousVersionDate2_l_0);
					
					var __previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumn = new MVCViewGridColumn(row);
					__previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumn.Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsVersionColumn";
					__previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumn.HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsVersionColumn";
					row.Columns.Add(__previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumn);
					
					var lblPreviousVersionsVersionLabel_l_0_lblPreviousVersionsVersionLabel_l_0 = InitializePreviousVersionsVersionLabelElement(__previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumn, item, rowIdxPreviousVersionsRepeater);
					__previousVersionsVersionColumncrtd_thPreviousVersionsVersionColumn.Elements.Add(lblPreviousVersionsVersionLabel_l_0_lblPreviousVersionsVersionLabel_l_0);
					
					var __downloadAcquistionsListColcrtd_thDownloadAcquistionsListCol = new MVCViewGridColumn(row);
					__downloadAcquistionsListColcrtd_thDownloadAcquistionsListCol.Id = "grdPreviousVersionsRepeatertd_thDownloadAcquistionsListCol";
					__downloadAcquistionsListColcrtd_thDownloadAcquistionsListCol.HeaderId = "grdPreviousVersionsRepeater_thDownloadAcquistionsListCol";
					row.Columns.Add(__downloadAcquistionsListColcrtd_thDownloadAcquistionsListCol);
					
					// The downloads cell holds the export element for this row's version.
					var expdivExportList_l_0_expdivExportList_l_0 = InitializeDownloadAcquistionsListColExportListElement(__downloadAcquistionsListColcrtd_thDownloadAcquistionsListCol, item, rowIdxPreviousVersionsRepeater);
					__downloadAcquistionsListColcrtd_thDownloadAcquistionsListCol.Elements.Add(expdivExportList_l_0_expdivExportList_l_0);
					// Returning the finished row hands it to the rows creator below, which calls
					// this factory once per list item.
					return row;
				});
				// Unlike ValueNode above, the list is read once here, so if
				// Model.PreviousVersionsList is replaced later, the rows still come from the list
				// held at this moment.
				_grdPreviousVersionsRepeater.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode, GetSupplierAPPPreviousVersionListQueryResultSetModel>(Model.PreviousVersionsList, rowCreator_grdPreviousVersionsRepeater);
				
				// Initializing the node ID for this view element, since this element is NameError_P, and has an initialized valuenode
				if(Model.PreviousVersionsList != null && Model.PreviousVersionsList.IsEnabled)
				{
				    // The node identifier is only set when the list exists and is enabled; a null
				    // or disabled list keeps whatever NodeId it had.
				    var _grdPreviousVersionsRepeaterNodeId = new MVCViewElementNodeIdentifier(Model.PreviousVersionsList);
				    // The name matches the grid's Id, which ties the list node to this grid
				    // element.
				    _grdPreviousVersionsRepeaterNodeId.Name = "grdPreviousVersionsRepeater";
				    Model.PreviousVersionsList.NodeId = _grdPreviousVersionsRepeaterNodeId;
				}
			}
		}
		
		/// <summary>
		/// Initializes the view element lblPreviousVersionsAuthorDate, under grdPreviousVersionsRepeater
		/// Source XML file: ./Web/Views/Acquisitions/AnnualPurchasingPlanEditPublic.xml
		/// </summary>
		public virtual MVCViewLabel InitializePreviousVersionsAuthorDateElement(MVCViewElement previousVersionsAuthorColumnColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
		{
			// The label is created with no parent argument; the parent is set through
			// ParentElement instead. Text stays null when the item has no value or has no author
			// name, so an empty row renders an empty label. For row index 3 the Id becomes
			// "lblPreviousVersionsAuthorDate_3".
			var _previousVersionsAuthorDate = new MVCViewLabel(null)
			{
				Controller = this,
				Id = string.Format("lblPreviousVersionsAuthorDate_{0}", rowIdxPreviousVersionsRepeater),
				ParentElement = previousVersionsAuthorColumnColumn,
				Text = item.HasValue && item.Value.APPCreateAuthorName.HasValue ? item.Value.APPCreateAuthorName : null
			};
			// If the value of the Text attribute has HTML code, add it to the generated source code.
			if (_previousVersionsAuthorDate.Text is StringFormatValueWrapper)
			{
				// Only a format wrapper carries separate values; plain text skips this block and
				// gets no data-sentencevalues attribute.
				var __sentenceValues = new List<object>();
				var stringFormatValue = (_previousVersionsAuthorDate.Text as StringFormatValueWrapper);
				// Each format value becomes one entry, in the wrapper's order, with an empty type
				// and its value as content; a missing value becomes an empty string, so the entry
				// count always equals the value count.
				foreach (var formatValue in stringFormatValue.Values)
				{
					// For example, values "Ana" and a missing one give
					// [{type:"",content:"Ana"},{type:"",content:""}] before serialization.
					__sentenceValues.Add(new
					{
						type = string.Empty,
						content = formatValue.HasValue ? formatValue.Value : string.Empty
					});
				}
				// The list is serialized with the HTML-attribute helper so the JSON can sit inside
				// the element's attribute.
				_previousVersionsAuthorDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
			}
			// The label is returned unattached; the row factory adds it to the author cell.
			return _previousVersionsAuthorDate;
		}
		
		/// <summary>
		/// Initializes the view element spnMissionandVisionDate, under grdPreviousVersionsRepeater
		/// Source XML file: ./Web/Views/Acquisitions/AnnualPurchasingPlanEditPublic.xml
		/// </summary>
		public virtual MVCViewSpanEllipsis InitializeMissionandVisionDateElement(MVCViewElement missionandVisionColumnColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
		{
			// Same null rule as the author label, applied to MissionandVision; the span gets a
			// 100-character limit and "..." as its ellipsis marker. Row 0 gives the Id
			// "spnMissionandVisionDate_0".
			var _missionandVisionDate = new MVCViewSpanEllipsis(null)
			{
				Controller = this,
				Id = string.Format("spnMissionandVisionDate_{0}", rowIdxPreviousVersionsRepeater),
				ParentElement = missionandVisionColumnColumn,
				Text = item.HasValue && item.Value.MissionandVision.HasValue ? item.Value.MissionandVision : null,
				NumberOfCharactersToDisplay = 100,
				EllipsisSymbol = "..."
			};
			// If the value of the Text attribute has HTML code, add it to the generated source code.
			if (_missionandVisionDate.Text is StringFormatValueWrapper)
			{
				// Builds the same per-value list as the author label, one entry per format value
				// with missing values as empty content.
				var __sentenceValues = new List<object>();
				var stringFormatValue = (_missionandVisionDate.Text as StringFormatValueWrapper);
				foreach (var formatValue in stringFormatValue.Values)
				{
					__sentenceValues.Add(new
					{
						type = string.Empty,
						content = formatValue.HasValue ? formatValue.Value : string.Empty
					});
				}
				// Stored under the same attribute name as the author label, so client code reads
				// all three cell kinds the same way.
				_missionandVisionDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
			}
			// Returned to the row factory, which places it in the mission and vision cell.
			return _missionandVisionDate;
		}
		
		/// <summary>
		/// Initializes the view element spnStrategicperspectiveLabel, under grdPreviousVersionsRepeater
		/// Source XML file: ./Web/Views/Acquisitions/AnnualPurchasingPlanEditPublic.xml
		/// </summary>
		public virtual MVCViewSpanEllipsis InitializeStrategicperspectiveLabelElement(MVCViewElement strategicperspectiveColumnColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
		{
			// Mirrors the mission and vision span but reads StrategicPerspective, with the same
			// 100-character limit and "..." marker; row 2 gives "spnStrategicperspectiveLabel_2".
			var _strategicperspectiveLabel = new MVCViewSpanEllipsis(null)
			{
				Controller = this,
				Id = string.Format("spnStrategicperspectiveLabel_{0}", rowIdxPreviousVersionsRepeater),
				ParentElement = strategicperspectiveColumnColumn,
				Text = item.HasValue && item.Value.StrategicPerspective.HasValue ? item.Value.StrategicPerspective : null,
				NumberOfCharactersToDisplay = 100,
				EllipsisSymbol = "..."
			};
			// If the value of the Text attribute has HTML code, add it to the generated source code.
			if (_strategicperspectiveLabel.Text is StringFormatValueWrapper)
			{
				// One entry per format value, in order, with an empty type and the value or an
				// empty string as content.
				var __sentenceValues = new List<object>();
				var stringFormatValue = (_strategicperspectiveLabel.Text as StringFormatValueWrapper);
				foreach (var formatValue in stringFormatValue.Values)
				{
					__sentenceValues.Add(new
					{
						type = string.Empty,
						content = formatValue.HasValue ? formatValue.Value : string.Empty
					});
				}
				// Serialized into data-sentencevalues only when Text was a format wrapper;
				// otherwise the span has no such attribute.
				_strategicperspectiveLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
			}
			// Returned unattached; the row factory adds it to the strategic perspective cell.
			return _strategicperspectiveLabel;
		}
	}
}
