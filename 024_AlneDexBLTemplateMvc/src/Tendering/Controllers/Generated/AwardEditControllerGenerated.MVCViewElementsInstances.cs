/*
 * Builds, once per controller instance, the grid that lists the SIIF integration items of the
 * current award, then records it with the controller. The grid is kept in the
 * _grdCDPVigenciasFuturasGrid field, which also acts as the "already built" flag. Eight header
 * columns are added first. A row-creator delegate then makes one row per item, with one column for
 * each header, filled by the per-cell Initialize methods. The grid's parent is read from
 * _trGridRowTdCell1 at creation time, so whatever that field holds at that moment is the parent
 * that is used.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.BLTemplate.Services.Contracts.Helpers;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controlador MVC para a HTML View AwardEdit.cshtml/ AwardEdit.Designer.cshtml
    /// 
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
		#region MVCViewElements Instances
		/// <summary>
		/// Calling this again after the first call does nothing, because the grid field is already
		/// set and the whole body sits inside the null check.
		/// </summary>
		public virtual void InitializeCDPVigenciasFuturasGridElement()
		{
			// The one wrapper is shared by HelpText and Title, so both show empty text.
			StringValueWrapper elementsValueWrapperStringEmpty = new StringValueWrapper("");
			// The grid is built only while the field is null, so a grid that already exists is not
			// rebuilt, even if the model has changed since.
			if ((null) == (this._grdCDPVigenciasFuturasGrid))
			{
				this._grdCDPVigenciasFuturasGrid = new MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdCDPVigenciasFuturasGrid")
				{
					Controller = this,
					Id = "grdCDPVigenciasFuturasGrid",
					ValueNode = delegate()
					{
						// This delegate runs whenever the grid asks for its value node, so it
						// reads the model as it is at that time rather than as it was here. It
						// calls .Value without the HasValue checks used further down.
						return Model.CurrentAward.Value.SIIFIntegration.Value.Items;
					},
					ParentElement = this._trGridRowTdCell1,
					HelpText = elementsValueWrapperStringEmpty,
					Title = elementsValueWrapperStringEmpty,
					TableCssClass = "VortalGrid",
					IsSelectable = false
				};
				{
					// Header columns are added in display order, and each row adds its cells in
					// that same order. This first column has no key and empty text and holds the
					// per-row checkbox.
					var col = new MVCViewGridHeaderColumn(null)
					{
						Id = "grdCDPVigenciasFuturasGrid_thSelectionCol",
						Text = new StringValueWrapper(string.Empty),
						DisplayOrderBy = false
					};
					this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col);
				}
				{
					// Each keyed header is linked to its row cells by Id, because every row cell
					// sets HeaderId to one of these Id strings. If a header Id is renamed, the
					// matching HeaderId in the row creator must change too.
					var col = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdCodeCol@")
					{
						Id = "grdCDPVigenciasFuturasGrid_thCodeCol",
						Text = new StringValueWrapper("Code"),
						DisplayOrderBy = false
					};
					this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col);
				}
				{
					var col = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdTypeDiv@")
					{
						Id = "grdCDPVigenciasFuturasGrid_thTypeCol",
						Text = new StringValueWrapper("Type"),
						DisplayOrderBy = false
					};
					this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col);
				}
				{
					var col = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdSIIFStateCol@")
					{
						Id = "grdCDPVigenciasFuturasGrid_thSIIFStateCol",
						Text = new StringValueWrapper("State"),
						DisplayOrderBy = false
					};
					this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col);
				}
				{
					var col = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdStateCol@")
					{
						Id = "grdCDPVigenciasFuturasGrid_thBalanceCol",
						Text = new StringValueWrapper("Balance"),
						DisplayOrderBy = false
					};
					this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col);
				}
				{
					var col = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdUsedValueCol@")
					{
						Id = "grdCDPVigenciasFuturasGrid_thUsedValueCol",
						Text = new StringValueWrapper("Used Value"),
						DisplayOrderBy = false
					};
					this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col);
				}
				{
					var col = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdPciCodeCol@")
					{
						Id = "grdCDPVigenciasFuturasGrid_thPciCodeCol",
						Text = new StringValueWrapper("PCI Code"),
						DisplayOrderBy = false
					};
					this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col);
				}
				{
					// The last header is also blank; its cells hold the per-row edit element.
					var col = new MVCViewGridHeaderColumn(null)
					{
						Id = "grdCDPVigenciasFuturasGrid_thActionsCol",
						Text = new StringValueWrapper(string.Empty),
						DisplayOrderBy = false
					};
					this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col);
				}
				System.Func<int, SIIFIntegrationItemModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> rowCreator = null;
				// The delegate gets the zero-based row index and the item node for that row. Every
				// row it returns has the same eight columns.
				rowCreator = delegate(Int32 rowIdxCDPVigenciasFuturasGrid, SIIFIntegrationItemModelValueNode item)
				{
					var row = new MVCViewGridRow(_grdCDPVigenciasFuturasGrid, rowIdxCDPVigenciasFuturasGrid, null)
					{
						Controller = this
					};
					// Visibility is copied from the grid when the row is built, so a row made
					// while the grid is hidden starts out hidden.
					row.IsVisible = this._grdCDPVigenciasFuturasGrid.IsVisible;
					{
						var col = new MVCViewGridColumn(row, null)
						{
							Id = "grdCDPVigenciasFuturasGridtd_thSelectionCol",
							HeaderId = "grdCDPVigenciasFuturasGrid_thSelectionCol"
						};
						row.Columns.Add(col);
						// Each cell initializer receives the column as parent, the row's item and
						// the row index. For example, the third item gets index 2.
						col.Elements.Add(InitializeSIIFIntegrationCheckboxElement(col, item, rowIdxCDPVigenciasFuturasGrid));
					}
					{
						var col = new MVCViewGridColumn(row, null)
						{
							Id = "grdCDPVigenciasFuturasGridtd_thCodeCol",
							HeaderId = "grdCDPVigenciasFuturasGrid_thCodeCol"
						};
						row.Columns.Add(col);
						col.Elements.Add(InitializeSIIFIntegrationItemCodeElement(col, item, rowIdxCDPVigenciasFuturasGrid));
					}
					{
						var col = new MVCViewGridColumn(row, null)
						{
							Id = "grdCDPVigenciasFuturasGridtd_thTypeCol",
							HeaderId = "grdCDPVigenciasFuturasGrid_thTypeCol"
						};
						row.Columns.Add(col);
						col.Elements.Add(InitializeSIIFIntegrationTypeElement(col, item, rowIdxCDPVigenciasFuturasGrid));
					}
					{
						var col = new MVCViewGridColumn(row, null)
						{
							Id = "grdCDPVigenciasFuturasGridtd_thSIIFStateCol",
							HeaderId = "grdCDPVigenciasFuturasGrid_thSIIFStateCol"
						};
						row.Columns.Add(col);
						col.Elements.Add(InitializeSIIFIntegrationStateElement(col, item, rowIdxCDPVigenciasFuturasGrid));
					}
					{
						var col = new MVCViewGridColumn(row, null)
						{
							Id = "grdCDPVigenciasFuturasGridtd_thBalanceCol",
							HeaderId = "grdCDPVigenciasFuturasGrid_thBalanceCol"
						};
						row.Columns.Add(col);
						col.Elements.Add(InitializeSIIFIntegrationBalanceElement(col, item, rowIdxCDPVigenciasFuturasGrid));
					}
					{
						var col = new MVCViewGridColumn(row, null)
						{
							Id = "grdCDPVigenciasFuturasGridtd_thUsedValueCol",
							HeaderId = "grdCDPVigenciasFuturasGrid_thUsedValueCol"
						};
						row.Columns.Add(col);
						col.Elements.Add(InitializeSIIFIntegrationUsedValueElement(col, item, rowIdxCDPVigenciasFuturasGrid));
					}
					{
						var col = new MVCViewGridColumn(row, null)
						{
							Id = "grdCDPVigenciasFuturasGridtd_thPciCodeCol",
							HeaderId = "grdCDPVigenciasFuturasGrid_thPciCodeCol"
						};
						row.Columns.Add(col);
						// This column's element comes from a span initializer, while the other
						// cells use the SIIFIntegration initializers.
						col.Elements.Add(InitializeSIIFPCICodeSpanValueElement(col, item, rowIdxCDPVigenciasFuturasGrid));
					}
					{
						var col = new MVCViewGridColumn(row, null)
						{
							Id = "grdCDPVigenciasFuturasGridtd_thActionsCol",
							HeaderId = "grdCDPVigenciasFuturasGrid_thActionsCol"
						};
						row.Columns.Add(col);
						col.Elements.Add(InitializeSIIFIntegrationEditElement(col, item, rowIdxCDPVigenciasFuturasGrid));
					}
					return row;
				}
				;
				// The rows creator receives the Items collection as read at this moment, not
				// through the ValueNode delegate, together with rowCreator. It uses the delegate
				// to turn items into rows.
				_grdCDPVigenciasFuturasGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SIIFIntegrationItemModelValueNode, SIIFIntegrationItemModel>(Model.CurrentAward.Value.SIIFIntegration.Value.Items, rowCreator);
				// The node identifier is attached only when the award and its SIIF integration
				// both have values and Items is non-null and enabled. If any of these fails, the
				// grid is still registered below, just without the tag.
				if(Model.CurrentAward.HasValue
					&& Model.CurrentAward.Value.SIIFIntegration.HasValue
					&& null != (Model.CurrentAward.Value.SIIFIntegration.Value.Items)
					&& Model.CurrentAward.Value.SIIFIntegration.Value.Items.IsEnabled)
				{
					// The identifier wraps the Items node and is named after the grid Id, which
					// ties the collection node to this grid element.
					var creatorNodeIdentifier = new MVCViewElementNodeIdentifier (Model.CurrentAward.Value.SIIFIntegration.Value.Items);
					creatorNodeIdentifier.Name = "grdCDPVigenciasFuturasGrid";
					Model.CurrentAward.Value.SIIFIntegration.Value.Items.NodeId = creatorNodeIdentifier;	
				}
				// The grid is registered under a name without the "grd" prefix. Because this call
				// sits inside the null check, the grid is registered only once, on the first
				// successful build.
				AddViewElementInstance("CDPVigenciasFuturasGrid", this._grdCDPVigenciasFuturasGrid);
			}
		}
		#endregion MVCViewElements Instances
    }
}
