/*
 * Builds the scales grid view element once and caches it in _grdScalesGrid, bound to Model.Scales.
 * It defines five header columns: selection, scale label, graphic, edit and view. It then defines
 * a row factory that, for each scale item, creates a row with a checkbox and hidden id, a label
 * cell and a graph cell filled by the per-item Initialize helpers, and edit and view cells. The
 * factory is handed to a collection rows creator over Model.Scales, which runs it per item. The
 * parent cell field is read during construction, so that cell should be initialized before this
 * method runs.
 */
#pragma warning disable 1591

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using AlneDex.EvaluationManagement.Mvc.Controllers;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
	using AlneDex.EvaluationManagement.Services.Contracts;
	using AlneDex.EvaluationManagement.Services.Contracts.Data;
	using AlneDex.EvaluationManagement.Services.Contracts.Messages;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Data;
	using AlneDex.Services.Marketplace.Contracts.Messages;
	using AlneDex.Services.Marketplace.Contracts.Messages.DataElements;
	using Fenlalio.BI.MvcLib.Filter;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.MVCActionResults;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ModelStateItems;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewEventParameters;
	using Fenlalio.CommonLibrary.MvcLib.NavigationParams;
	using Fenlalio.CommonLibrary.MvcLib.MvcEngine;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.ReferenceData.Mvc.Client;
	using Fenlalio.ReferenceData.Mvc.Helpers;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Messages.DataElements;
	using Fenlalio.Translator.Services.Contracts;
	
	/// <summary>
	/// Represents the generated (base) version of the controller class: EvaluationSystemEditController.
	/// </summary>
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
	{
		/// <summary>
		/// Initializes the grd scales grid element.
		/// </summary>
		public virtual void InitializeScalesGridElement()
		{
			// Lazy guard: once the grid exists, later calls return without rebuilding, so header,
			// row and binding settings are fixed on the first call.
			if (_grdScalesGrid == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both render the same
				// empty text.
				var strEmpty = new StringValueWrapper(String.Empty);
				// The first argument is a dotted key for this grid. ValueNode is a lambda, so
				// Model.Scales is read each time the node is requested rather than captured here.
				_grdScalesGrid = new MVCViewGrid("EvaluationManagement.Evaluation.EvaluationSystemEdit.grdScalesGrid")
				{
					Controller = (MVCControllerBase)this,
					Id = @"grdScalesGrid",
					ValueNode = (() => (INode)Model.Scales),
					ParentElement = _tblScalesTableTrRow2TdCell1,
					HelpText = strEmpty,
					Title = strEmpty,
					TableCssClass = @"FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true
				};
				{
					// Selection header column, 5% wide, with no text and no sort link. Its Id is
					// the HeaderId that the row checkbox cells point back to.
					var mvcViewGridHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
					mvcViewGridHeaderColumn.Id = @"grdScalesGrid_thCheck";
					mvcViewGridHeaderColumn.Text = new StringValueWrapper(string.Empty);
					mvcViewGridHeaderColumn.DisplayOrderBy = false;
					mvcViewGridHeaderColumn.Width = new global::System.Web.UI.WebControls.Unit("5%");
					_grdScalesGrid.HeaderColumns.Add(mvcViewGridHeaderColumn);
				}
				{
					// The "Scale" and "Graphic Representation" headers use 40% and 50% widths,
					// matching the widths set on their row cells below.
					var mvcViewGridHeaderColumn = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdLabelCol1P2Gen@");
					mvcViewGridHeaderColumn.Id = @"grdScalesGrid_thLabelCol";
					mvcViewGridHeaderColumn.Text = new StringValueWrapper("Scale");
					mvcViewGridHeaderColumn.DisplayOrderBy = false;
					mvcViewGridHeaderColumn.Width = new global::System.Web.UI.WebControls.Unit("40%");
					_grdScalesGrid.HeaderColumns.Add(mvcViewGridHeaderColumn);
				}
				{
					var mvcViewGridHeaderColumn = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdGraphColP2Gen@");
					mvcViewGridHeaderColumn.Id = @"grdScalesGrid_thGraphCol";
					mvcViewGridHeaderColumn.Text = new StringValueWrapper("Graphic Representation");
					mvcViewGridHeaderColumn.DisplayOrderBy = false;
					mvcViewGridHeaderColumn.Width = new global::System.Web.UI.WebControls.Unit("50%");
					_grdScalesGrid.HeaderColumns.Add(mvcViewGridHeaderColumn);
				}
				{
					// Edit header with no key and no text. It is visible only when
					// object.Equals(Model.IsEnabled, true) holds, so a null or false IsEnabled
					// hides it.
					var mvcViewGridHeaderColumn = new MVCViewGridHeaderColumn(null)
					{
						Id = @"grdScalesGrid_thEditCol",
						Text = new StringValueWrapper(""),
						IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							return object.Equals(Model.IsEnabled, true);
						}),
						DisplayOrderBy = false,
						Width = new global::System.Web.UI.WebControls.Unit("10%")
					};
					_grdScalesGrid.HeaderColumns.Add(mvcViewGridHeaderColumn);
				}
				{
					// View header with the negated condition, so exactly one of edit and view
					// shows in the same 10% slot: edit when IsEnabled is true, view when it is
					// false or null.
					var mvcViewGridHeaderColumn = new MVCViewGridHeaderColumn(null)
					{
						Id = @"grdScalesGrid_thViewCol",
						Text = new StringValueWrapper(""),
						IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							return !object.Equals(Model.IsEnabled, true);
						}),
						DisplayOrderBy = false,
						Width = new global::System.Web.UI.WebControls.Unit("10%")
					};
					_grdScalesGrid.HeaderColumns.Add(mvcViewGridHeaderColumn);
				}
				// Row factory called with the row index and the scale item. Every element Id built
				// inside includes rowIdxScalesGrid, so each rendered row gets distinct ids.
				MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode> rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode>((int rowIdxScalesGrid, AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode item) =>
				{
					// The row copies the grid's IsVisible wrapper as it stands when the row is
					// created.
					MVCViewGridRow mvcViewGridRow = new MVCViewGridRow(_grdScalesGrid, rowIdxScalesGrid, (string)null)
					{
						Controller = (MVCControllerBase)this,
						IsVisible = _grdScalesGrid.IsVisible
					};
					MVCViewGridColumn mvcViewGridColumn_5;
					{
						// Selection cell, linked through HeaderId to grdScalesGrid_thCheck and
						// styled with the GridSelectionCell class.
						mvcViewGridColumn_5 = new MVCViewGridColumn(mvcViewGridRow, (string)null)
						{
							Id = @"grdScalesGrid_tdCheck",
							HeaderId = @"grdScalesGrid_thCheck",
							CssClass = @"GridSelectionCell"
						};
						mvcViewGridRow.Columns.Add(mvcViewGridColumn_5);
						{
							// Every row's checkbox shares the Name grdScalesGrid_chkCheck, so a
							// posted form groups the checked boxes under one key, while the Id is
							// made unique with the row index. IsChecked is true only when
							// SelectedScales has a value containing this item's Id. For example,
							// if it holds 3 and 7, the row for Id 7 is checked; if SelectedScales
							// has no value, no row is checked.
							var mvcViewCheckBox_5 = new MVCViewCheckBox((string)null)
							{
								Id = string.Format("grdScalesGrid_chkCheck_{0}", rowIdxScalesGrid),
								IsVisible = BooleanValueWrapper.TRUE,
								Name = "grdScalesGrid_chkCheck",
								IsChecked = (Model.SelectedScales.HasValue && Model.SelectedScales.Value.Any((Int64ValueNode obj) => obj.Value.Equals(item.Value.Id.Value)))
							};
							mvcViewCheckBox_5.Controller = (MVCControllerBase)this;
							mvcViewGridColumn_5.Elements.Add(mvcViewCheckBox_5);
						}
						{
							// A hidden field carries the row's scale Id under the shared name
							// grdScalesGrid_hdfRowValue. This lets posted values be paired with
							// the scale each row shows.
							var mvcViewHidden_5 = new MVCViewHidden((string)null)
							{
								Id = string.Format("grdScalesGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxScalesGrid),
								Name = "grdScalesGrid_hdfRowValue",
								Value = (IValueWrapper<string>)item.Value.Id
							};
							mvcViewHidden_5.Controller = (MVCControllerBase)this;
							mvcViewGridColumn_5.Elements.Add(mvcViewHidden_5);
						}
					}
					MVCViewGridColumn mvcViewGridColumn_6;
					{
						// Label cell. The helper initializers below append in order, so the call
						// order is the on-screen order: name, description and usage, then input
						// type, with the break elements placed between them.
						mvcViewGridColumn_6 = new MVCViewGridColumn(mvcViewGridRow, (string)null)
						{
							Id = @"grdScalesGridtd_thLabelCol",
							HeaderId = @"grdScalesGrid_thLabelCol",
							Width = new global::System.Web.UI.WebControls.Unit("40%")
						};
						mvcViewGridRow.Columns.Add(mvcViewGridColumn_6);
						{
							mvcViewGridColumn_6.Elements.Add(InitializeScaleNameGenElement(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_6.Elements.Add(InitializeLabelCol1P2GenName2Element(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_6.Elements.Add(InitializeLabelCol1P2Genbr1Element(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_6.Elements.Add(InitializeLabelCol1P2Genbr2Element(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_6.Elements.Add(InitializeDescriptionAndUsageGenElement(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_6.Elements.Add(InitializeLabelCol1P2GenDescription2Element(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_6.Elements.Add(InitializeLabelCol1P2Genbr3Element(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_6.Elements.Add(InitializeLabelCol1P2Genbr4Element(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_6.Elements.Add(InitializeInputTypeGenElement(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_6.Elements.Add(InitializeLabelCol1P2GenInputType2Element(mvcViewGridColumn_6, item, rowIdxScalesGrid));
						}
					}
					MVCViewGridColumn mvcViewGridColumn_7;
					{
						// Graph cell, holding the graphic element followed by the formula info
						// element.
						mvcViewGridColumn_7 = new MVCViewGridColumn(mvcViewGridRow, (string)null)
						{
							Id = @"grdScalesGridtd_thGraphCol",
							HeaderId = @"grdScalesGrid_thGraphCol",
							Width = new global::System.Web.UI.WebControls.Unit("50%")
						};
						mvcViewGridRow.Columns.Add(mvcViewGridColumn_7);
						{
							mvcViewGridColumn_7.Elements.Add(InitializeGraphColP2GenGraphElement(mvcViewGridColumn_7, item, rowIdxScalesGrid));
						}
						{
							mvcViewGridColumn_7.Elements.Add(InitializeFormulaInfoElement(mvcViewGridColumn_7, item, rowIdxScalesGrid));
						}
					}
					MVCViewGridColumn mvcViewGridColumn_8;
					{
						// Edit cell. Its visibility is set below with the same test as the edit
						// header, so the header and the cells hide together.
						mvcViewGridColumn_8 = new MVCViewGridColumn(mvcViewGridRow, (string)null)
						{
							Id = @"grdScalesGridtd_thEditCol",
							HeaderId = @"grdScalesGrid_thEditCol",
							Width = new global::System.Web.UI.WebControls.Unit("10%")
						};
						// The delegate is evaluated on access, so a change to Model.IsEnabled
						// after the grid is built still switches between the edit and view cells.
						mvcViewGridColumn_8.IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							return object.Equals(Model.IsEnabled, true);
						});
						mvcViewGridRow.Columns.Add(mvcViewGridColumn_8);
						{
							mvcViewGridColumn_8.Elements.Add(InitializeEdit1P3GenElement(mvcViewGridColumn_8, item, rowIdxScalesGrid));
						}
					}
					MVCViewGridColumn mvcViewGridColumn_9;
					{
						// View cell, the counterpart of the edit cell. It is shown only when
						// IsEnabled is not exactly true.
						mvcViewGridColumn_9 = new MVCViewGridColumn(mvcViewGridRow, (string)null)
						{
							Id = @"grdScalesGridtd_thViewCol",
							HeaderId = @"grdScalesGrid_thViewCol",
							Width = new global::System.Web.UI.WebControls.Unit("10%")
						};
						mvcViewGridColumn_9.IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							return !object.Equals(Model.IsEnabled, true);
						});
						mvcViewGridRow.Columns.Add(mvcViewGridColumn_9);
						{
							mvcViewGridColumn_9.Elements.Add(InitializeView1P3GenElement(mvcViewGridColumn_9, item, rowIdxScalesGrid));
						}
					}
					// The finished row holds four cells in header order; the edit and view cells
					// use visibility to stand in for the same slot.
					return mvcViewGridRow;
				});
				// Unlike the ValueNode lambda, this passes the Model.Scales reference as it is
				// now. If Model.Scales is later replaced by a new object, row creation stays tied
				// to the old one.
				_grdScalesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel>(Model.Scales, rowCreator);
				// A node identifier named after the grid is attached only when Scales is non-null
				// and enabled. When Scales is null or disabled, the node keeps whatever NodeId it
				// had.
				if (!object.ReferenceEquals(Model.Scales, null) && Model.Scales.IsEnabled)
					Model.Scales.NodeId = new MVCViewElementNodeIdentifier(Model.Scales)
					{
						Name = "grdScalesGrid"
					};
			}
		}
	}
}
