/*
 * Builds, for one row of the awarded-suppliers repeater, the third cell of the header table's
 * first row and the labels and spans it holds. The cell method calls each element initializer in
 * display order. It passes the new cell as parent, plus the row item and the row index, and adds
 * each returned element to the cell's children. The row index is formatted into every Id, so each
 * row's copies stay distinct. Elements about lots are shown only when the model's HasLots flag
 * equals true, checked through a delegate each time visibility is read rather than once at build
 * time. Every text element copies its format values into a data-sentencevalues attribute when its
 * text is a format wrapper.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Utilities;

using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using SE = AlneDex.BLTemplate.Services.Contracts;


using SV = AlneDex.BLTemplate.Mvc.Tendering.Views;

using nm = AlneDex.BLTemplate.Mvc.Tendering.Models;
using nc = AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using rm = Fenlalio.ReferenceData.Mvc.Models;
using nwd = AlneDex.ReferenceData.Mvc.Client.Models;

using diw = AlneDex.CommonBusiness.Mvc.Core;

using spm = AlneDex.CommonBusiness.Mvc.Core.Models;
using asdh = AlneDex.DataSheetManager;
using nma = AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using bsle = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using loc = Fenlalio.Translator.Services.Contracts.Entities;
using ssm = Fenlalio.BI.MvcLib;
using sgm = AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using vre = Fenlalio.ReferenceData.Mvc.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : nma.ProcedureDocumentControllerBase<nm.AwardEditModel>
    {		
        #region Render methods

        #region AwardedSuppliersContractsHeaderTable Cell[3] methods

        /// <summary>
        /// Initializes tdCell3 cell in Row[1] in table tblAwardedSuppliersContractsHeaderTable in Repeater rptAwardedSuppliersContracts template.
        /// </summary>
        /// <returns>Instance of initialized cell.</returns>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsHeaderTableRow1Cell3Element(MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item,int rowIdxAwardedSuppliersRepeater)
        {            
			// The Id embeds the repeater row index, e.g. row 2 gives
			// "tblAwardedSuppliersContractsHeaderTable_2_trRow1_tdCell3". Child elements build
			// their own Ids from the same index. The cell is right-aligned, takes 30% width and
			// spans two columns.
			var cell = new MVCViewTableCell(null) { 
             Controller = this, 
			     Id = String.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1_tdCell3", rowIdxAwardedSuppliersRepeater), 
			     CssClass = "TextAlignRight", 
			     Width = new System.Web.UI.WebControls.Unit("30%"),
			      ParentElement = parent
			, ColumnSpan = new IntValueWrapper(2)
        	};

            // The collection must exist before the Add calls below. The order of the Add calls is
            // the order of the children: lots label, lots count, separator, total-items label,
            // total-items value, separator, total-award label, then the currency box for the total
            // price.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            		MVCViewLabel cellASCHeaderLotsNumberLabelElement = InitializeASCHeaderLotsNumberLabelElement(cell, item,rowIdxAwardedSuppliersRepeater);
			cell.ChildElements.Add(cellASCHeaderLotsNumberLabelElement);
			MVCViewSpan cellASCHeaderLotsNumberSpanElement = InitializeASCHeaderLotsNumberSpanElement(cell, item,rowIdxAwardedSuppliersRepeater);
			cell.ChildElements.Add(cellASCHeaderLotsNumberSpanElement);
			MVCViewSpan cellASCHeaderLotsNumberSeparatorElement = InitializeAwardedSuppliersContractsHeaderTableRow1Cell3ASCHeaderLotsNumberSeparatorElement(cell, item,rowIdxAwardedSuppliersRepeater);
			cell.ChildElements.Add(cellASCHeaderLotsNumberSeparatorElement);
			MVCViewLabel cellASCHeaderTotalItemsLabelElement = InitializeASCHeaderTotalItemsLabelElement(cell, item,rowIdxAwardedSuppliersRepeater);
			cell.ChildElements.Add(cellASCHeaderTotalItemsLabelElement);
			MVCViewSpan cellASCHeaderTotalItemsSpanElement = InitializeASCHeaderTotalItemsSpanElement(cell, item,rowIdxAwardedSuppliersRepeater);
			cell.ChildElements.Add(cellASCHeaderTotalItemsSpanElement);
			MVCViewSpan cellASCHeaderTotalItemsSeparatorElement = InitializeAwardedSuppliersContractsHeaderTableRow1Cell3ASCHeaderTotalItemsSeparatorElement(cell, item,rowIdxAwardedSuppliersRepeater);
			cell.ChildElements.Add(cellASCHeaderTotalItemsSeparatorElement);
			MVCViewLabel cellASCHeaderTotalAwardLabelElement = InitializeASCHeaderTotalAwardLabelElement(cell, item,rowIdxAwardedSuppliersRepeater);
			cell.ChildElements.Add(cellASCHeaderTotalAwardLabelElement);
			MvcViewCurrencyBox cellAwardTotalPriceElement = InitializeAwardedSuppliersContractsHeaderTableRow1Cell3AwardTotalPriceElement(cell, item,rowIdxAwardedSuppliersRepeater);
			cell.ChildElements.Add(cellAwardTotalPriceElement);


            cell.ColumnSpan = new IntValueWrapper(2);
            return cell;
        }

        #endregion

        #region ASCHeaderLotsNumberLabel Label[1] methods

        /// <summary>
        /// Initializes lblASCHeaderLotsNumberLabel label in Cell[3] in containing template.
        /// </summary>
        /// <returns>Instance of initialized element.</returns>
        public virtual MVCViewLabel InitializeASCHeaderLotsNumberLabelElement(MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item,int rowIdxAwardedSuppliersRepeater)
        {
            // One wrapper instance serves as HelpText, Title and Text, so all three show the same
            // sentence.
            var sentenceDictionary = new StringValueWrapper("Number of Lots: ");
	       var label = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblASCHeaderLotsNumberLabel@")
       	{
       	     Controller = this,
		     Id = String.Format("lblASCHeaderLotsNumberLabel_{0}", rowIdxAwardedSuppliersRepeater), 
		     IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.HasLots.Value.Value, true); }), 
		     ParentElement = parent,HelpText = sentenceDictionary, Title = sentenceDictionary, Text = sentenceDictionary
        	};

	       // When the text is a format wrapper, each of its values becomes an entry with an empty
	       // LangId and the value itself. The list is serialized into an HTML attribute on the
	       // element.
	       if(label.Text is StringFormatValueWrapper)
		    {
			   var argList = new List<object>();
			   var sentenceValue = label.Text as StringFormatValueWrapper;
			   foreach(var value in sentenceValue.Values)
			   {
				  // A value that has none is written as an empty string, so the list keeps one
				  // entry per format value in the same order.
				  argList.Add(new
				  { 
					 LangId = String.Empty,
					 Value = value.HasValue ? value.Value : String.Empty
				  });
			   }
			   label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argList);
		    }

             return label;
        }

        #endregion

        #region ASCHeaderLotsNumberSpan Span[1] methods

        /// <summary>
        /// Initializes spnASCHeaderLotsNumberSpan span in Cell[3] in containing template.
        /// </summary>
        /// <returns>Instance of initialized element.</returns>
        public virtual MVCViewSpan InitializeASCHeaderLotsNumberSpanElement(MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item,int rowIdxAwardedSuppliersRepeater)
        {
	       // ValueNode is a delegate, so the LotCount node is fetched from the row item each time
	       // it is asked for, not copied at build time.
	       var span = new MVCViewSpan(null) { Controller = this, Id = String.Format("spnASCHeaderLotsNumberSpan_{0}", rowIdxAwardedSuppliersRepeater)
                  , ValueNode = () => { return item.Value.LotCount; }
		     , IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.HasLots.Value.Value, true); })
		     , ParentElement = parent};

            // The span gets the LotCount node as its text only when the row item has a value and
            // LotCount itself has a value. Otherwise the text is null.
            span.Text = item.HasValue && item.Value.LotCount.HasValue ? item.Value.LotCount : null;

		// With a null text the type test fails and no data-sentencevalues attribute is added.
		if(span.Text is StringFormatValueWrapper)
		{
			var argList = new List<object>();
			var sentenceValue = span.Text as StringFormatValueWrapper;
			foreach(var value in sentenceValue.Values)
			{
				argList.Add(new
				{ 
					LangId = String.Empty,
					Value = value.HasValue ? value.Value : String.Empty
				});
			}
			span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argList);
		}


            // When the LotCount node exists and is enabled, it is given a node identifier named
            // with the same string as the span's Id, e.g. "spnASCHeaderLotsNumberSpan_0" for row
            // 0. This ties the model node to this element. The test checks only that LotCount is
            // not null, so an enabled node without a value still gets an identifier.
            if (item.HasValue && item.Value.LotCount!=null && item.Value.LotCount.IsEnabled)
            {
                var nodeIdentifierspnASCHeaderLotsNumberSpan = new MVCViewElementNodeIdentifier(item.Value.LotCount);
                nodeIdentifierspnASCHeaderLotsNumberSpan.Name = String.Format("spnASCHeaderLotsNumberSpan_{0}", rowIdxAwardedSuppliersRepeater);
                item.Value.LotCount.NodeId = nodeIdentifierspnASCHeaderLotsNumberSpan;
            } 
            return span;
        }

        #endregion

        #region ASCHeaderLotsNumberSeparator Span[3] methods

        /// <summary>
        /// Initializes spnASCHeaderLotsNumberSeparator span in Cell[3] in containing template.
        /// </summary>
        /// <returns>Instance of initialized element.</returns>
        public virtual MVCViewSpan InitializeAwardedSuppliersContractsHeaderTableRow1Cell3ASCHeaderLotsNumberSeparatorElement(MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item,int rowIdxAwardedSuppliersRepeater)
        {

	       // The Id is the cell's Id plus a suffix, so each row's separator is unique. It shares
	       // the HasLots visibility rule, so the separator disappears along with the lot count it
	       // follows.
	       var span = new MVCViewSpan(null) { Controller = this, Id = String.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1_tdCell3_spnASCHeaderLotsNumberSeparator", rowIdxAwardedSuppliersRepeater)
                  , CssClass = "InboxSeparator GrayFont SmallerText"
		     , IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.HasLots.Value.Value, true); })
		     , ParentElement = parent};

            // A literal pipe character, used as a plain text wrapper with no format values.
            span.Text = new StringValueWrapper("|");

		if(span.Text is StringFormatValueWrapper)
		{
			var argList = new List<object>();
			var sentenceValue = span.Text as StringFormatValueWrapper;
			foreach(var value in sentenceValue.Values)
			{
				argList.Add(new
				{ 
					LangId = String.Empty,
					Value = value.HasValue ? value.Value : String.Empty
				});
			}
			span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argList);
		}


            return span;
        }

        #endregion

        #region ASCHeaderTotalItemsLabel Label[5] methods

        /// <summary>
        /// Initializes lblASCHeaderTotalItemsLabel label in Cell[3] in containing template.
        /// </summary>
        /// <returns>Instance of initialized element.</returns>
        public virtual MVCViewLabel InitializeASCHeaderTotalItemsLabelElement(MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item,int rowIdxAwardedSuppliersRepeater)
        {
            // Unlike the lots label, this label sets no IsVisible, so it does not depend on
            // HasLots.
            var sentenceDictionary = new StringValueWrapper("Total Items: ");
	       var label = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblASCHeaderTotalItemsLabel@")
       	{
       	     Controller = this,
		     Id = String.Format("lblASCHeaderTotalItemsLabel_{0}", rowIdxAwardedSuppliersRepeater), 
		     ParentElement = parent,HelpText = sentenceDictionary, Title = sentenceDictionary, Text = sentenceDictionary
        	};

	       // Same attribute step as in the other elements: format values, with missing ones turned
	       // into empty strings, are serialized into data-sentencevalues only when the text is a
	       // format wrapper.
	       if(label.Text is StringFormatValueWrapper)
		    {
			   var argList = new List<object>();
			   var sentenceValue = label.Text as StringFormatValueWrapper;
			   foreach(var value in sentenceValue.Values)
			   {
				  argList.Add(new
				  { 
					 LangId = String.Empty,
					 Value = value.HasValue ? value.Value : String.Empty
				  });
			   }
			   label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argList);
		    }

             return label;
        }

        #endregion
        #endregion
    }
}
