using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Bundling;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Json.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.ReferenceData.Mvc.Core.Models 	;
using Fenlalio.ReferenceData.Services.Contracts.Core 	;
using Fenlalio.ReferenceData.Mvc.Core 	;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Data;

using AlneDex.Services.CommunityService.Contracts;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Mvc.Community.ReferenceData.Models.Base;

using AlneDex.Mvc.Community.ReferenceData.Controllers;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	/// <summary>
	/// this class is generated! do not edit!!!
	/// </summary>
	public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<ReferenceDataEditModel>
	{
		public virtual void InitializeElementsGridElement()
		{
			//------[Validators]------
			if (this._grdElementsGrid == null)
			{
				//------[ElementDeclaration]------
				StringValueWrapper _helpTextwrp_0 = new StringValueWrapper("");
				this._grdElementsGrid = new MVCViewGrid("Community.ReferenceData.ReferenceDataEdit.grdElementsGrid");
				this._grdElementsGrid.Controller = this;
				this._grdElementsGrid.Id = "grdElementsGrid";
				{
					this._grdElementsGrid.ValueNode = () =>
					{
						return base.Model.CurrentReferenceDataList;
					};
				}
				this._grdElementsGrid.ParentElement = this._fdsReferenceDataElementsP2GenTblElementsTableTrRow1TdCell1;
				this._grdElementsGrid.HelpText = (IValueWrapper<string>)_helpTextwrp_0;
				this._grdElementsGrid.Title = (IValueWrapper<string>)_helpTextwrp_0;
				//------[ElementPropertiesInitialization]------

				this._grdElementsGrid.TableCssClass = "FenlalioGrid";
				this._grdElementsGrid.IsSelectable = false;
				//------[ElementChildsInitialization]------
				if (this.Model.CurrentReferenceDataList.Value != null)
				{
					MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(this.Model.CurrentReferenceDataList.Value.ChildNodesCount, this.Model.CurrentReferenceDataList.Value.HasMoreChildNodes, this._grdElementsGrid);
					paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginator.PostBackTrigger.AreaName = AREA_NAME;
					paginator.PostBackTrigger.ActionName = "ElementsGridGoToPage";
					paginator.PostBackTrigger.ControllerName = "ReferenceDataEdit";
					paginator.PageSize = int.Parse("10");
					this._grdElementsGrid.Paginators.Add(paginator);
					this._grdElementsGrid.ActivePaginator = paginator;
				}
				{
					MVCViewGridHeaderColumn hColumn = new MVCViewGridHeaderColumn(null);
					hColumn.Id = "grdElementsGrid_thSelectColumn";
					hColumn.Text = new StringValueWrapper(String.Empty);
					hColumn.DisplayOrderBy = false;
					this._grdElementsGrid.HeaderColumns.Add(hColumn);
				}
				{
					MVCViewGridHeaderColumn hColumn = new MVCViewGridHeaderColumn("Community.ReferenceData.ReferenceDataEdit.tdCodeColumn@");
					hColumn.Id = "grdElementsGrid_thCodeColumn";
					hColumn.Text = new StringValueWrapper("Code");
					hColumn.DisplayOrderBy = true;
					hColumn.OrderByButton = new MVCViewButton(null);
					hColumn.OrderByButton.CssClass = "OrderByButton";
					if (this.Model.ElementsGridSortOrder != null)
					{
						if (this.Model.ElementsGridSortOrder.HasValue)
						{
							if (this.Model.ElementsGridSortOrder.Value.Equals("ASC"))
							{
								hColumn.OrderByButton.CssClass = "OrderByButtonASC";
							}
							else if (this.Model.ElementsGridSortOrder.Value.Equals("DESC"))
							{
								hColumn.OrderByButton.CssClass = "OrderByButtonDESC";
							}
						}
					}
					hColumn.OrderByButton.Controller = this;
					hColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					{
						//------[Trigger]------ 
						MVCViewElementCallActionTrigger orderByButtonTrigger = new MVCViewElementCallActionTrigger();
						orderByButtonTrigger.AreaName = AREA_NAME;
						orderByButtonTrigger.ControllerName = "ReferenceDataEdit";
						orderByButtonTrigger.ActionName = "ElementsGridOrderBy";
						orderByButtonTrigger.UseAjax = true;
						orderByButtonTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
							new MVCViewArgument()
							{
								Name = "columnId",
								Value = new MVCViewLiteralArgumentValue() {Value = "CodeColumn"},
							},
						});
						hColumn.OrderByButton.OnClick.Add(orderByButtonTrigger);
					}
					this._grdElementsGrid.HeaderColumns.Add(hColumn);
				}
				{
					MVCViewGridHeaderColumn hColumn = new MVCViewGridHeaderColumn("Community.ReferenceData.ReferenceDataEdit.tdVersionColumn@");
					hColumn.Id = "grdElementsGrid_thVersionColumn";
					hColumn.Text = new StringValueWrapper("Version");
					hColumn.IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return object.Equals(base.Model.CurrentReferenceDataListType, ReferenceDataTypeDataContract.NORMAL);
					});
					hColumn.DisplayOrderBy = false;
					hColumn.Width = new Unit("15%");
					this._grdElementsGrid.HeaderColumns.Add(hColumn);
				}
				{
					MVCViewGridHeaderColumn hColumn = new MVCViewGridHeaderColumn("Community.ReferenceData.ReferenceDataEdit.tdNormColumn@");
					hColumn.Id = "grdElementsGrid_thNormColumn";
					hColumn.Text = new StringValueWrapper("Norm");
					hColumn.IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return object.Equals(base.Model.CurrentReferenceDataListType, ReferenceDataTypeDataContract.NORMAL);
					});
					hColumn.DisplayOrderBy = false;
					hColumn.Width = new Unit("15%");
					this._grdElementsGrid.HeaderColumns.Add(hColumn);
				}
				{
					MVCViewGridHeaderColumn hColumn = new MVCViewGridHeaderColumn("Community.ReferenceData.ReferenceDataEdit.tdNumericCodeColumn@");
					hColumn.Id = "grdElementsGrid_thNumericCodeColumn";
					hColumn.Text = new StringValueWrapper("Numeric Code");
					hColumn.IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return object.Equals(base.Model.CurrentReferenceDataListType.Value, ReferenceDataTypeDataContract.CURRENCY);
					});
					hColumn.DisplayOrderBy = false;
					this._grdElementsGrid.HeaderColumns.Add(hColumn);
				}

				{
					MVCViewGridHeaderColumn hColumn = new MVCViewGridHeaderColumn("Community.ReferenceData.ReferenceDataEdit.tdDescriptionColumn@");
					hColumn.Id = "grdElementsGrid_thDescriptionColumn";
					hColumn.Text = new StringValueWrapper("Description");
					hColumn.DisplayOrderBy = true;
					hColumn.OrderByButton = new MVCViewButton(null);
					hColumn.OrderByButton.CssClass = "OrderByButton";
					if (this.Model.ElementsGridSortOrder != null)
					{
						if (this.Model.ElementsGridSortOrder.HasValue)
						{
							if (this.Model.ElementsGridSortOrder.Value.Equals("ASC"))
							{
								hColumn.OrderByButton.CssClass = "OrderByButtonASC";
							}
							else if (this.Model.ElementsGridSortOrder.Value.Equals("DESC"))
							{
								hColumn.OrderByButton.CssClass = "OrderByButtonDESC";
							}
						}
					}
					hColumn.OrderByButton.Controller = this;
					hColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					{
						//------[Trigger]------ 
						MVCViewElementCallActionTrigger orderByButtonTrigger = new MVCViewElementCallActionTrigger();
						orderByButtonTrigger.AreaName = AREA_NAME;
						orderByButtonTrigger.ControllerName = "ReferenceDataEdit";
						orderByButtonTrigger.ActionName = "ElementsGridOrderBy";
						orderByButtonTrigger.UseAjax = true;
						orderByButtonTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
							new MVCViewArgument()
							{
								Name = "columnId",
								Value = new MVCViewLiteralArgumentValue() {Value = "DescriptionColumn"},
							},
						});
						hColumn.OrderByButton.OnClick.Add(orderByButtonTrigger);
					}
					this._grdElementsGrid.HeaderColumns.Add(hColumn);
				}
				{
					MVCViewGridHeaderColumn hColumn = new MVCViewGridHeaderColumn("Community.ReferenceData.ReferenceDataEdit.tdDecimalDigits@");
					hColumn.Id = "grdElementsGrid_thDecimalDigits";
					hColumn.Text = new StringValueWrapper("Dec. Digits");
					hColumn.IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return object.Equals(base.Model.CurrentReferenceDataListType.Value, ReferenceDataTypeDataContract.CURRENCY);
					});
					hColumn.DisplayOrderBy = false;
					hColumn.Width = new Unit("15%");
					this._grdElementsGrid.HeaderColumns.Add(hColumn);
				}

				{
					MVCViewGridHeaderColumn hColumn = new MVCViewGridHeaderColumn("Community.ReferenceData.ReferenceDataEdit.tdIsActiveColumn@");
					hColumn.Id = "grdElementsGrid_thIsActiveColumn";
					hColumn.Text = new StringValueWrapper("Active");
					hColumn.DisplayOrderBy = false;
					hColumn.Width = new Unit("15%");
					this._grdElementsGrid.HeaderColumns.Add(hColumn);
				}

				{
					MVCViewGridHeaderColumn hColumn = new MVCViewGridHeaderColumn(null);
					hColumn.Id = "grdElementsGrid_thEditColumn";
					hColumn.Text = new StringValueWrapper("");
					hColumn.DisplayOrderBy = false;
					hColumn.Width = new Unit("5%");
					this._grdElementsGrid.HeaderColumns.Add(hColumn);
				}


				this._grdElementsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<IReferenceDataModelValueNode, IReferenceDataModel>(this.Model.CurrentReferenceDataList,
					(rowIdxElementsGrid, item) =>
					{
						MVCViewGridRow col = new MVCViewGridRow(this._grdElementsGrid, rowIdxElementsGrid, null);
						col.Controller = this;
						col.IsVisible = this._grdElementsGrid.IsVisible;
						{
							MVCViewGridColumn vgcolumn = new MVCViewGridColumn(col, null);
							vgcolumn.Id = "grdElementsGridtd_thSelectColumn";
							vgcolumn.HeaderId = "grdElementsGrid_thSelectColumn";
							col.Columns.Add(vgcolumn);
							{
								MVCViewCheckBox elem = this.InitializeSelectCodeElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}

						}
						{
							MVCViewGridColumn vgcolumn = new MVCViewGridColumn(col, null);
							vgcolumn.Id = "grdElementsGridtd_thCodeColumn";
							vgcolumn.HeaderId = "grdElementsGrid_thCodeColumn";
							col.Columns.Add(vgcolumn);
							{
								MVCViewSpan elem = this.InitializeCodeColumnCodeElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}

						}
						{
							MVCViewGridColumn vgcolumn = new MVCViewGridColumn(col, null);
							vgcolumn.Id = "grdElementsGridtd_thVersionColumn";
							vgcolumn.HeaderId = "grdElementsGrid_thVersionColumn";
							vgcolumn.Width = new Unit("15%");
							vgcolumn.IsVisible = new DelegateValueWrapper<bool?>(() =>
							{
								return object.Equals(base.Model.CurrentReferenceDataListType, ReferenceDataTypeDataContract.NORMAL);
							});
							col.Columns.Add(vgcolumn);
							{
								MVCViewSpan elem = this.InitializeVersionColumnVersionElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}

						}
						{
							MVCViewGridColumn vgcolumn = new MVCViewGridColumn(col, null);
							vgcolumn.Id = "grdElementsGridtd_thNormColumn";
							vgcolumn.HeaderId = "grdElementsGrid_thNormColumn";
							vgcolumn.Width = new Unit("15%");
							vgcolumn.IsVisible = new DelegateValueWrapper<bool?>(() =>
							{
								return object.Equals(base.Model.CurrentReferenceDataListType, ReferenceDataTypeDataContract.NORMAL);
							});
							col.Columns.Add(vgcolumn);
							{
								MVCViewSpan elem = this.InitializeNormColumnNormElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}

						}
						{
							MVCViewGridColumn vgcolumn = new MVCViewGridColumn(col, null);
							vgcolumn.Id = "grdElementsGridtd_thNumericCodeColumn";
							vgcolumn.HeaderId = "grdElementsGrid_thNumericCodeColumn";
							vgcolumn.IsVisible = new DelegateValueWrapper<bool?>(() =>
							{
								return object.Equals(base.Model.CurrentReferenceDataListType.Value, ReferenceDataTypeDataContract.CURRENCY);
							});
							col.Columns.Add(vgcolumn);
							{
								MVCViewSpan elem = this.InitializeNumericCodeElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}

						}

						{
							MVCViewGridColumn vgcolumn = new MVCViewGridColumn(col, null);
							vgcolumn.Id = "grdElementsGridtd_thDescriptionColumn";
							vgcolumn.HeaderId = "grdElementsGrid_thDescriptionColumn";
							col.Columns.Add(vgcolumn);
							{
								MVCViewSpan elem = this.InitializeDescriptionColumnDescriptionElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}

						}
						{
							MVCViewGridColumn vgcolumn = new MVCViewGridColumn(col, null);
							vgcolumn.Id = "grdElementsGridtd_thDecimalDigits";
							vgcolumn.HeaderId = "grdElementsGrid_thDecimalDigits";
							vgcolumn.Width = new Unit("15%");
							vgcolumn.IsVisible = new DelegateValueWrapper<bool?>(() =>
							{
								return object.Equals(base.Model.CurrentReferenceDataListType.Value, ReferenceDataTypeDataContract.CURRENCY);
							});
							col.Columns.Add(vgcolumn);
							{
								MVCViewSpan elem = this.InitializeNumberOfDecimalDigitsElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}

						}

						{
							MVCViewGridColumn vgcolumn = new MVCViewGridColumn(col, null);
							vgcolumn.Id = "grdElementsGridtd_thIsActiveColumn";
							vgcolumn.HeaderId = "grdElementsGrid_thIsActiveColumn";
							vgcolumn.Width = new Unit("15%");
							col.Columns.Add(vgcolumn);
							{
								MVCViewCheckBox elem = this.InitializeIsActiveElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}

						}
						{
							MVCViewGridColumn vgcolumn = new MVCViewGridColumn(col, null);
							vgcolumn.Id = "grdElementsGridtd_thEditColumn";
							vgcolumn.HeaderId = "grdElementsGrid_thEditColumn";
							vgcolumn.Width = new Unit("5%");
							col.Columns.Add(vgcolumn);
							{
								MVCViewLink elem = this.InitializeEditTimeZoneElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}
							{
								MVCViewLink elem = this.InitializeEditCurrencyElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}
							{
								MVCViewLink elem = this.InitializeEditCommercialTermElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}
							{
								MVCViewLink elem = this.InitializeEditCultureElement(vgcolumn, item, rowIdxElementsGrid);
								vgcolumn.Elements.Add(elem);
							}

						}
						return col;
					});
				if (!ReferenceEquals(this.Model.CurrentReferenceDataList, null) && this.Model.CurrentReferenceDataList.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentReferenceDataList);
					identifier.Name = "grdElementsGrid";
					this.Model.CurrentReferenceDataList.NodeId = identifier;
				}
			}
		}
	}
}
