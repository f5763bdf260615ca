/*
 * Builds the view-element tree for one row of a documents table nested inside a repeated widget.
 * The row has two cells: the first holds a description span and a sentence span that reports a
 * name and a use count, and the second holds a detail span. Each builder receives the parent
 * element, the current document list item with its index and the widget item with its index, and
 * passes them all on to the next builder. Each builder creates its result first and then its
 * children, and links every child back through ParentElement. Ids are formatted with the widget
 * index first and the document index second, so elements stay distinct across widgets and
 * documents.
 */
using System.Collections.Generic;
using System.Net.Mail;
using System.Net.Mime;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {


        /// <summary>
        /// Builds the table row for one document. With rowIdxWidgets 2 and rowIdxDocumentsList 5,
        /// the Id reads "trWidgetDocuments_2_…_trRow1_5_…", because placeholder {0} always takes
        /// the widget index and {1} the document index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, int rowIdxDocumentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this,

                Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_{1}_tdCell1_tblTableDocuments_trRow1",rowIdxWidgets,rowIdxDocumentsList),
                ParentElement = parent
            };

            // The collection must exist before the Add calls below, and the order of those calls
            // sets the cell order: Cell1 first, then Cell2.
            result.Cells = new MVCViewTableCellCollection();


            // The row is passed as the parent so that each cell's ParentElement points back to
            // this row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_TdCell1 = InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Cell1Element(result, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
            result.Cells.Add(trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_TdCell1);
           

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_TdCell2 = InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Cell2Element(result, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
            result.Cells.Add(trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_TdCell2);
           

           
           

            return result;
        }

        /// <summary>
        /// Builds the left cell, which is 80% wide. The right cell built further down is 20% wide,
        /// so together they fill the row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, int rowIdxDocumentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,

                Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_{1}_tdCell1_tblTableDocuments_trRow1_tdCell1",rowIdxWidgets,rowIdxDocumentsList),
                Width = new System.Web.UI.WebControls.Unit("80%"),
                ParentElement = parent
            };

            // The collection is created before any child is added. The order of the two Add calls
            // below is the order of the spans: the description first, then the usage sentence.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();


            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_tdCell1_spnDocumentDescription = InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Cell1DocumentDescriptionElement(result, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
            result.ChildElements.Add(trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_tdCell1_spnDocumentDescription);
            

            // The usage sentence span receives this cell as its parent, the same as the
            // description span.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_tdCell1_spnIsBeingUsedIn1DocumentsGen = InitializeIsBeingUsedIn1DocumentsGenElement(result, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
            result.ChildElements.Add(trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_tdCell1_spnIsBeingUsedIn1DocumentsGen);
            

           
           

           
           

            return result;
        }

        /// <summary>
        /// Builds the span that shows the document's description and links that model node to the
        /// span's Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Cell1DocumentDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, int rowIdxDocumentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // ValueNode is a lambda, so Description is read each time the lambda is invoked, not
            // when the span is built.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,

                Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_{1}_tdCell1_tblTableDocuments_trRow1_tdCell1_spnDocumentDescription",rowIdxWidgets,rowIdxDocumentsList),
                ValueNode = () => documentsListItem.Value.Description,
                CssClass = "DocumentGroupDetailDescription",
                Width = new System.Web.UI.WebControls.Unit("100%"),
                ParentElement = parent
            };

            // Text is set only when the list item has a value and its Description has a value. In
            // every other case it stays null.
            result.Text = documentsListItem.HasValue && documentsListItem.Value.Description.HasValue ? documentsListItem.Value.Description : null;

            // When Text is a format sentence, each of its values becomes an entry { id = "", value
            // = … } in the data-sentencevalues attribute. A value without content becomes an empty
            // string, so two values "A" and an empty one give two entries with values "A" and "".
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> result_Text_values = new List<object>();
                var result_Text_stringFormatObject = result.Text as StringFormatValueWrapper;
                foreach (var value in result_Text_stringFormatObject.Values)
                {
                    result_Text_values.Add(new { id = string.Empty, value = value.HasValue? value.Value : string.Empty });
                }

                // The list is serialized with JsonHelper.SerializeToHtmlAttribute so that it can
                // be stored as an attribute value.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(result_Text_values);
            }

            // The node identifier is attached only when Description exists and is enabled. Its
            // Name is the same string as the span's Id, which ties the model node to this element.
            if (documentsListItem.HasValue && documentsListItem.Value.Description != null && documentsListItem.Value.Description.IsEnabled)
            {

                var viewElementId_trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_tdCell1_spnDocumentDescription = new MVCViewElementNodeIdentifier(documentsListItem.Value.Description);
                viewElementId_trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_tdCell1_spnDocumentDescription.Name = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_{1}_tdCell1_tblTableDocuments_trRow1_tdCell1_spnDocumentDescription",rowIdxWidgets,rowIdxDocumentsList);
                // This assignment changes the model node itself, not only the view element.
                documentsListItem.Value.Description.NodeId = viewElementId_trWidgetDocuments_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_tdCell1_spnDocumentDescription;
            }

            return result;
        }

        /// <summary>
        /// Builds the span whose Text, Title and HelpText all use one format with Name as {0} and
        /// UseCount as {1}. With Name "Spec" and UseCount 3, the sentence reads " (Spec) is being
        /// used in 3 documents".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeIsBeingUsedIn1DocumentsGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, int rowIdxDocumentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // HelpText and Title share this one wrapper instance, while Text gets a separate
            // wrapper built from the same format and values.
            var result_spnIsBeingUsedIn1DocumentsGen_FormattedHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper(" ({0}) is being used in {1} documents"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{documentsListItem.Value.Name, documentsListItem.Value.UseCount}),

            };
            // The constructor argument is a fixed key string. Unlike the other elements, the Id
            // here is just the element name followed by the widget index and the document index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnIsBeingUsedIn1DocumentsGen@@")
            {
                Controller = this,

                Id = string.Format("spnIsBeingUsedIn1DocumentsGen_{0}_{1}",rowIdxWidgets,rowIdxDocumentsList),
                Width = new System.Web.UI.WebControls.Unit("100%"),
                ParentElement = parent,
                HelpText = result_spnIsBeingUsedIn1DocumentsGen_FormattedHelpText,
                Title = result_spnIsBeingUsedIn1DocumentsGen_FormattedHelpText,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(" ({0}) is being used in {1} documents"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{documentsListItem.Value.Name, documentsListItem.Value.UseCount}),

                }
            };

            // Text was assigned a StringFormatValueWrapper just above, so this branch always runs.
            if (result.Text is StringFormatValueWrapper)
            {
                // The entries are built straight from Name and UseCount, in the same order as the
                // placeholders {0} and {1}. Each value comes from ToString, or is an empty string
                // when HasValue is false.
                var result_Text_values = new List<object>
                {
                    new { id = string.Empty, value = documentsListItem.Value.Name.HasValue ? documentsListItem.Value.Name.Value.ToString() : string.Empty },
                    new { id = string.Empty, value = documentsListItem.Value.UseCount.HasValue ? documentsListItem.Value.UseCount.Value.ToString() : string.Empty },
                };

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(result_Text_values);
            }

            return result;
        }

        /// <summary>
        /// Builds the right cell, which is 20% wide and carries the AlignRight class, to hold the
        /// detail span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, int rowIdxDocumentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,

                Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_{1}_tdCell1_tblTableDocuments_trRow1_tdCell2",rowIdxWidgets,rowIdxDocumentsList),
                CssClass = "AlignRight",
                Width = new System.Web.UI.WebControls.Unit("20%"),
                ParentElement = parent
            };

            // The collection has to exist before the detail span is added to it.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();


            // The detail span receives this cell as its parent and the same row context as every
            // other element in the row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDetailGen = InitializeDetailGenElement(result, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
            result.ChildElements.Add(spnDetailGen);
            

           
           

            return result;
        }


         }
}
