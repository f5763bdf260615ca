/*
 * Builds the base rows of a flat tree that shows business item line map rows. Each row is driven
 * by a tag and a map model that is passed down to its children. The base row is shown expanded,
 * with no checkbox and outside the hierarchy. Its children are loaded from the database in pages
 * of 50, and the total comes from the tag's child line count. GetChildNodes asks the tag for the
 * models of the current page and hands them to the tree's row creator manager, together with this
 * creator and the same map model. ItemCellWidth gives text columns fixed pixel widths and numeric
 * columns a width taken from portal number settings.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common.Settings.Portals;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap {
		[global::System.SerializableAttribute()]
		public class BusinessItemLineMapBaseRowCreator : MVCViewFlatTreeRowCreator<BusinessItemLineMapTag>,
				IBusinessItemLineMapBaseRowCreator,
				IMVCViewFlatTreeInfiniteScrollComponent {
				#region fields		
		
				/// <summary>
				/// CSS class set on the content table that subclasses build, such as the chapter
				/// row's one-row table.
				/// </summary>
				public const string CONTENT_TABLE_CSS_CLASS = "BusinessItemLineMap";
		
				// Column width's constants definition
		
				private static Unit REFERENCE_WIDTH = new Unit(55, UnitType.Pixel);
                /// <summary>
                /// Fixed pixel widths for the text columns, returned by ItemCellWidth for the
                /// matching property types.
                /// </summary>
                private static Unit REQUEST_REFERENCE_WIDTH = new Unit(55, UnitType.Pixel);
		
				private static Unit DESCRIPTION_WIDTH = new Unit(175, UnitType.Pixel);
		
				private static Unit UNIT_WIDTH = new Unit(55, UnitType.Pixel);

                private static Unit LEADTIME_WIDTH = new Unit(80, UnitType.Pixel);

                private static Unit SUPPLIER_NOTES_WIDTH = new Unit(80, UnitType.Pixel);

				internal static Unit CHECK_ITEM_WIDTH = new Unit(20, UnitType.Pixel);
		
				protected static Unit DESCRIPTION_CONTENT_WIDTH = new Unit(95, UnitType.Percentage);

				#endregion fields
		
				#region properties
		
				/// <summary>
				/// Shared by this creator and the child creators that GetChildNodes makes. Supplies
				/// the decimal places and the business item configuration name.
				/// </summary>
				public BusinessItemLineMapModel MapModel { get; set; }
		
				#endregion properties
		
				#region methods
				/// <summary>
				/// Infinite scroll calls this to learn where the next batch starts, which is the
				/// tag's NextLineToGet.
				/// </summary>
				string IMVCViewFlatTreeInfiniteScrollComponent.GetNextBaseRowIdentifier() {
						return this.Tag.NextLineToGet;
				}
		
				/// <summary>
				/// Only drops the reference to the map model, since other creators hold the same
				/// model. Only the tag is disposed.
				/// </summary>
				public override void DisposeRowData() {
						this.MapModel = null;
						this.Tag.Dispose();
				}
		
				/// <summary>
				/// A row counts as having children when the tag has a first child identifier,
				/// whatever the child count is.
				/// </summary>
				public override bool HasChildNodes() {
						return this.Tag.FirstChildIdentifier.HasValue;
				}
		
				/// <summary>
				/// Subclasses call this first and then add their own styling, as the chapter row
				/// does with its CSS class.
				/// </summary>
				public override void ConfigureRow(MVCViewFlatTreeRow row) {
						base.ConfigureRow(row);
						row.Data.IsExpanded = BooleanValueWrapper.TRUE;
						row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
						row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
						row.Data.RenderAsChild = false;
				}
		
				public override void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData) {
						// Paging is done by the database, so each page of children is fetched on
						// demand rather than sliced from a loaded list.
						paginationData.PagingType = FlatTreePagingType.DB;
						paginationData.UsePaging = BooleanValueWrapper.TRUE;
				}
		
				public override void AddPaginationData(MVCViewPaginationElementData paginationData) {
						// Fixed page size of 50. For example, 120 child lines give pages of 50, 50
						// and 20.
						paginationData.PageSize = 50;
						paginationData.TotalRecordsCount = this.Tag.NumberOfChildLines.Value.Value;
				}
		
				public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData) {
						// The as-cast yields null when PagingData is some other type, and that
						// null is passed on to GetChildModels.
						MVCViewFlatTreeNumberedUIDData pagingData = rowData.PagingData as MVCViewFlatTreeNumberedUIDData;
		
						List<IMVCViewFlatTreeNode> childModels = BusinessItemLineMapTag.GetChildModels(this.Tag, this.MapModel, pagingData);
						// Passes this creator as the parent and the same map model, so every child
						// shares the model.
						return rowData.TreeData.RowCreatorManager.CreateRowCreator(childModels, this, this.MapModel);
				}

				public void AddFormulaTriggers(MVCViewElement element, string configurationUniqueName, string propertyName, string rowContextId) {
						// When the model has no decimal places set, totals fall back to 2 places
						// and intermediate values to 4.
						short totalsDecimalPlaces = this.MapModel.TotalsDecimalPlaces != null && this.MapModel.TotalsDecimalPlaces.HasValue ? this.MapModel.TotalsDecimalPlaces.Value.Value : Convert.ToInt16(2);
						short intermediumDecimalPlaces = this.MapModel.IntermediumDecimalPlaces != null && this.MapModel.IntermediumDecimalPlaces.HasValue ? this.MapModel.IntermediumDecimalPlaces.Value.Value : Convert.ToInt16(4);
						MVCViewElementUpdateFormulaJavascriptTrigger formulaUpdateTrigger = new MVCViewElementUpdateFormulaJavascriptTrigger(configurationUniqueName, propertyName, rowContextId, totalsDecimalPlaces, intermediumDecimalPlaces);

						// Hooked to OnChange, so editing the element recalculates the formula for
						// the row context with these precisions.
						element.OnChange.Add(formulaUpdateTrigger);
				}

				/// <summary>
				/// The first model assigned is kept. Later calls do nothing once MapModel is set.
				/// </summary>
				public void UpdateReferences(BusinessItemLineMapModel mapModel) {
						if (this.MapModel == null) {
								this.MapModel = mapModel;
						}
				}
		
				internal static Unit ItemCellWidth(PropertyTypeEnum propertyType) {
						switch (propertyType) {
								case PropertyTypeEnum.Reference:
										return REFERENCE_WIDTH;
								case PropertyTypeEnum.RequestReference:
										return REQUEST_REFERENCE_WIDTH;
								case PropertyTypeEnum.Description:
										return DESCRIPTION_WIDTH;
								case PropertyTypeEnum.Unit:
										return UNIT_WIDTH;
								case PropertyTypeEnum.DeliveryTime:
								    return LEADTIME_WIDTH;
                            case PropertyTypeEnum.SupplierNotes:
								    return SUPPLIER_NOTES_WIDTH;
                            // All numeric columns share one width, read from the portal's Currency
                            // number setting on every call.
                            case PropertyTypeEnum.Quantity:
                            case PropertyTypeEnum.Price:
                            case PropertyTypeEnum.Currency:
                            case PropertyTypeEnum.CurrencyMultiplier:
                            case PropertyTypeEnum.Rate:
                            case PropertyTypeEnum.VAT:
                            case PropertyTypeEnum.TotalPrice:
                            case PropertyTypeEnum.Discount:
                            case PropertyTypeEnum.DiscountValue:
                            case PropertyTypeEnum.NetPrice:
                            case PropertyTypeEnum.VATValue:
                            case PropertyTypeEnum.TotalPriceWithVAT:
                            case PropertyTypeEnum.Weight:
                            case PropertyTypeEnum.Volume:
                                PortalNumberSettingItem numberSetting = PortalSettingsCollection.GetNumberSettings(CommonSettings.PortalCode, NumberDataMask.Currency, true);
								return new Unit(numberSetting.Width, UnitType.Pixel);
								// Any other property type gets Unit.Empty, which leaves the cell
								// width unset.
								default:
										return Unit.Empty;
						}
				}
				#endregion methods
		}
}
