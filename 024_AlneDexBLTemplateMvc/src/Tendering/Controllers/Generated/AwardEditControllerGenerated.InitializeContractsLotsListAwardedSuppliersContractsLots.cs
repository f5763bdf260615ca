/*
 * Builds the header row of one awarded-supplier entry's contracts-and-lots table as a tree of view
 * elements. The row method creates the row, then calls five cell methods in column order. Each
 * cell method creates its header cell and calls one builder for its single child, passing down the
 * element it just created as the parent, along with the same item and repeater index. Every
 * element gets this controller as Controller and an Id that embeds the repeater index, so repeated
 * supplier entries get distinct ids. The four label builders here set fixed text and, when Text
 * turns out to be a format wrapper, serialize its values into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.Translator.Services.Contracts.Requests;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Responses;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {

        /// <summary>
        /// Builds and returns a populated header row whose five cells come from the Cell1 to Cell5
        /// methods below. The parent argument is only stored as ParentElement; this method does not
        /// add the row to parent's children. The item and rowIdxAwardedSuppliersRepeater arguments
        /// are forwarded unchanged to every cell method, and through them to every label builder.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrAwardedSuppliersContractsLotsCell1;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrAwardedSuppliersContractsLotsCell2;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrAwardedSuppliersContractsLotsCell3;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrAwardedSuppliersContractsLotsCell4;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrAwardedSuppliersContractsLotsCell5;

            // The Id pattern is
            // tblAwardedSuppliersContractsLotsList_{index}_thrAwardedSuppliersContractsLots, so
            // repeater index 2 gives
            // tblAwardedSuppliersContractsLotsList_2_thrAwardedSuppliersContractsLots. Each cell
            // Id below repeats this same prefix with _thCell1 to _thCell5 appended, so changing
            // the pattern here means changing it in all five cell methods to keep them aligned.
            awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow()
            {
                Controller = this,
                Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_thrAwardedSuppliersContractsLots", rowIdxAwardedSuppliersRepeater),
                CssClass = "WidgetTableHeader",
                ParentElement = parent,
            };

            // Must be assigned before the first Cells.Add below. A cell added before a later
            // reassignment would be lost along with the old collection.
            awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCellCollection();

            // The cell method receives this row as its parent, so the cell's ParentElement points
            // at the row, and the Add on the next step places the cell in the row's Cells. The
            // link is set in both directions, one by each side.
            thrAwardedSuppliersContractsLotsCell1 = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell1Element(awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement, item, rowIdxAwardedSuppliersRepeater);

            // Cells are appended in the order Cell1 to Cell5, and that is their order in the
            // collection. Their widths are 20%, 10%, 10%, 30% and 30%, which add up to 100%.
            awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement.Cells.Add(thrAwardedSuppliersContractsLotsCell1);

            // Items column, built like Cell1 but 10% wide.
            thrAwardedSuppliersContractsLotsCell2 = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell2Element(awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement, item, rowIdxAwardedSuppliersRepeater);

            awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement.Cells.Add(thrAwardedSuppliersContractsLotsCell2);

            // Type column, also 10% wide, with no CSS class on the cell.
            thrAwardedSuppliersContractsLotsCell3 = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell3Element(awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement, item, rowIdxAwardedSuppliersRepeater);

            awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement.Cells.Add(thrAwardedSuppliersContractsLotsCell3);

            // Base Total Price column: a 30% cell that carries TextAlignRight.
            thrAwardedSuppliersContractsLotsCell4 = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell4Element(awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement, item, rowIdxAwardedSuppliersRepeater);

            awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement.Cells.Add(thrAwardedSuppliersContractsLotsCell4);

            // Last column; its child is built by InitializeAwardSupplierReportAwardLabelElement
            // rather than by one of the label builders that follow.
            thrAwardedSuppliersContractsLotsCell5 = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell5Element(awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement, item, rowIdxAwardedSuppliersRepeater);

            awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement.Cells.Add(thrAwardedSuppliersContractsLotsCell5);

            // The row owns all five cells through Cells. Only locals are used, so every call
            // builds a new, independent tree and nothing is stored on the controller.
            return awardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement;
        }

        /// <summary>
        /// Builds the first header cell, 20% wide, holding the Lot label. For repeater index 2 its
        /// Id is tblAwardedSuppliersContractsLotsList_2_thrAwardedSuppliersContractsLots_thCell1.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell awardedSuppliersContractsLotsCell1Element;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel divAwardedSuppliersReportLotLabelElement;

            // Width is a System.Web.UI.WebControls.Unit parsed from "20%", which is a percentage
            // unit, so the column is sized relative to the table rather than in pixels.
            awardedSuppliersContractsLotsCell1Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
            {
                Controller = this,
                Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_thrAwardedSuppliersContractsLots_thCell1", rowIdxAwardedSuppliersRepeater),
                Width = new System.Web.UI.WebControls.Unit("20%"),
                ParentElement = parent,
            };

            // ChildElements is created before the label is added, and the cell ends up with
            // exactly one child.
            awardedSuppliersContractsLotsCell1Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The label is created with this cell as its parent and the same repeater index, so
            // for index 2 its Id becomes lblAwardSupplierReportLotLabel_2.
            divAwardedSuppliersReportLotLabelElement = InitializeAwardSupplierReportLotLabelElement(awardedSuppliersContractsLotsCell1Element, item, rowIdxAwardedSuppliersRepeater);

            awardedSuppliersContractsLotsCell1Element.ChildElements.Add(divAwardedSuppliersReportLotLabelElement);

            return awardedSuppliersContractsLotsCell1Element;
        }

        /// <summary>
        /// Creates the Lot label, using the same literal as text, title and help text. After
        /// construction, if the Text property holds a StringFormatValueWrapper, its format values
        /// are copied into a data-sentencevalues attribute. Otherwise no attribute is added and the
        /// label is returned as built.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeAwardSupplierReportLotLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblAwardSupplierReportLotLabelElement;

            // These two locals are assigned and read only inside the format-wrapper branch below.
            // C# accepts them staying unassigned elsewhere because no other path reads them.
            List<object> tempLblAwardSupplierReportLotLabelElementElementSentenceValuesArray;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempLblAwardSupplierReportLotLabelElementElementSentenceValuescastReady;

            // HelpText, Title and Text each receive a separate wrapper instance built from the
            // same literal, rather than one shared instance.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportLotLabelElementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lot");

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportLotLabelElementTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lot");

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportLotLabelElementValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lot");

            // The constructor takes a fixed string key for this label, while the Id adds the
            // repeater index. The first repeater entry gets lblAwardSupplierReportLotLabel_0.
            lblAwardSupplierReportLotLabelElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAwardSupplierReportLotLabel@")
            {
                Controller = this,
                Id = string.Format("lblAwardSupplierReportLotLabel_{0}", rowIdxAwardedSuppliersRepeater),
                ParentElement = parent,
                HelpText = tempLblAwardSupplierReportLotLabelElementHelpText,
                Title = tempLblAwardSupplierReportLotLabelElementTitle,
                Text = tempLblAwardSupplierReportLotLabelElementValue1,
            };

            // The test reads Text back from the label after the initializer ran, not from the
            // local wrapper, so it checks whatever the Text property returns once set.
            if (lblAwardSupplierReportLotLabelElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                tempLblAwardSupplierReportLotLabelElementElementSentenceValuesArray = new List<object>();

                // Casts the value just tested so the loop can read its Values.
                tempLblAwardSupplierReportLotLabelElementElementSentenceValuescastReady = lblAwardSupplierReportLotLabelElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                // Produces one list entry per format value, in the order of Values. An empty
                // Values sequence yields an empty list, which is still serialized and stored as
                // the attribute.
                foreach (var itemtempLblAwardSupplierReportLotLabelElementElementSentenceValues in tempLblAwardSupplierReportLotLabelElementElementSentenceValuescastReady.Values)
                {
                    // Key is always the empty string, and Value falls back to the empty string
                    // when the entry has no value. For values "3", (no value), "A", the list
                    // becomes {Key "", Value "3"}, {Key "", Value ""}, {Key "", Value "A"}.
                    tempLblAwardSupplierReportLotLabelElementElementSentenceValuesArray.Add(new
                    {
                        Key = string.Empty,
                        Value = itemtempLblAwardSupplierReportLotLabelElementElementSentenceValues.HasValue ? itemtempLblAwardSupplierReportLotLabelElementElementSentenceValues.Value : string.Empty,
                    });
                }

                // JsonHelper.SerializeToHtmlAttribute turns the list of anonymous objects into a
                // string, which is stored through the Attributes indexer under the key
                // data-sentencevalues.
                lblAwardSupplierReportLotLabelElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempLblAwardSupplierReportLotLabelElementElementSentenceValuesArray);
            }

            // Returned to the Cell1 method, which adds it as that cell's only child.
            return lblAwardSupplierReportLotLabelElement;
        }

        /// <summary>
        /// Builds the second header cell, 10% wide, holding the Items label. It has the same
        /// structure as Cell1, and its Id uses the _thCell2 suffix.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell awardedSuppliersContractsLotsCell2Element;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel divAwardedSuppliersReportItemsLabelElement;

            awardedSuppliersContractsLotsCell2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
            {
                Controller = this,
                Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_thrAwardedSuppliersContractsLots_thCell2", rowIdxAwardedSuppliersRepeater),
                Width = new System.Web.UI.WebControls.Unit("10%"),
                ParentElement = parent,
            };

            // Created before the Add below, so the Items label lands in a fresh, empty child
            // collection.
            awardedSuppliersContractsLotsCell2Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // With this cell as the parent, the Items label Id becomes
            // lblAwardSupplierReportItemsLabel_{index}, for example
            // lblAwardSupplierReportItemsLabel_1 for the second repeater entry.
            divAwardedSuppliersReportItemsLabelElement = InitializeAwardSupplierReportItemsLabelElement(awardedSuppliersContractsLotsCell2Element, item, rowIdxAwardedSuppliersRepeater);

            awardedSuppliersContractsLotsCell2Element.ChildElements.Add(divAwardedSuppliersReportItemsLabelElement);

            // Returned to the row method, which appends it as the second entry in Cells.
            return awardedSuppliersContractsLotsCell2Element;
        }

        /// <summary>
        /// Builds the Items label the same way as the Lot label, but adds the FloatRightImportant
        /// CSS class. Its sentence-values branch produces one {Key, Value} entry per format value
        /// in the same way.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeAwardSupplierReportItemsLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblAwardSupplierReportItemsLabelElement;

            List<object> tempLblAwardSupplierReportItemsLabelElementElementSentenceValuesArray;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempLblAwardSupplierReportItemsLabelElementElementSentenceValuescastReady;

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportItemsLabelElementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Items");

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportItemsLabelElementTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Items");

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportItemsLabelElementValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Items");

            lblAwardSupplierReportItemsLabelElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAwardSupplierReportItemsLabel@")
            {
                Controller = this,
                Id = string.Format("lblAwardSupplierReportItemsLabel_{0}", rowIdxAwardedSuppliersRepeater),
                CssClass = "FloatRightImportant",
                ParentElement = parent,
                HelpText = tempLblAwardSupplierReportItemsLabelElementHelpText,
                Title = tempLblAwardSupplierReportItemsLabelElementTitle,
                Text = tempLblAwardSupplierReportItemsLabelElementValue1,
            };

            // Like the Lot label, this reads back the Text property set in the initializer. The
            // attribute is added only when that value is a StringFormatValueWrapper.
            if (lblAwardSupplierReportItemsLabelElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                tempLblAwardSupplierReportItemsLabelElementElementSentenceValuesArray = new List<object>();

                tempLblAwardSupplierReportItemsLabelElementElementSentenceValuescastReady = lblAwardSupplierReportItemsLabelElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var itemtempLblAwardSupplierReportItemsLabelElementElementSentenceValues in tempLblAwardSupplierReportItemsLabelElementElementSentenceValuescastReady.Values)
                {
                    // A format wrapper holding a single entry with no value would give a
                    // one-element list whose Key and Value are both empty strings.
                    tempLblAwardSupplierReportItemsLabelElementElementSentenceValuesArray.Add(new
                    {
                        Key = string.Empty,
                        Value = itemtempLblAwardSupplierReportItemsLabelElementElementSentenceValues.HasValue ? itemtempLblAwardSupplierReportItemsLabelElementElementSentenceValues.Value : string.Empty,
                    });
                }

                // Stores the serialized list on the Items label under data-sentencevalues.
                lblAwardSupplierReportItemsLabelElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempLblAwardSupplierReportItemsLabelElementElementSentenceValuesArray);
            }

            return lblAwardSupplierReportItemsLabelElement;
        }

        /// <summary>
        /// Builds the third header cell, 10% wide like Cell2, holding the Type label. It sets no
        /// CssClass, and its Id ends in _thCell3.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell awardedSuppliersContractsLotsCell3Element;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel divAwardedSuppliersReportTypeLabelElement;

            awardedSuppliersContractsLotsCell3Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
            {
                Controller = this,
                Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_thrAwardedSuppliersContractsLots_thCell3", rowIdxAwardedSuppliersRepeater),
                Width = new System.Web.UI.WebControls.Unit("10%"),
                ParentElement = parent,
            };

            awardedSuppliersContractsLotsCell3Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Passes this cell as the parent, so the Type label Id becomes
            // lblAwardSupplierReportTypeLabel_{index}.
            divAwardedSuppliersReportTypeLabelElement = InitializeAwardSupplierReportTypeLabelElement(awardedSuppliersContractsLotsCell3Element, item, rowIdxAwardedSuppliersRepeater);

            awardedSuppliersContractsLotsCell3Element.ChildElements.Add(divAwardedSuppliersReportTypeLabelElement);

            // Returned to the row method as the third entry in Cells.
            return awardedSuppliersContractsLotsCell3Element;
        }

        /// <summary>
        /// Builds the Type label with no CssClass. Otherwise it matches the Lot label, including
        /// the conditional data-sentencevalues attribute.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeAwardSupplierReportTypeLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblAwardSupplierReportTypeLabelElement;

            List<object> tempLblAwardSupplierReportTypeLabelElementElementSentenceValuesArray;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempLblAwardSupplierReportTypeLabelElementElementSentenceValuescastReady;

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportTypeLabelElementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type");

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportTypeLabelElementTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type");

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportTypeLabelElementValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type");

            lblAwardSupplierReportTypeLabelElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAwardSupplierReportTypeLabel@")
            {
                Controller = this,
                Id = string.Format("lblAwardSupplierReportTypeLabel_{0}", rowIdxAwardedSuppliersRepeater),
                ParentElement = parent,
                HelpText = tempLblAwardSupplierReportTypeLabelElementHelpText,
                Title = tempLblAwardSupplierReportTypeLabelElementTitle,
                Text = tempLblAwardSupplierReportTypeLabelElementValue1,
            };

            // Skipped entirely unless Text is a format wrapper, in which case the label gets no
            // data-sentencevalues attribute at all.
            if (lblAwardSupplierReportTypeLabelElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                tempLblAwardSupplierReportTypeLabelElementElementSentenceValuesArray = new List<object>();

                tempLblAwardSupplierReportTypeLabelElementElementSentenceValuescastReady = lblAwardSupplierReportTypeLabelElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var itemtempLblAwardSupplierReportTypeLabelElementElementSentenceValues in tempLblAwardSupplierReportTypeLabelElementElementSentenceValuescastReady.Values)
                {
                    // An entry without a value contributes an empty-string Value instead of being
                    // dropped, so the list length always equals the number of format values.
                    tempLblAwardSupplierReportTypeLabelElementElementSentenceValuesArray.Add(new
                    {
                        Key = string.Empty,
                        Value = itemtempLblAwardSupplierReportTypeLabelElementElementSentenceValues.HasValue ? itemtempLblAwardSupplierReportTypeLabelElementElementSentenceValues.Value : string.Empty,
                    });
                }

                // Stores the serialized value list on the Type label.
                lblAwardSupplierReportTypeLabelElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempLblAwardSupplierReportTypeLabelElementElementSentenceValuesArray);
            }

            return lblAwardSupplierReportTypeLabelElement;
        }

        /// <summary>
        /// Builds the fourth header cell, 30% wide. The cell itself carries TextAlignRight, and its
        /// label also carries FloatRightImportant.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell4Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell awardedSuppliersContractsLotsCell4Element;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel divAwardedSuppliersReportTotalLabelElement;

            // For repeater index 0 the Id is
            // tblAwardedSuppliersContractsLotsList_0_thrAwardedSuppliersContractsLots_thCell4.
            awardedSuppliersContractsLotsCell4Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
            {
                Controller = this,
                Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_thrAwardedSuppliersContractsLots_thCell4", rowIdxAwardedSuppliersRepeater),
                CssClass = "TextAlignRight",
                Width = new System.Web.UI.WebControls.Unit("30%"),
                ParentElement = parent,
            };

            awardedSuppliersContractsLotsCell4Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The child is the Base Total Price label, built with this cell as its parent and Id
            // lblAwardSupplierReportTotalLabel_{index}.
            divAwardedSuppliersReportTotalLabelElement = InitializeAwardSupplierReportTotalLabelElement(awardedSuppliersContractsLotsCell4Element, item, rowIdxAwardedSuppliersRepeater);

            awardedSuppliersContractsLotsCell4Element.ChildElements.Add(divAwardedSuppliersReportTotalLabelElement);

            // Returned as the fourth entry in the row's Cells.
            return awardedSuppliersContractsLotsCell4Element;
        }

        /// <summary>
        /// Builds the label with text Base Total Price and class FloatRightImportant, using the
        /// same three separate wrappers and the same sentence-values step as the other labels.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeAwardSupplierReportTotalLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblAwardSupplierReportTotalLabelElement;

            List<object> tempLblAwardSupplierReportTotalLabelElementElementSentenceValuesArray;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempLblAwardSupplierReportTotalLabelElementElementSentenceValuescastReady;

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportTotalLabelElementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Base Total Price");

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportTotalLabelElementTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Base Total Price");

            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempLblAwardSupplierReportTotalLabelElementValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Base Total Price");

            lblAwardSupplierReportTotalLabelElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAwardSupplierReportTotalLabel@")
            {
                Controller = this,
                Id = string.Format("lblAwardSupplierReportTotalLabel_{0}", rowIdxAwardedSuppliersRepeater),
                CssClass = "FloatRightImportant",
                ParentElement = parent,
                HelpText = tempLblAwardSupplierReportTotalLabelElementHelpText,
                Title = tempLblAwardSupplierReportTotalLabelElementTitle,
                Text = tempLblAwardSupplierReportTotalLabelElementValue1,
            };

            // Checks the Text value held after construction. Only a StringFormatValueWrapper leads
            // to the attribute being written.
            if (lblAwardSupplierReportTotalLabelElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                tempLblAwardSupplierReportTotalLabelElementElementSentenceValuesArray = new List<object>();

                tempLblAwardSupplierReportTotalLabelElementElementSentenceValuescastReady = lblAwardSupplierReportTotalLabelElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                // Copies each format value of the total label into the list, keeping their order.
                foreach (var itemtempLblAwardSupplierReportTotalLabelElementElementSentenceValues in tempLblAwardSupplierReportTotalLabelElementElementSentenceValuescastReady.Values)
                {
                    tempLblAwardSupplierReportTotalLabelElementElementSentenceValuesArray.Add(new
                    {
                        Key = string.Empty,
                        Value = itemtempLblAwardSupplierReportTotalLabelElementElementSentenceValues.HasValue ? itemtempLblAwardSupplierReportTotalLabelElementElementSentenceValues.Value : string.Empty,
                    });
                }

                // Stores the serialized list on the total label under data-sentencevalues.
                lblAwardSupplierReportTotalLabelElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempLblAwardSupplierReportTotalLabelElementElementSentenceValuesArray);
            }

            // Returned to the Cell4 method, which adds it as the cell's only child.
            return lblAwardSupplierReportTotalLabelElement;
        }

        /// <summary>
        /// Builds the fifth and last header cell, 30% wide with no CssClass. Its single child is
        /// built by InitializeAwardSupplierReportAwardLabelElement, called with this cell as the
        /// parent plus the same item and repeater index.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Auto-generated code.")]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsCell5Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell awardedSuppliersContractsLotsCell5Element;

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel divAwardedSuppliersReportAwardLabelElement;

            // For repeater index 3 the Id is
            // tblAwardedSuppliersContractsLotsList_3_thrAwardedSuppliersContractsLots_thCell5.
            awardedSuppliersContractsLotsCell5Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
            {
                Controller = this,
                Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_thrAwardedSuppliersContractsLots_thCell5", rowIdxAwardedSuppliersRepeater),
                Width = new System.Web.UI.WebControls.Unit("30%"),
                ParentElement = parent,
            };

            // Created before the child is added, matching the order used in the other cell
            // methods.
            awardedSuppliersContractsLotsCell5Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Takes the same three arguments as the label builders used by cells 1 to 4, so the
            // award child is linked to this cell and indexed by the same repeater position.
            divAwardedSuppliersReportAwardLabelElement = InitializeAwardSupplierReportAwardLabelElement(awardedSuppliersContractsLotsCell5Element, item, rowIdxAwardedSuppliersRepeater);

            awardedSuppliersContractsLotsCell5Element.ChildElements.Add(divAwardedSuppliersReportAwardLabelElement);

            // Returned to the row method, which appends it as the final entry in Cells.
            return awardedSuppliersContractsLotsCell5Element;
        }
    }
}
