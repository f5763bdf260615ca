/*
 * Builds the view elements for one row of the awarded suppliers repeater: an "Award" label and a
 * header table whose first row holds cells with the supplier's name and a "Supplier Evaluation"
 * link. Every method takes the parent element, the row's AwardSupplierContractReportModelValueNode
 * and the row index, and appends that index to each element Id so that each repeater row gets
 * distinct ids. Containers are built top down: the table creates its rows, each row creates its
 * cells, and each cell creates its content, passing itself as the child's parent. Several methods
 * share one step: when the element's Text is a StringFormatValueWrapper, its values are serialized
 * into a "data-sentencevalues" attribute. The link also reads the controller's Model.CurrentAward,
 * so that value must be loaded before these methods run.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.WebPages;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Drawing.Imaging;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A class representing the following web applicaion controller: AwardEdit
    /// Web application area: Tendering
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// The area name.
        /// </summary>



        /// <summary>
        /// Defines the label "Award" of an awarded supplier row.
        /// </summary>
        public virtual MVCViewLabel InitializeAwardSupplierReportAwardLabelElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // One wrapper instance serves as help text, title and text, so all three show the same
            // "Award" string.
            var textWrapper = new StringValueWrapper("Award");

            // With row index 2 the Id becomes "lblAwardSupplierReportAwardLabel_2", matching the
            // index suffix used by the other elements of the same row.
            var result = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAwardSupplierReportAwardLabel@")
            {
                Controller = this,
                Id = string.Format("lblAwardSupplierReportAwardLabel_{0}", rowIdxAwardedSuppliersRepeater),
                CssClass = "FloatRightImportant",
                ParentElement = parent,
                HelpText = textWrapper,
                Title = textWrapper,
                Text = textWrapper

            };
            // The as-cast yields null when Text is not a StringFormatValueWrapper, and then no
            // "data-sentencevalues" attribute is written.
            var stringFormatValueWrapperText = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            if(stringFormatValueWrapperText != null)
                            {
                                List<object> sentenceValues = new List<object>();
                                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strFilterValue in stringFormatValueWrapperText.Values)
                                {
                                    // Each format value becomes an object with an empty
                                    // displayoption and the value's text, or an empty string when
                                    // it has no value, so the list keeps the same count and order
                                    // as Values.
                                    sentenceValues.Add(new { displayoption = string.Empty, value = strFilterValue.HasValue ? strFilterValue.Value : string.Empty });
                                }
                                // The list is serialized as JSON in a form meant for an HTML
                                // attribute value and stored under "data-sentencevalues".
                                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
                            return result;
        }

        /// <summary>
        /// Defines the table "tblAwardedSuppliersContractsHeaderTable".
        /// </summary>
        public virtual MVCViewTable InitializeAwardedSuppliersContractsHeaderTableElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // The header table spans the full width, and its Id carries the row index, e.g.
            // "tblAwardedSuppliersContractsHeaderTable_0" for the first repeater row.
            var result = new MVCViewTable()
            {
            Controller = this,
            Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}", rowIdxAwardedSuppliersRepeater),
            Width = new System.Web.UI.WebControls.Unit("100%"),
            ParentElement = parent,

        };

            // The collection must exist before rows are added; rows are appended in order, row 1
            // before row 2, and each receives this table as its parent.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var trRow1 = InitializeAwardedSuppliersContractsHeaderTableRow1Element(result, item, rowIdxAwardedSuppliersRepeater);
            result.ChildElements.Add(trRow1);
            var trRow2 = InitializeAwardedSuppliersContractsHeaderTableRow2Element(result, item, rowIdxAwardedSuppliersRepeater);
            result.ChildElements.Add(trRow2);
            return result;
        }

        /// <summary>
        /// Defines the table row "tblAwardedSuppliersContractsHeaderTable.trRow1"
        /// </summary>
        public virtual MVCViewTableRow InitializeAwardedSuppliersContractsHeaderTableRow1Element(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // The row Id extends the table Id, e.g.
            // "tblAwardedSuppliersContractsHeaderTable_3_trRow1" for row index 3.
            var result = new MVCViewTableRow()
            {
            Controller = this,
            Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1", rowIdxAwardedSuppliersRepeater),
            ParentElement = parent,

        };

            // The four cells are created and appended in order 1 to 4, and each gets this row as
            // its parent along with the same item and row index.
            result.Cells = new MVCViewTableCellCollection();
            var tdCell1 = InitializeAwardedSuppliersContractsHeaderTableRow1Cell1Element(result, item, rowIdxAwardedSuppliersRepeater);
            result.Cells.Add(tdCell1);
            var tdCell2 = InitializeAwardedSuppliersContractsHeaderTableRow1Cell2Element(result, item, rowIdxAwardedSuppliersRepeater);
            result.Cells.Add(tdCell2);
            var tdCell3 = InitializeAwardedSuppliersContractsHeaderTableRow1Cell3Element(result, item, rowIdxAwardedSuppliersRepeater);
            result.Cells.Add(tdCell3);
            var tdCell4 = InitializeAwardedSuppliersContractsHeaderTableRow1Cell4Element(result, item, rowIdxAwardedSuppliersRepeater);
            result.Cells.Add(tdCell4);
            return result;
        }

        /// <summary>
        /// Defines the table cell "tblAwardedSuppliersContractsHeaderTable.trRow1.tdCell1"
        /// </summary>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsHeaderTableRow1Cell1Element(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // This cell takes 10% of the table width and holds the supplier name span followed by
            // the evaluation link, in that order.
            var result = new MVCViewTableCell()
            {
            Controller = this,
            Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1_tdCell1", rowIdxAwardedSuppliersRepeater),
            Width = new System.Web.UI.WebControls.Unit("10%"),
            ParentElement = parent,

        };

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var spnASCHeaderSupplierNameSpan = InitializeASCHeaderSupplierNameSpanElement(result, item, rowIdxAwardedSuppliersRepeater);
            result.ChildElements.Add(spnASCHeaderSupplierNameSpan);
            var lnkASCHeaderSupplierEvaluationP3Gen = InitializeASCHeaderSupplierEvaluationP3GenElement(result, item, rowIdxAwardedSuppliersRepeater);
            result.ChildElements.Add(lnkASCHeaderSupplierEvaluationP3Gen);
            return result;
        }

        /// <summary>
        /// Defines the span showing the supplier name in table cell "tblAwardedSuppliersContractsHeaderTable.trRow1.tdCell1"
        /// </summary>
        public virtual MVCViewSpan InitializeASCHeaderSupplierNameSpanElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // ValueNode is a delegate that reads item.Value.SupplierName each time it is invoked,
            // while Text is evaluated once here: it is the SupplierName node when both item and
            // SupplierName have values, and null otherwise.
            var result = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("spnASCHeaderSupplierNameSpan_{0}", rowIdxAwardedSuppliersRepeater),
                ValueNode = delegate { return item.Value.SupplierName; },
                CssClass = "Width5 TextAlignRight",
                ParentElement = parent,
                Text = item.HasValue && item.Value.SupplierName.HasValue ? item.Value.SupplierName : null};
            // Same sentence-values step as for the label; it writes the attribute only when Text
            // is a StringFormatValueWrapper.
            var stringFormatValueWrapperText = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                           if(stringFormatValueWrapperText != null)
                           {
                               List<object> sentenceValues = new List<object>();
                               foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strFilterValue in stringFormatValueWrapperText.Values)
                               {
                                   sentenceValues.Add(new { displayoption = string.Empty, value = strFilterValue.HasValue ? strFilterValue.Value : string.Empty });
                               }
                               result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                           }
                           // Only an enabled, non-null SupplierName node on an item with a value
                           // gets a node identifier; disabled or missing names leave NodeId
                           // unchanged.
                           if(item.HasValue && item.Value.SupplierName != null
                               && item.Value.SupplierName.IsEnabled)
                           {
                               // The identifier's Name uses the same format as the span's Id,
                               // which ties the model node to this span for row index N as
                               // "spnASCHeaderSupplierNameSpan_N".
                               var nodeToBeSerialized_spnASCHeaderSupplierNameSpan = new MVCViewElementNodeIdentifier(item.Value.SupplierName);
                               nodeToBeSerialized_spnASCHeaderSupplierNameSpan.Name = string.Format("spnASCHeaderSupplierNameSpan_{0}", rowIdxAwardedSuppliersRepeater);
                               item.Value.SupplierName.NodeId = nodeToBeSerialized_spnASCHeaderSupplierNameSpan;
                           }

            return result;
        }

        /// <summary>
        /// Defines the link "Supplier Evaluation" for table cell "tblAwardedSuppliersContractsHeaderTable.trRow1.tdCell1"
        /// </summary>
        public virtual MVCViewLink InitializeASCHeaderSupplierEvaluationP3GenElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // Three separate wrappers hold the same text for help text, title and link text.
            var helpTextWrapper = new StringValueWrapper("Supplier Evaluation");
            var titleWrapper = new StringValueWrapper("Supplier Evaluation");
            var textWrapper = new StringValueWrapper("Supplier Evaluation");

            // The link is disabled only while the current award's BaseState equals
            // AwardStateDataContract.UnderGrading; it reads Model.CurrentAward.Value directly, so
            // the current award must have a value. OpenInNewWindow always evaluates to false.
            var result = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkASCHeaderSupplierEvaluationP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkASCHeaderSupplierEvaluationP3Gen_{0}", rowIdxAwardedSuppliersRepeater),
                CssClass = "PaddingLeft10",
                IsEnabled = !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.UnderGrading),
                ParentElement = parent,
                HelpText = helpTextWrapper,
                Title = titleWrapper,
                Text = textWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)

            };
            // The cast is taken before the click trigger is added but used only after the service
            // configuration call.
            var stringFormatValueWrapperText = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Clicking posts by AJAX to the EvaluateSupplier action of the AwardEdit
                // controller in AREA_NAME while blocking the form. It sends the current award's
                // unique identifier and this row's supplier code, which is read from item.Value
                // without a HasValue check.
                result.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME
                    , ControllerName = "AwardEdit"
                    , ActionName = "EvaluateSupplier"
,UseAjax = true,
BlockForm = true,
Method = HttpVerbs.Post,
Arguments = new MVCViewArgumentCollection
(new MVCViewArgument[]
            {
 new MVCViewArgument() {Name = "docUniqueIdentifier", Value = Model.CurrentAward.Value.UniqueIdentifier }
,
 new MVCViewArgument() {Name = "supplierCode", Value = item.Value.SupplierCode }
}),

});
                // Called after the trigger is attached, passing the link together with the key
                // "AwardEdit.EvaluateSupplier" for the action that the trigger calls.
                GetServiceActionConfiguration(new List<string> { "AwardEdit.EvaluateSupplier"}, result);
                if(stringFormatValueWrapperText != null)
                            {
                                List<object> sentenceValues = new List<object>();
                                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strFilterValue in stringFormatValueWrapperText.Values)
                                {
                                    sentenceValues.Add(new { displayoption = string.Empty, value = strFilterValue.HasValue ? strFilterValue.Value : string.Empty });
                                }
                                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
                            return result;
        }

        /// <summary>
        /// Defines the table cell "tblAwardedSuppliersContractsHeaderTable.trRow1.tdCell2"
        /// </summary>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsHeaderTableRow1Cell2Element(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // The second cell takes 50% of the table width. It gets no ChildElements collection
            // here, so it renders without content from this method.
            var result = new MVCViewTableCell()
            {
            Controller = this,
            Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1_tdCell2", rowIdxAwardedSuppliersRepeater),
            Width = new System.Web.UI.WebControls.Unit("50%"),
            ParentElement = parent,

        };

            return result;
        }
    }
}
