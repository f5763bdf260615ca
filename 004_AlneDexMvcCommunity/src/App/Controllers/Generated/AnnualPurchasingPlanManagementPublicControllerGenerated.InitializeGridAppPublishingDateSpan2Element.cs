/*
 * Builds the per-row view elements of a purchasing-plan results grid: the placeholder span for a
 * missing publishing date, and the nested table that shows the global value with its currency.
 * Container methods create their element, create an empty child or cell collection, call the next
 * Initialize method down with themselves as parent, and add the result, giving the chain table,
 * row, three cells, then a currency box or span. Ids are suffixed with rowIdxGridAPP so that
 * elements from different rows do not collide. Visibility is given as delegates over item.Value,
 * so it is computed when read, not when the element is built.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Layouts;
	using Fenlalio.CommonLibrary.MvcLib.ModelState;
	using Fenlalio.CommonLibrary.MvcLib.ModelState.Metadata;
	using Fenlalio.CommonLibrary.MvcLib.ServiceProxy;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MVCModels.Help;
	using Fenlalio.Receiver.Services.Contracts;
	using FundingProgram = Fenlalio.Receiver.Services.Contracts.FundingProgram;
	using AlneDex.CommonBusiness.Services.Contracts.Models;
	using AlneDex.Mvc.Community.App.Menus;
	using AlneDex.Mvc.Community.App.Models;
	using AlneDex.Mvc.Community.App;
	using AlneDex.Mvc.Community.App.Controllers;
	using AlneDex.Services.Community.Contracts.Models;
	using AlneDex.Services.Community.Contracts;

   /// <summary>
   /// AnnualPurchasingPlanManagementPublic Controller
   /// </summary>
   [Serializable]
   public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
   {
      public virtual MVCViewSpan InitializeGridAppPublishingDateSpan2Element(MVCViewElement gridAppColumnPublishingDateColumn, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, Int32 rowIdxGridAPP)
      {
         // The same constant goes to the span of every row, so only the Id tells rows apart.
         const string hashCode = "Community.App.AnnualPurchasingPlanManagementPublic.spnGridAppPublishingDateSpan2@";

         // One "-" wrapper instance is shared by help text, title and text, so the span renders a
         // dash.
         var emptyStringWrapper = new StringValueWrapper("-");

         var item_spnGridAppPublishingDateSpan2 = new MVCViewSpan(hashCode)
         {
            Controller = this,

            Id = $"spnGridAppPublishingDateSpan2_{rowIdxGridAPP}",
            IsVisible = new DelegateValueWrapper<bool?>(() =>  item.Value.PublishingDate == null || !item.Value.PublishingDate.HasValue ? true : false),
            ParentElement = gridAppColumnPublishingDateColumn,

            HelpText = emptyStringWrapper,
            Title = emptyStringWrapper,
            Text = emptyStringWrapper
         };



         // This block runs only when Text is a StringFormatValueWrapper. It copies each format
         // value into a list, using an empty string where a value has none, and serializes the
         // list into the data-sentencevalues HTML attribute.
         if( item_spnGridAppPublishingDateSpan2.Text is StringFormatValueWrapper )
         {
            var sentenceValues = new List<object>();
            var format = item_spnGridAppPublishingDateSpan2.Text as StringFormatValueWrapper;

            foreach( var sentence in format.Values )
                sentenceValues.Add( new {WrapperType = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty} );

            item_spnGridAppPublishingDateSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( sentenceValues );
         }



         return item_spnGridAppPublishingDateSpan2;
      }
      /// <summary>
      /// Builds the right-floated table that holds the global value of one grid row; its single row
      /// comes from the row builder below.
      /// </summary>
      public virtual MVCViewTable InitializeGridAppColumnGlobalValueGlobalValueTableElement(MVCViewElement gridAppColumnGlobalValueColumn, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, Int32 rowIdxGridAPP)
      {
         var item_tblGlobalValueTable = new MVCViewTable()
         {
            Controller = this,

            Id = $"tdGridAppColumnGlobalValue_tblGlobalValueTable_{rowIdxGridAPP}",
            CssClass = "PriceColumn FloatRight",
            ParentElement = gridAppColumnGlobalValueColumn
         };

         // The collection must exist before Add is called, because the initializer does not create
         // it.
         item_tblGlobalValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         var item_trGlobalValueRow = this.InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowElement( item_tblGlobalValueTable, item, rowIdxGridAPP );
         item_tblGlobalValueTable.ChildElements.Add( item_trGlobalValueRow );



         return item_tblGlobalValueTable;
      }
      /// <summary>
      /// Builds the table's only row. Its three cells are added in a fixed order, numeric,
      /// currency, then no-data, and that Add order is the order they appear in.
      /// </summary>
      public virtual MVCViewTableRow InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowElement(MVCViewElement parent, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, Int32 rowIdxGridAPP)
      {
         var item_trGlobalValueRow = new MVCViewTableRow()
         {
            Controller = this,

            Id = $"tdGridAppColumnGlobalValue_tblGlobalValueTable_{rowIdxGridAPP}_trGlobalValueRow", 
            ParentElement = parent
         };

         // Cell widths of 98%, 1% and 1%, set in the cell builders, give almost all the row to the
         // number and keep the currency and no-data cells narrow.
         item_trGlobalValueRow.Cells = new MVCViewTableCellCollection();
         var item_tdNumericCell = this.InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowNumericCellElement( item_trGlobalValueRow, item, rowIdxGridAPP );
         item_trGlobalValueRow.Cells.Add( item_tdNumericCell );

         var item_tdCurrencyCell = this.InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowCurrencyCellElement( item_trGlobalValueRow, item, rowIdxGridAPP );
         item_trGlobalValueRow.Cells.Add( item_tdCurrencyCell );

         var item_tdNoDataCell = this.InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowNoDataCellElement( item_trGlobalValueRow, item, rowIdxGridAPP );
         item_trGlobalValueRow.Cells.Add( item_tdNoDataCell );



         return item_trGlobalValueRow;
      }
      /// <summary>
      /// The wide cell that holds the read-only currency box for the global value.
      /// </summary>
      public virtual MVCViewTableCell InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowNumericCellElement(MVCViewElement parent, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, Int32 rowIdxGridAPP)
      {
         var item_tdNumericCell = new MVCViewTableCell()
         {
            Controller = this,

            Id = $"tdGridAppColumnGlobalValue_tblGlobalValueTable_{rowIdxGridAPP}_trGlobalValueRow_tdNumericCell", 
            Width = new Unit( "98%" ), 
            ParentElement = parent
         };

         item_tdNumericCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         var item_cbxGridAppGlobalValueNumBox1 = this.InitializeGridAppGlobalValueNumBox1Element( item_tdNumericCell, item, rowIdxGridAPP );
         item_tdNumericCell.ChildElements.Add( item_cbxGridAppGlobalValueNumBox1 );



         return item_tdNumericCell;
      }
      /// <summary>
      /// Builds a disabled currency box bound to the row's GlobalValue, using its range and the
      /// row's decimal places.
      /// </summary>
      public virtual MvcViewCurrencyBox InitializeGridAppGlobalValueNumBox1Element(MVCViewElement parent, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, Int32 rowIdxGridAPP)
      {
         const string hashCode = "Community.App.AnnualPurchasingPlanManagementPublic.cbxGridAppGlobalValueNumBox1@";

         // An empty string is used for help text and title, unlike the "-" wrapper of the
         // publishing-date span.
         var emptyStringWrapper = new StringValueWrapper("");
         var item_cbxGridAppGlobalValueNumBox1 = new MvcViewCurrencyBox(hashCode)
         {
            Controller = this,

            Id = $"cbxGridAppGlobalValueNumBox1_{rowIdxGridAPP}", 
            Name = $"cbxGridAppGlobalValueNumBox1_{rowIdxGridAPP}",
            ValueNode = () => { return item.Value.GlobalValue; },
            CssClass = "FloatRightImportant",
            IsVisible = new DelegateValueWrapper<bool?>(() =>  item.Value.GlobalValue != null && item.Value.GlobalValue.HasValue ? true : false),
            IsEnabled = false,
            ParentElement = parent,

            HelpText = emptyStringWrapper, 
            Title = emptyStringWrapper
         };
         // Value is assigned with no null check on GlobalValue. The MinValue and MaxValue checks
         // that follow test GlobalValue for null before using it.
         item_cbxGridAppGlobalValueNumBox1.Value = item.Value.GlobalValue;
         // Min and max are copied only when the node defines them; otherwise the box keeps
         // whatever limits it already has.
         if( item.Value.GlobalValue != null && item.Value.GlobalValue.MinValue != null && item.Value.GlobalValue.MinValue.HasValue )
            item_cbxGridAppGlobalValueNumBox1.MinValue = item.Value.GlobalValue.MinValue;
         if( item.Value.GlobalValue != null && item.Value.GlobalValue.MaxValue != null && item.Value.GlobalValue.MaxValue.HasValue )
            item_cbxGridAppGlobalValueNumBox1.MaxValue = item.Value.GlobalValue.MaxValue;
         // The digit count comes from the row's DecimalPlaces, and FixedDecimalDigits set to true
         // keeps that count of decimals.
         item_cbxGridAppGlobalValueNumBox1.DecimalDigits = item.Value.DecimalPlaces;
         item_cbxGridAppGlobalValueNumBox1.FixedDecimalDigits = new BooleanValueWrapper( true );

         // The node identifier is attached only when the item has a value and GlobalValue exists
         // and is enabled. It carries the same name as the box's Name, which links the model node
         // to this input. The box itself is still created with IsEnabled false.
         if( item.HasValue && item.Value.GlobalValue != null && item.Value.GlobalValue.IsEnabled )
         {
             var item_cbxGridAppGlobalValueNumBox1NodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.GlobalValue);
             item_cbxGridAppGlobalValueNumBox1NodeIdentifier.Name = $"cbxGridAppGlobalValueNumBox1_{rowIdxGridAPP}";
             item.Value.GlobalValue.NodeId = item_cbxGridAppGlobalValueNumBox1NodeIdentifier; 
         }

         return item_cbxGridAppGlobalValueNumBox1;
      }
      /// <summary>
      /// The narrow cell that holds the currency code span.
      /// </summary>
      public virtual MVCViewTableCell InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowCurrencyCellElement(MVCViewElement parent, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, Int32 rowIdxGridAPP)
      {
         var item_tdCurrencyCell = new MVCViewTableCell()
         {
            Controller = this,

            Id = $"tdGridAppColumnGlobalValue_tblGlobalValueTable_{rowIdxGridAPP}_trGlobalValueRow_tdCurrencyCell", 
            Width = new Unit( "1%" ), 
            ParentElement = parent
         };

         item_tdCurrencyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         var item_spnGridAppGlobalValueCurrencySpan1 = this.InitializeGridAppGlobalValueCurrencySpan1Element( item_tdCurrencyCell, item, rowIdxGridAPP );
         item_tdCurrencyCell.ChildElements.Add( item_spnGridAppGlobalValueCurrencySpan1 );



         return item_tdCurrencyCell;
      }
      /// <summary>
      /// Builds the span that shows the row's currency code just after the number, with left
      /// padding from its CSS class.
      /// </summary>
      public virtual MVCViewSpan InitializeGridAppGlobalValueCurrencySpan1Element(MVCViewElement parent, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, Int32 rowIdxGridAPP)
      {
         var item_spnGridAppGlobalValueCurrencySpan1 = new MVCViewSpan()
         {
            Controller = this,

            Id = $"spnGridAppGlobalValueCurrencySpan1_{rowIdxGridAPP}", 
            CssClass = "PaddingLeft3",
            IsVisible = new DelegateValueWrapper<bool?>(() =>  item.Value.GlobalValue != null && item.Value.GlobalValue.HasValue ? true : false),
            ParentElement = parent
         };

         // Text joins a literal space with CurrencyCode. For a code of "EUR" the span reads "
         // EUR", which separates it from the number.
         item_spnGridAppGlobalValueCurrencySpan1.Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[] { new StringValueWrapper( " " ), item.Value.CurrencyCode } ) };
         // Same serialization as in the publishing-date span: it runs only when Text is a
         // StringFormatValueWrapper, and writes each value, or an empty string where a value has
         // none, to data-sentencevalues.
         if( item_spnGridAppGlobalValueCurrencySpan1.Text is StringFormatValueWrapper )
         {
            var sentenceValues = new List<object>();
            var format = item_spnGridAppGlobalValueCurrencySpan1.Text as StringFormatValueWrapper;

            foreach( var sentence in format.Values )
                sentenceValues.Add( new {WrapperType = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty} );

            item_spnGridAppGlobalValueCurrencySpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( sentenceValues );
         }



         return item_spnGridAppGlobalValueCurrencySpan1;
      }
      /// <summary>
      /// The last narrow cell of the row. Its only child is the element returned by
      /// InitializeGridAppGlobalValueSpan2Element for the same item and row index.
      /// </summary>
      public virtual MVCViewTableCell InitializeGridAppColumnGlobalValueGlobalValueTableGlobalValueRowNoDataCellElement(MVCViewElement parent, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, Int32 rowIdxGridAPP)
      {
         var item_tdNoDataCell = new MVCViewTableCell()
         {
            Controller = this,

            Id = $"tdGridAppColumnGlobalValue_tblGlobalValueTable_{rowIdxGridAPP}_trGlobalValueRow_tdNoDataCell", 
            Width = new Unit( "1%" ), 
            ParentElement = parent
         };

         // As in the other cells, the child collection is created here before the single child is
         // added.
         item_tdNoDataCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         var item_spnGridAppGlobalValueSpan2 = this.InitializeGridAppGlobalValueSpan2Element( item_tdNoDataCell, item, rowIdxGridAPP );
         item_tdNoDataCell.ChildElements.Add( item_spnGridAppGlobalValueSpan2 );



         return item_tdNoDataCell;
      }
   }

}
