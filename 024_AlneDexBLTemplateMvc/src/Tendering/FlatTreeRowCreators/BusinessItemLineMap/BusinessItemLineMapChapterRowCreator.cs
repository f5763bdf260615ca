/*
 * Renders the chapter rows of the line map. The content cell becomes a one-row table holding a
 * reference cell, an empty outer reference cell, a description cell and a filler cell. Reference
 * and description elements come from the chapter properties of the business item configuration,
 * which is looked up in the cache by the map model's configuration name. They are built with a
 * data source set for procurement procedure documents, with decimal places copied from the map
 * model and both save flags turned off. Row setup reuses the base settings and adds a chapter CSS
 * class.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Caching;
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
		public class BusinessItemLineMapChapterRowCreator : BusinessItemLineMapBaseRowCreator {
				#region methods
				public override void AddContent(MVCViewTableCell contentCell) {
						base.AddContent(contentCell);
		
						MVCControllerBase controller = contentCell.Controller;
		
						// The configuration is fetched from the cache by name, and only its
						// chapter-level properties are used here.
						BusinessItemConfiguration businessItemConfig = AlneDex.Mvc.Marketplace.CacheManager.BusinessItemLibraryCacheManager.Instance.Get(this.MapModel.BusinessItemConfigName.Value);
		
						List<PropertyTypeBase> properties = businessItemConfig.Properties.ChapterProperties.Items;
		
						ComparativeMapBusinessItemSetUpDataSource dataSource = new ComparativeMapBusinessItemSetUpDataSource();
						dataSource.Document = AlneDex.BusinessItemLibrary.MVC.DocumentsType.ProcurementProcedureDocuments;
		
						// Decimal places are copied straight from the map model, with no fallback
						// to the 2 and 4 defaults that AddFormulaTriggers uses.
						dataSource.IntermediumDecimalPlaces.Value = this.MapModel.IntermediumDecimalPlaces.Value;
						dataSource.TotalsDecimalPlaces.Value = this.MapModel.TotalsDecimalPlaces.Value;
						dataSource.SaveBusinessItemLineValues.Value = false;
						dataSource.SavePriceListBusinessItemLineValues.Value = false;
		
						// drawing the reference column
		
		
						PropertyTypeBase referenceProperty = properties.Find((PropertyTypeBase prop) => { return prop.PropertyType == PropertyTypeEnum.Reference; });
						// The element is bound to the tag's model, so it shows that chapter's
						// reference value.
						MVCViewElement referenceElement = referenceProperty.CreateViewElement(this.Tag.Model, dataSource, true, controller);
						MVCViewTableCell referenceCell = new MVCViewTableCell(null) {
								Controller = controller,
								ChildElements = new MVCViewElementCollection<MVCViewElement> {referenceElement},
								Width = ItemCellWidth(PropertyTypeEnum.Reference)
						};
		
		
						// drawing the outterRef column
                        Unit outterReferenceWidth = ItemCellWidth(PropertyTypeEnum.RequestReference);
						// Keeps the request reference column's width but holds no element, so the
						// description stays in the third column.
						MVCViewTableCell outterReferenceCell = new MVCViewTableCell(null) {
								Controller = controller,
								ChildElements = new MVCViewElementCollection<MVCViewElement>(),
								Width = outterReferenceWidth
						};
		
				
						// drawing the description column
						PropertyTypeBase descriptionProperty = properties.Find((PropertyTypeBase prop) => { return prop.PropertyType == PropertyTypeEnum.Description; });
						MVCViewElement descriptionElement = descriptionProperty.CreateViewElement(this.Tag.Model, dataSource, true, controller);
						MVCViewTableCell descriptionCell = new MVCViewTableCell(null) {
								Controller = controller,
								ChildElements = new MVCViewElementCollection<MVCViewElement> {descriptionElement},
								Width = ItemCellWidth(PropertyTypeEnum.Description)
						};

						// Has no width, so it takes whatever table width the fixed columns leave.
						MVCViewTableCell emptyCell = new MVCViewTableCell(null) {
								Controller = controller,
								ChildElements = new MVCViewElementCollection<MVCViewElement>()
						};
		
		                // drawing the description buyer 
		                string contextId = String.Format("{0}_BUYER", this.Tag.GetClientSideIdentifier());
			
				        // The context id is the tag's client-side identifier with the suffix
				        // "_BUYER".
				        MVCViewTableRow row = new MVCViewTableRow(null) { Controller = contentCell.Controller, Cells = new MVCViewTableCellCollection(), ContextId = contextId };
					
						// The order of the cells sets the column order: reference, outer
						// reference, description, filler.
						row.Cells.Add(referenceCell);
						row.Cells.Add(outterReferenceCell);
						row.Cells.Add(descriptionCell);
						row.Cells.Add(emptyCell);

				        // A full-width table carrying the shared line map CSS class.
				        MVCViewTable contentTable = new MVCViewTable(null)
				        {
					        Controller = contentCell.Controller,
					        CssClass = CONTENT_TABLE_CSS_CLASS,
					        Width = new Unit("100%"),
					        Rows = new MVCViewTableRowCollection()
				        };
				        contentTable.Rows.Add(row);
				
						// Replaces whatever base.AddContent put into the cell, so only this table
						// is rendered.
						contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						contentCell.ChildElements.Add(contentTable);
				}
		
				public override void ConfigureRow(MVCViewFlatTreeRow row) {
						base.ConfigureRow(row);
						// Overwrites any CSS class the base set, adding the chapter-specific class
						// to the flat tree class.
						row.CssClass = "FltTr BusinessItemLineMapRowChapter";
				}
				#endregion methods
		}
}
