/*
 * Builds the per-row view elements for the publishing-date and global-value columns of a supplier
 * annual purchasing plan grid. For the publishing date, a read-only date box and a "-" span are
 * both created, and their visibility delegates are exact opposites, so only one of them shows for
 * a given row. The global-value column gets a table with one row of three cells, and the numeric
 * cell holds a number box built by another method. Every Id embeds the row index so that ids stay
 * distinct across grid rows, and each child is handed its parent element.
 */
using System;
using System.Collections.Generic;
using System.Web.Configuration;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Ioc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControllerInjection;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Business;
using Fenlalio.CommonLibrary.Services.Contracts.Tasks.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Utils.Messages;
using Fenlalio.CommonLibrary.WebDeliveryEngine.Reporting.Jobs;

using DocumentManagerTemplateId = Fenlalio.CommonLibrary.MetaModels.DocumentReporting.Id;
using MenuId = AlneDex.BLTemplate.Mvc.App.Menus.BLTemplateMenuId;
using Resource = AlneDex.BLTemplate.Mvc.App.Resources.ModuleLocalizer;
using ToolbarId = AlneDex.BLTemplate.Mvc.App.Toolbars.BLTemplateCommonToolbarId;
using AccessPermissionsConstants = AlneDex.BLTemplate.Mvc.App.BLTemplateAccessPermissionConstants;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel>
    {
        
        /// <summary>
        /// For row 3, Id and Name become "dtbGridAppPublishingDateBox1_3". IsVisible is a delegate,
        /// so it is evaluated when read rather than here, and it follows the row's PublishingDate
        /// at that moment.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox InitializeGridAppPublishingDateBox1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAppColumnPublishingDateColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            // One empty-text wrapper instance serves as both HelpText and Title, so the two always
            // show the same text.
            var concreteHelpTextW = new StringValueWrapper("");
            // IsEnabled is false, so the box only displays the date, and the DateOnly pattern
            // formats it without a time part.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.dtbGridAppPublishingDateBox1@")
            {
                Controller = this,
                Id = String.Format("dtbGridAppPublishingDateBox1_{0}", rowIdxGridAPP),
                Name = String.Format("dtbGridAppPublishingDateBox1_{0}", rowIdxGridAPP),
                ValueNode = () => item.Value.PublishingDate,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.PublishingDate !=
                    null && item.Value.PublishingDate.HasValue),
                IsEnabled = false,
                ParentElement = gridAppColumnPublishingDateColumn,
                HelpText = concreteHelpTextW,
                Title = concreteHelpTextW,
                Value = item.Value.PublishingDate,
                Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateOnly
            };
            // The model node is linked only when the row has a value, its PublishingDate node
            // exists and that node is enabled. In every other case NodeId is left unset.
            if (item.HasValue && item.Value.PublishingDate != null && item.Value.PublishingDate.IsEnabled)
            {
                // The identifier must be created before its Name is set and before it is copied to
                // the model node. Both the element and the model node then hold this same object.
                newElement.NodeId = new MVCViewElementNodeIdentifier(item.Value.PublishingDate);
                // The "_txt_" segment separates the node name from the element Id. For row 3 the
                // name is "dtbGridAppPublishingDateBox1_txt_3".
                newElement.NodeId.Name = String.Format("dtbGridAppPublishingDateBox1_txt_{0}", rowIdxGridAPP);
                item.Value.PublishingDate.NodeId=newElement.NodeId;
            }
            return newElement;
        }

        /// <summary>
        /// Builds the fallback span shown in the publishing-date column when the row has no date.
        /// Its visibility test is the exact negation of the date box's test.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppPublishingDateSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAppColumnPublishingDateColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            // This single "-" wrapper supplies HelpText, Title and Text, so the span's visible
            // text is "-".
            var concreteHelpTextW = new StringValueWrapper("-");
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAppPublishingDateSpan2@")
            {
                Controller = this,
                Id = String.Format("spnGridAppPublishingDateSpan2_{0}", rowIdxGridAPP),
                IsVisible = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    item.Value.PublishingDate == null || !item.Value.PublishingDate.HasValue)
                ),
                ParentElement = gridAppColumnPublishingDateColumn,
                HelpText = concreteHelpTextW,
                Title = concreteHelpTextW,
                Text = concreteHelpTextW
            };
            // This block runs only when Text is a StringFormatValueWrapper. Here Text is the
            // StringValueWrapper created above, so whether it runs depends on how those two types
            // relate.
            if (newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<object>();
                var tempElement = (newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                // Each format value becomes an entry with an empty Key, and a value without
                // HasValue becomes an empty string. For example, three values where the second is
                // missing yield entries whose values are first, "", third.
                foreach (var itemSentence in tempElement.Values)
                {
                    values.Add(new
                    {
                            Key=String.Empty,
                            Value = itemSentence.HasValue ? itemSentence.Value : String.Empty
                    });
                }
                // The list is serialized into the data-sentencevalues HTML attribute, which
                // carries the values with the rendered span.
                newElement.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return newElement;
        }

        /// <summary>
        /// The table is styled with "PriceColumn FloatRight". For row 3 its Id is
        /// "tdGridAppColumnGlobalValue_tblGlobalValueTable_3", and the row and cell ids below
        /// extend this prefix.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeGridAppColumnGlobalValueGlobalValueTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAppColumnGlobalValueColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
            {
                Controller = this,
                Id = String.Format("tdGridAppColumnGlobalValue_tblGlobalValueTable_{0}", rowIdxGridAPP),
                CssClass = "PriceColumn FloatRight",
                ParentElement = gridAppColumnGlobalValueColumn
            };
            // The collection must exist before Add is called. The single row is built with this
            // table as its parent.
            newElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childElement = InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowElement(newElement, item, rowIdxGridAPP);
            newElement.ChildElements.Add(childElement);
            return newElement;
        }

        /// <summary>
        /// The row Id appends "_trGlobalValueRow" to the table Id, giving
        /// "tdGridAppColumnGlobalValue_tblGlobalValueTable_3_trGlobalValueRow" for row 3.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("tdGridAppColumnGlobalValue_tblGlobalValueTable_{0}_trGlobalValueRow", rowIdxGridAPP),
                ParentElement = parent
            };
            // The cells are added in a fixed order: numeric, then currency, then no-data. Each
            // cell receives this row as its parent.
            newElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            var childElement = InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowNumericCellElement(newElement, item, rowIdxGridAPP);
            newElement.Cells.Add(childElement);
            var anotherChildElement = InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowCurrencyCellElement(newElement, item, rowIdxGridAPP);
            newElement.Cells.Add(anotherChildElement);
            var anotherChildElement2 = InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowNoDataCellElement(newElement, item, rowIdxGridAPP);
            newElement.Cells.Add(anotherChildElement2);
            return newElement;
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowNumericCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            // The Id appends "_tdNumericCell" to the row Id. A width of 98% leaves this cell
            // nearly the whole row width.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("tdGridAppColumnGlobalValue_tblGlobalValueTable_{0}_trGlobalValueRow_tdNumericCell", rowIdxGridAPP),
                Width = new System.Web.UI.WebControls.Unit("98%"),
                ParentElement = parent
            };
            // The cell's only child is the number box built by
            // InitializeGridAppGlobalValueNumBox1Element, which receives this cell as its parent
            // along with the same item and row index.
            newElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childElement = InitializeGridAppGlobalValueNumBox1Element(newElement, item, rowIdxGridAPP);
            newElement.ChildElements.Add(childElement);
            return newElement;
        }
        
    } 
    
} 
