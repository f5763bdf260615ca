/*
 * Builds part of the SmartyTipEdit view-element tree: a display-only table row whose single cell
 * holds a div with a paged resources grid and a not-selected label, plus factories for the spans
 * shown in grid cells. The row, cell and div initializers each create their element once, store it
 * in a controller field, then call the next initializer down and add the child it produced, so
 * calling the row initializer fills the whole chain. The grid builds its header columns at once
 * but creates body rows later through a delegate called per resource item and row index, which
 * calls span factories such as the reference one. Each span factory copies one text value from the
 * item and, for format wrappers, attaches the format values as a JSON attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Resources.Models;
using AlneDex.CommonBusiness.Mvc.Resources.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Messages;
using AlneDex.CommonBusiness.Services.Contracts.Persons;
using AlneDex.CommonBusiness.Services.Contracts.Resources;
using AlneDex.CommonBusiness.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelValidators;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// Base class for MVC controller of the screen SmartyTipEdit
	/// </summary>
	public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel>
	{
		/// <summary>
		/// Builds the name span for one row of the resources grid; the row index suffix keeps ids
		/// unique, so row 3 gets "tdResourceNameColumnP2Gen_spnResourceName_3". Text is null when
		/// the item has no value or its name has no value, and a new span is returned on every
		/// call, with no caching.
		/// </summary>
		public virtual MVCViewSpan InitializeResourceNameColumnP2GenResourceNameElement(MVCViewElement resourceNameColumnColumn, ResourceModelValueNode item, int rowIdxResourcesGrid)
		{
			var result = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("tdResourceNameColumnP2Gen_spnResourceName_{0}", rowIdxResourcesGrid),
				ParentElement = resourceNameColumnColumn,
				Text = (((item.HasValue && item.Value.Name.HasValue))
				? item.Value.Name
				: null)
			};
			// Only a StringFormatValueWrapper text gets the extra attribute: each format value
			// becomes one object with an empty value1 and value2 set to the value, or an empty
			// string when it has none, kept in the same order as Values.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<dynamic>();
				foreach (var value in (result.Text as StringFormatValueWrapper).Values)
				{
					sentenceValues.Add(new
							{
								value1 = string.Empty,
								value2 = value.HasValue ? value.Value : string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return result;
		}
		/// <summary>
		/// The visibility delegate compares CurrentPerspective with Display each time it is
		/// evaluated, so a later perspective change hides or shows the row without rebuilding it.
		/// ParentElement takes whatever _fdsTipFiltersTblOfferTable holds at this moment.
		/// </summary>
		public virtual void InitializeTipFiltersOfferTableRow3DisplayElement()
		{
			if (_fdsTipFiltersTblOfferTableTrRow3Display == null)
			{
				_fdsTipFiltersTblOfferTableTrRow3Display = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsTipFilters_tblOfferTable_trRow3Display",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, SmartyTipEditPerspectiveEnum.Display)),
					ParentElement = _fdsTipFiltersTblOfferTable
				};
				// The Cells collection must exist before the cell is added, and the row field is
				// already assigned so the cell initializer can read it as its parent.
				this._fdsTipFiltersTblOfferTableTrRow3Display.Cells = new MVCViewTableCellCollection();
				this.InitializeTipFiltersOfferTableRow3DisplayCell1Element();
				this._fdsTipFiltersTblOfferTableTrRow3Display.Cells.Add(this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1);
			}
		}
		/// <summary>
		/// Creates the row's only cell once; repeated calls leave the existing cell and its
		/// children untouched, so no duplicate children are added.
		/// </summary>
		public virtual void InitializeTipFiltersOfferTableRow3DisplayCell1Element()
		{
			if (this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1 == null)
			{
				this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsTipFilters_tblOfferTable_trRow3Display_tdCell1",
					ParentElement = this._fdsTipFiltersTblOfferTableTrRow3Display
				};
				this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTipFiltersOfferTableRow3DisplayCell1OfferDisplayElement();
				this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1.ChildElements.Add(this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay);
			}
		}
		/// <summary>
		/// Builds the div and adds the grid first and the not-selected label second; each child
		/// initializer runs before its Add so the field being added is already set.
		/// </summary>
		public virtual void InitializeTipFiltersOfferTableRow3DisplayCell1OfferDisplayElement()
		{
			if (this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay == null)
			{
				this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay = new MVCViewDiv
				{
					Controller = this,
					Id = "fdsTipFilters_tblOfferTable_trRow3Display_tdCell1_divOfferDisplay",
					ParentElement = this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1
				};
				this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeResourcesGridDisplayElement();
				this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay.ChildElements.Add(this._grdResourcesGridDisplay);
				this.InitializeNotSelectedOfferDisplayElement();
				this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay.ChildElements.Add(this._lblNotSelectedOfferDisplay);
			}
		}
		/// <summary>
		/// The same empty StringValueWrapper instance serves as both help text and title. Grid
		/// visibility reads CurrentSmartyTip.Value.ByResource.Value.Value on each evaluation, and
		/// body rows copy this same wrapper, so all rows follow it.
		/// </summary>
		public virtual void InitializeResourcesGridDisplayElement()
		{
			if (this._grdResourcesGridDisplay == null)
			{
				var helpTextOfferValue = new StringValueWrapper("");
				this._grdResourcesGridDisplay = new MVCViewGrid("Community.Advertising.SmartyTipEdit.grdResourcesGridDisplay")
				{
					Controller = this,
					Id = "grdResourcesGridDisplay",
					ValueNode = () => Model.Resources,
					Width = new Unit("50%"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentSmartyTip.Value.ByResource.Value.Value),
					ParentElement = this._fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay,
					HelpText = helpTextOfferValue,
					Title = helpTextOfferValue,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
				};
				// A paginator is attached only when the resources node has a value; it is sized
				// from ChildNodesCount and HasMoreChildNodes, posts page changes to
				// ResourcesGridDisplayGoToPage on SmartyTipEdit in AREA_NAME, and becomes the
				// active paginator.
				if (null != Model.Resources.Value)
				{
					var paginator = new MVCViewNumberedPaginatorGrid((Model.Resources.Value.ChildNodesCount), (Model.Resources.Value.HasMoreChildNodes), _grdResourcesGridDisplay);
					paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginator.PostBackTrigger.AreaName = AREA_NAME;
					paginator.PostBackTrigger.ActionName = "ResourcesGridDisplayGoToPage";
					paginator.PostBackTrigger.ControllerName = "SmartyTipEdit";
					_grdResourcesGridDisplay.Paginators.Add(paginator);
					_grdResourcesGridDisplay.ActivePaginator = paginator;
				}
				{
					// Header columns are added in display order (Reference, Type, Name), none
					// sortable, and their Id values must match the HeaderId given to the body
					// cells below, which is how each cell is paired with its header.
					var column = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdReferenceColumnP2GenDisplay@")
					{
						Id = "grdResourcesGridDisplay_thReferenceColumnDisplay",
						Text = new StringValueWrapper("Reference"),
						DisplayOrderBy = false,
					};
					column.Attributes.Add("style", "text-align:left;");
					this._grdResourcesGridDisplay.HeaderColumns.Add(column);
				}
				{
					var column = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdResourceTypeColumnP2GenDisplay@")
					{
						Id = "grdResourcesGridDisplay_thResourceTypeColumnDisplay",
						Text = new StringValueWrapper("Type"),
						DisplayOrderBy = false,
					};
					column.Attributes.Add("style", "text-align:left;");
					this._grdResourcesGridDisplay.HeaderColumns.Add(column);
				}
				{
					var column = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdResourceNameColumnP2GenDisplay@")
					{
						Id = "grdResourcesGridDisplay_thResourceNameColumnDisplay",
						Text = new StringValueWrapper("Name"),
						DisplayOrderBy = false,
					};
					column.Attributes.Add("style", "text-align:left;");
					this._grdResourcesGridDisplay.HeaderColumns.Add(column);
				}
				// The creator receives a row index and a resource item; each column is added to
				// the row before its span is built so the span can take the column as parent, and
				// the index passed on makes span ids unique per row.
				MVCViewGridRowCreator<ResourceModelValueNode> rowCreator = new MVCViewGridRowCreator<ResourceModelValueNode>((rowIdxResourcesGridDisplay, item) =>
				{
					MVCViewGridRow row = new MVCViewGridRow(_grdResourcesGridDisplay, rowIdxResourcesGridDisplay)
														{
															Controller = this,
															IsVisible = _grdResourcesGridDisplay.IsVisible,
														};
					{
						// Body cell ids carry no row index, so every row's cells share these ids;
						// only the spans inside differ per row.
						var column = new MVCViewGridColumn(row) { Id = "grdResourcesGridDisplaytd_thReferenceColumnDisplay", HeaderId = "grdResourcesGridDisplay_thReferenceColumnDisplay" };
						column.Attributes.Add("style", "text-align:left;");
						row.Columns.Add(column);
						var element = this.InitializeReferenceColumnP2GenDisplayReferenceElement(column, item, rowIdxResourcesGridDisplay);
						column.Elements.Add(element);
					}
					{
						var column = new MVCViewGridColumn(row) { Id = "grdResourcesGridDisplaytd_thResourceTypeColumnDisplay", HeaderId = "grdResourcesGridDisplay_thResourceTypeColumnDisplay" };
						column.Attributes.Add("style", "text-align:left;");
						row.Columns.Add(column);
						var element = this.InitializeResourceTypeColumnP2GenDisplayResourceTypeElement(column, item, rowIdxResourcesGridDisplay);
						column.Elements.Add(element);
					}
					{
						var column = new MVCViewGridColumn(row) { Id = "grdResourcesGridDisplaytd_thResourceNameColumnDisplay", HeaderId = "grdResourcesGridDisplay_thResourceNameColumnDisplay" };
						column.Attributes.Add("style", "text-align:left;");
						row.Columns.Add(column);
						var element = this.InitializeResourceNameColumnP2GenDisplayResourceNameElement(column, item, rowIdxResourcesGridDisplay);
						column.Elements.Add(element);
					}
					return row;
				});
				// Binds the row creator to Model.Resources so one row is produced per child item
				// of that collection node.
				this._grdResourcesGridDisplay.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ResourceModelValueNode, ResourceModel>(Model.Resources, rowCreator);
				{
					// The node identifier named after the grid is assigned only when the resources
					// node is enabled, letting later requests map the grid back to
					// Model.Resources.
					var rootNodeEnabled = (this.Model.Resources.IsEnabled);
					if (!ReferenceEquals(Model.Resources, null) && rootNodeEnabled)
					{
						var nodeId = new MVCViewElementNodeIdentifier(Model.Resources);
						nodeId.Name = "grdResourcesGridDisplay";
						Model.Resources.NodeId = nodeId;
					}
				}
			}
		}
		/// <summary>
		/// Builds the reference span for a display-grid row from the item's Code; row 0 gets the id
		/// "tdReferenceColumnP2GenDisplay_spnReference_0", and Text stays null when the item or its
		/// code has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeReferenceColumnP2GenDisplayReferenceElement(MVCViewElement referenceColumnDisplayColumn, ResourceModelValueNode item, int rowIdxResourcesGridDisplay)
		{
			var result = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("tdReferenceColumnP2GenDisplay_spnReference_{0}", rowIdxResourcesGridDisplay),
				ParentElement = referenceColumnDisplayColumn,
				Text = (((item.HasValue && item.Value.Code.HasValue))
				? item.Value.Code
				: null)
			};
			// Same sentence-value serialization as for the name span: one entry per format value,
			// with a missing value written as an empty string.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<dynamic>();
				foreach (var value in (result.Text as StringFormatValueWrapper).Values)
				{
					sentenceValues.Add(new
							{
								value1 = string.Empty,
								value2 = value.HasValue ? value.Value : string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return result;
		}
    }
}
