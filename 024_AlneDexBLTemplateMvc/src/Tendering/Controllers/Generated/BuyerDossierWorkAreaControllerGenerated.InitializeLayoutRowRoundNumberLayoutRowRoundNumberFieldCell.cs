/*
 * Builds one widget row's part of an e-auction layout table as a tree of view elements. It covers
 * the round-number field cell, a "Start Date" row and an "Expected End Date" row, and each of
 * those rows holds a label cell and a field cell. Each initializer creates one element and sets
 * its Controller and ParentElement. Its Id embeds rowIdxWidgets, and the method returns the
 * element. The calling initializer then adds it to its own Cells or ChildElements collection, so
 * the tree is built top-down by nested calls. Values come from the shared Model
 * (AuctionRoundNumber, AuctionStartDate, TimeZoneCode). The start-date field also writes an
 * identifier back onto Model.AuctionStartDate.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Default controller generated for: BusinessLine.Tendering.BuyerDossierWorkArea
	/// </summary>
	public abstract partial class BuyerDossierWorkAreaControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
	{
        /// <summary>
        /// <para>Initializes
        /// (includes in parent) table-cell element:
        /// 'trWidgetEAuction_[$rowIdxWidgets]_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowRoundNumber_tdLayoutRowRoundNumberFieldCell'
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberLayoutRowRoundNumberFieldCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdLayoutRowRoundNumberFieldCell = null;
            // The row index replaces {0}, so rowIdxWidgets = 2 gives
            // "trWidgetEAuction_2_tdCell1_…_tdLayoutRowRoundNumberFieldCell", and repeated widget
            // rows get distinct ids. ParentElement only records the link; the caller adds this
            // cell to the parent's collection.
            tdLayoutRowRoundNumberFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowRoundNumber_tdLayoutRowRoundNumberFieldCell", rowIdxWidgets), ParentElement = parent};

            // The collection is created before the Add below so there is somewhere to append; this
            // cell ends up with exactly one child, the round-number span.
            tdLayoutRowRoundNumberFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
           // The new cell is passed as the parent, with the same item and row index, so the span's
           // Id extends this cell's Id with "_spnLayoutRowRoundNumberField".
           var spnLayoutRowRoundNumberField = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberLayoutRowRoundNumberFieldCellLayoutRowRoundNumberFieldElement(tdLayoutRowRoundNumberFieldCell, item, rowIdxWidgets);
							// The span is attached here rather than inside its initializer,
							// because the initializers only set ParentElement and never add
							// themselves.
							tdLayoutRowRoundNumberFieldCell.ChildElements.Add(spnLayoutRowRoundNumberField);

            
            return tdLayoutRowRoundNumberFieldCell;
        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) span element:
        /// 'trWidgetEAuction_[$rowIdxWidgets]_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowRoundNumber_tdLayoutRowRoundNumberFieldCell_spnLayoutRowRoundNumberField'
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberLayoutRowRoundNumberFieldCellLayoutRowRoundNumberFieldElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnLayoutRowRoundNumberField = null;
            // The Id follows the same pattern as the enclosing cell plus the span suffix, so
            // rowIdxWidgets = 0 yields
            // "trWidgetEAuction_0_…_tdLayoutRowRoundNumberFieldCell_spnLayoutRowRoundNumberField".
            spnLayoutRowRoundNumberField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null){Controller = this, Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowRoundNumber_tdLayoutRowRoundNumberFieldCell_spnLayoutRowRoundNumberField", rowIdxWidgets), ParentElement = parent};


            // Text is the model's AuctionRoundNumber node when HasValue is true and null
            // otherwise, cast to IValueWrapper<string>. When the round number has no value, Text
            // is null, the type test below is false for null, and the span carries no
            // data-sentencevalues attribute.
            spnLayoutRowRoundNumberField.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)((Model.AuctionRoundNumber.HasValue==true)?Model.AuctionRoundNumber:null);
            // Only a StringFormatValueWrapper exposes format values, so the attribute export runs
            // just for that runtime type of Text.
            if (spnLayoutRowRoundNumberField.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Anonymous Key/Value objects are collected here in the same order as the
                // wrapper's Values.
                var spnLayoutRowRoundNumberFieldTextSpnLayoutRowRoundNumberFieldTextSentenceValues = new List<object>();
                var spnLayoutRowRoundNumberFieldTextSentenceValuesString = spnLayoutRowRoundNumberField.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var spnLayoutRowRoundNumberFieldTextSentenceValuesStringValue in spnLayoutRowRoundNumberFieldTextSentenceValuesString.Values)
                {
                    // Each format value becomes a pair with an empty Key, and a value lacking
                    // HasValue becomes an empty string. For example, values "3" and an unset one
                    // give [{Key:"",Value:"3"},{Key:"",Value:""}].
                    spnLayoutRowRoundNumberFieldTextSpnLayoutRowRoundNumberFieldTextSentenceValues.Add(new {Key=string.Empty, Value=spnLayoutRowRoundNumberFieldTextSentenceValuesStringValue.HasValue ?  spnLayoutRowRoundNumberFieldTextSentenceValuesStringValue.Value : string.Empty});
                }
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored under
                // "data-sentencevalues", which puts the sentence arguments into the rendered
                // markup.
                spnLayoutRowRoundNumberField.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnLayoutRowRoundNumberFieldTextSpnLayoutRowRoundNumberFieldTextSentenceValues);
            }

            
            return spnLayoutRowRoundNumberField;
        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) table-row element:
        /// 'trWidgetEAuction_[$rowIdxWidgets]_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowStartDate'
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStartDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trLayoutRowStartDate = null;
            // The row Id ends in "_trLayoutRowStartDate" and shares the widget-row prefix with the
            // cells it will contain.
            trLayoutRowStartDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this, Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowStartDate", rowIdxWidgets), ParentElement = parent};

  
            // Cells must exist before the two Add calls below, and it is replaced with a new empty
            // collection on each call.
            trLayoutRowStartDate.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            {	
				// The label cell is built first and added first, so it precedes the field cell in
				// Cells. The surrounding braces only limit the scope of the local.
				var tdLayoutRowStartDateLabelCell = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStartDateLayoutRowStartDateLabelCellElement(trLayoutRowStartDate, item, rowIdxWidgets);
				trLayoutRowStartDate.Cells.Add(tdLayoutRowStartDateLabelCell);
			}
            
            {	
				// The field cell is built second and appended after the label cell, which gives
				// the label–value order of the row.
				var tdLayoutRowStartDateFieldCell = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStartDateLayoutRowStartDateFieldCellElement(trLayoutRowStartDate, item, rowIdxWidgets);
				trLayoutRowStartDate.Cells.Add(tdLayoutRowStartDateFieldCell);
			}
            return trLayoutRowStartDate;

        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) table-cell element:
        /// 'trWidgetEAuction_[$rowIdxWidgets]_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowStartDate_tdLayoutRowStartDateLabelCell'
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStartDateLayoutRowStartDateLabelCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdLayoutRowStartDateLabelCell = null;
            // The Id is the row's Id plus "_tdLayoutRowStartDateLabelCell", for example
            // "trWidgetEAuction_1_…_trLayoutRowStartDate_tdLayoutRowStartDateLabelCell" for row 1.
            tdLayoutRowStartDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowStartDate_tdLayoutRowStartDateLabelCell", rowIdxWidgets), ParentElement = parent};

            tdLayoutRowStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
           // The label span gets its own short Id pattern rather than extending this cell's Id,
           // but it still receives the cell as parent.
           var spnStartDateGen = InitializeStartDateGenElement(tdLayoutRowStartDateLabelCell, item, rowIdxWidgets);
							tdLayoutRowStartDateLabelCell.ChildElements.Add(spnStartDateGen);

            
            return tdLayoutRowStartDateLabelCell;
        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) label element:
        /// 'BusinessLine.Tendering.BuyerDossierWorkArea.spnStartDateGen@'
        /// with text, help text and title "Start Date", style bold.
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeStartDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance holding "Start Date" is shared by HelpText, Title and Text, so
            // all three refer to the same object.
            var helptextSpnStartDateGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Date");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnStartDateGen = null;
            // The Id is "spnStartDateGen_" plus the row index (for example "spnStartDateGen_0"),
            // and CssClass "Bold" gives the label its bold style.
            spnStartDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnStartDateGen@"){Controller = this, Id = String.Format("spnStartDateGen_{0}", rowIdxWidgets), CssClass = "Bold", ParentElement = parent, HelpText = helptextSpnStartDateGen, Title = helptextSpnStartDateGen};


            
			// Text is assigned after construction, from the same wrapper used for HelpText and
			// Title.
			spnStartDateGen.Text = helptextSpnStartDateGen;
			// Text holds a StringValueWrapper here, so this branch is taken only if that type is,
			// or derives from, StringFormatValueWrapper. Otherwise the label has no
			// data-sentencevalues attribute.
			if (spnStartDateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var spnStartDateGenTextSpnStartDateGenTextSentenceValues = new List<object>();
                var spnStartDateGenTextSentenceValuesString = spnStartDateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var spnStartDateGenTextSentenceValuesStringValue in spnStartDateGenTextSentenceValuesString.Values)
                {
                    // Each value is mapped the same way as for the round-number span, with an
                    // empty Key and an empty string for a value without HasValue.
                    spnStartDateGenTextSpnStartDateGenTextSentenceValues.Add(new {Key=string.Empty, Value=spnStartDateGenTextSentenceValuesStringValue.HasValue ?  spnStartDateGenTextSentenceValuesStringValue.Value : string.Empty});
                }
                spnStartDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnStartDateGenTextSpnStartDateGenTextSentenceValues);
            }

            
            return spnStartDateGen;
        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) table-cell element:
        /// 'trWidgetEAuction_[$rowIdxWidgets]_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowStartDate_tdLayoutRowStartDateFieldCell'
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStartDateLayoutRowStartDateFieldCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdLayoutRowStartDateFieldCell = null;
            // The field cell's Id is the row's Id plus "_tdLayoutRowStartDateFieldCell", which
            // keeps it distinct from the label cell in the same row.
            tdLayoutRowStartDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowStartDate_tdLayoutRowStartDateFieldCell", rowIdxWidgets), ParentElement = parent};

            tdLayoutRowStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
           // The cell is passed as parent to the date-time box initializer, and the returned box
           // becomes this cell's single child.
           var dtmbLayoutRowStartDateFieldGen = InitializeLayoutRowStartDateFieldGenElement(tdLayoutRowStartDateFieldCell, item, rowIdxWidgets);
							tdLayoutRowStartDateFieldCell.ChildElements.Add(dtmbLayoutRowStartDateFieldGen);

            
            return tdLayoutRowStartDateFieldCell;
        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) read-only date-time element:
        /// 'BusinessLine.Tendering.BuyerDossierWorkArea.dtmbLayoutRowStartDateFieldGen@'
        /// bound to the auction start date.
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeLayoutRowStartDateFieldGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // An empty-text wrapper is shared as both HelpText and Title of the date box.
            var helptextDtmbLayoutRowStartDateFieldGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbLayoutRowStartDateFieldGen = null;
            // Id and Name are both "dtmbLayoutRowStartDateFieldGen_" plus the row index. ValueNode
            // is a lambda that reads Model.AuctionStartDate when invoked, while Value takes the
            // node present at construction. IsEnabled = false makes the box non-editable, and
            // TimeZoneCode comes from the model.
            dtmbLayoutRowStartDateFieldGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbLayoutRowStartDateFieldGen@"){Controller = this, Id = String.Format("dtmbLayoutRowStartDateFieldGen_{0}", rowIdxWidgets), Name = String.Format("dtmbLayoutRowStartDateFieldGen_{0}", rowIdxWidgets), ValueNode = ()=>Model.AuctionStartDate,  IsEnabled = false, ParentElement = parent, HelpText = helptextDtmbLayoutRowStartDateFieldGen, Title = helptextDtmbLayoutRowStartDateFieldGen, Value = Model.AuctionStartDate, TimeZoneCode = Model.TimeZoneCode};
            // This step runs after construction because the controller's ValidateWorkingHours
            // needs the box instance, together with the key "Model_AuctionStartDate". Its result
            // is wrapped as a BooleanValueWrapper.
            dtmbLayoutRowStartDateFieldGen.ValidateWorkingHours = new  BooleanValueWrapper(this.ValidateWorkingHours(dtmbLayoutRowStartDateFieldGen, "Model_AuctionStartDate"));


            
            {	
				// The null test comes first so IsEnabled is never read on a missing node. A
				// missing or disabled start-date node keeps its existing NodeId.
				if(Model.AuctionStartDate != null && Model.AuctionStartDate.IsEnabled)
				{
                    // The identifier name adds "_txt" before the row index, for example
                    // "dtmbLayoutRowStartDateFieldGen_txt_0" for row 0, which differs from the
                    // box's own Name.
                    var identifierTxtDtmbLayoutRowStartDateFieldGen = new MVCViewElementNodeIdentifier(Model.AuctionStartDate) { 
									Name = String.Format("dtmbLayoutRowStartDateFieldGen_txt_{0}", rowIdxWidgets)};
                    // This writes to the shared model node, so each call overwrites it. Building
                    // rows 0 and then 1 leaves NodeId named
                    // "dtmbLayoutRowStartDateFieldGen_txt_1".
                    Model.AuctionStartDate.NodeId = identifierTxtDtmbLayoutRowStartDateFieldGen;
				}
			}

            
            return dtmbLayoutRowStartDateFieldGen;
        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) table-row element:
        /// 'trWidgetEAuction_[$rowIdxWidgets]_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowExpectedEndDate'
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trLayoutRowExpectedEndDate = null;
            // The expected-end-date row follows the start-date row's construction, with the Id
            // ending in "_trLayoutRowExpectedEndDate".
            trLayoutRowExpectedEndDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this, Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowExpectedEndDate", rowIdxWidgets), ParentElement = parent};

  
            // A new Cells collection is created before the label and field cells are appended.
            trLayoutRowExpectedEndDate.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            {	
				// The label cell is added first, so it sits before the value cell in this row's
				// Cells.
				var tdLayoutRowExpectedEndDateLabelCell = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateLayoutRowExpectedEndDateLabelCellElement(trLayoutRowExpectedEndDate, item, rowIdxWidgets);
				trLayoutRowExpectedEndDate.Cells.Add(tdLayoutRowExpectedEndDateLabelCell);
			}
            
            {	
				// The field cell is appended second, completing the two-column row.
				var tdLayoutRowExpectedEndDateFieldCell = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateLayoutRowExpectedEndDateFieldCellElement(trLayoutRowExpectedEndDate, item, rowIdxWidgets);
				trLayoutRowExpectedEndDate.Cells.Add(tdLayoutRowExpectedEndDateFieldCell);
			}
            return trLayoutRowExpectedEndDate;

        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) table-cell element:
        /// 'trWidgetEAuction_[$rowIdxWidgets]_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowExpectedEndDate_tdLayoutRowExpectedEndDateLabelCell'
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateLayoutRowExpectedEndDateLabelCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdLayoutRowExpectedEndDateLabelCell = null;
            // The Id is this row's Id plus "_tdLayoutRowExpectedEndDateLabelCell", parameterized
            // by the same row index.
            tdLayoutRowExpectedEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowExpectedEndDate_tdLayoutRowExpectedEndDateLabelCell", rowIdxWidgets), ParentElement = parent};

            tdLayoutRowExpectedEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
           // The label span is attached to this cell as its single child.
           var spnExpectedEndDateGen = InitializeExpectedEndDateGenElement(tdLayoutRowExpectedEndDateLabelCell, item, rowIdxWidgets);
							tdLayoutRowExpectedEndDateLabelCell.ChildElements.Add(spnExpectedEndDateGen);

            
            return tdLayoutRowExpectedEndDateLabelCell;
        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) label element:
        /// 'BusinessLine.Tendering.BuyerDossierWorkArea.spnExpectedEndDateGen@'
        /// with text, help text and title "Expected End Date", style bold.
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeExpectedEndDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper holding "Expected End Date" is shared by HelpText, Title and Text.
            var helptextSpnExpectedEndDateGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected End Date");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnExpectedEndDateGen = null;
            // The Id is "spnExpectedEndDateGen_" plus the row index, and the "Bold" class matches
            // the start-date label.
            spnExpectedEndDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnExpectedEndDateGen@"){Controller = this, Id = String.Format("spnExpectedEndDateGen_{0}", rowIdxWidgets), CssClass = "Bold", ParentElement = parent, HelpText = helptextSpnExpectedEndDateGen, Title = helptextSpnExpectedEndDateGen};


            
			spnExpectedEndDateGen.Text = helptextSpnExpectedEndDateGen;
			// As with the start-date label, this runs only if the assigned wrapper's runtime type
			// is a StringFormatValueWrapper.
			if (spnExpectedEndDateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var spnExpectedEndDateGenTextSpnExpectedEndDateGenTextSentenceValues = new List<object>();
                var spnExpectedEndDateGenTextSentenceValuesString = spnExpectedEndDateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var spnExpectedEndDateGenTextSentenceValuesStringValue in spnExpectedEndDateGenTextSentenceValuesString.Values)
                {
                    // Format values become empty-key pairs, with an empty string for any value
                    // lacking HasValue.
                    spnExpectedEndDateGenTextSpnExpectedEndDateGenTextSentenceValues.Add(new {Key=string.Empty, Value=spnExpectedEndDateGenTextSentenceValuesStringValue.HasValue ?  spnExpectedEndDateGenTextSentenceValuesStringValue.Value : string.Empty});
                }
                // The serialized list goes into "data-sentencevalues" on the label span.
                spnExpectedEndDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnExpectedEndDateGenTextSpnExpectedEndDateGenTextSentenceValues);
            }

            
            return spnExpectedEndDateGen;
        }

        /// <summary>
        /// <para>Initializes
        /// (includes in parent) table-cell element:
        /// 'trWidgetEAuction_[$rowIdxWidgets]_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowExpectedEndDate_tdLayoutRowExpectedEndDateFieldCell'
        ///</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateLayoutRowExpectedEndDateFieldCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdLayoutRowExpectedEndDateFieldCell = null;
            // The Id is this row's Id plus "_tdLayoutRowExpectedEndDateFieldCell", keeping it
            // distinct from the label cell.
            tdLayoutRowExpectedEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = String.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowExpectedEndDate_tdLayoutRowExpectedEndDateFieldCell", rowIdxWidgets), ParentElement = parent};

            tdLayoutRowExpectedEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
           // The end-date box initializer receives this cell as parent and the same item and row
           // index.
           var dtmbLayoutRowExpectedEndDateFieldGen = InitializeLayoutRowExpectedEndDateFieldGenElement(tdLayoutRowExpectedEndDateFieldCell, item, rowIdxWidgets);
							// The box is appended as the cell's only child before the cell is
							// returned to the row initializer.
							tdLayoutRowExpectedEndDateFieldCell.ChildElements.Add(dtmbLayoutRowExpectedEndDateFieldGen);

            
            return tdLayoutRowExpectedEndDateFieldCell;
        }
	}
}
