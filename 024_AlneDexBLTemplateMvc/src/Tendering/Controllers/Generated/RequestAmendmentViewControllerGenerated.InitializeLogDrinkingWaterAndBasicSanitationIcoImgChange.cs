/*
 * Builds the server-side view elements for two entries in a repeater of amendment changes, one per
 * budget-origin field. Each entry is an icon cell holding a fixed image and a message cell holding
 * a span that says how the field went from its old value to its new one. A row initializer creates
 * its two cells, and each cell initializer creates its single child, passing the same parent
 * element, item and repeater row index down the chain. Every element gets this controller, its
 * parent and an Id that includes the row index, so elements from different repeater rows do not
 * share Ids.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Lists;
using Fenlalio.CommonLibrary.MvcLib.State.Persisters;
using System.Web.UI.WebControls;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel> {
        /// <summary>
        /// Creates the change icon image for one repeater row. Source is resolved through
        /// GenerateContentUrl from a relative path with backslash separators. The item is not read
        /// here, so the icon is the same for every row and every old or new value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            var control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            control.Controller = this;
            // The row index is the only variable part of the Id, so the same index yields the same
            // Id. For example, row 3 gives
            // "..._trDrinkingWaterAndBasicSanitationLog_3_tdDrinkingWaterAndBasicSanitationIco_imgImgChange".
            control.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationEl_trDrinkingWaterAndBasicSanitationLog_{0}_tdDrinkingWaterAndBasicSanitationIco_imgImgChange", rowIdxRepeaterChanges);
            control.ParentElement = parent;
            control.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return control;
        }
        /// <summary>
        /// Creates the message cell and gives it exactly one child, the sentence span. The
        /// collection is created before the child is added, so Add always has a target. The cell
        /// becomes the span's parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            var control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            control.Controller = this;
            control.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationEl_trDrinkingWaterAndBasicSanitationLog_{0}_tdDrinkingWaterAndBasicSanitationMsg", rowIdxRepeaterChanges);
            control.ParentElement = parent;
            control.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var childControl0 = this.InitializeDrinkingWaterAndBasicSanitationTextElement(control, item, rowIdxRepeaterChanges);
            control.ChildElements.Add(childControl0);
            return control;
        }
        /// <summary>
        /// Creates the span that states the old and new value of the field. The same sentence is
        /// set as Text, Title and HelpText. Its raw values are also written into an HTML data
        /// attribute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDrinkingWaterAndBasicSanitationTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The Values order sets the placeholder mapping: OldValue fills {0} and NewValue fills
            // {1}. HelpText and Title below share this one wrapper instance.
            var sentenceVaue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Drinking Water and Basic Sanitation - DWBS' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>() { item.Value.OldValue, item.Value.NewValue } };
            // Text gets its own wrapper instance rather than sentenceVaue, but with the same
            // format string and values. A change to one of them therefore does not reach the
            // other.
            var control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnDrinkingWaterAndBasicSanitationText@") {
                Controller = this,
                Id = string.Format("spnDrinkingWaterAndBasicSanitationText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = sentenceVaue,
                Title = sentenceVaue,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Drinking Water and Basic Sanitation - DWBS' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>() { item.Value.OldValue, item.Value.NewValue } },
            };

            // This tests the runtime type of Text. The value assigned just above is a
            // StringFormatValueWrapper, so the attribute is added for the sentence built here.
            if (control.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // There is one entry per placeholder, in the same old-then-new order as Values. A
                // value without HasValue becomes an empty string, not null. For example, a missing
                // old value and a new value of 5 give ValueTags "" and "5". BooleanToStrMapping is
                // left empty in both entries.
                var values = new List<object>() { new { BooleanToStrMapping = string.Empty, ValueTag = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { BooleanToStrMapping = string.Empty, ValueTag = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // The list is serialized by the shared JSON helper for use as an HTML attribute
                // value and stored under data-sentencevalues on the span.
                control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
            }
            return control;
        }
        /// <summary>
        /// Creates the table row for the Comprehensive Early Childhood Care Check change in one
        /// repeater row. The row Id follows the same pattern as the others, such as
        /// "..._trComprehensiveEarlyChildhoodCareCheckLog_0" for row 0.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            var control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            control.Controller = this;
            control.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareCheckEl_trComprehensiveEarlyChildhoodCareCheckLog_{0}", rowIdxRepeaterChanges);
            control.ParentElement = parent;
            // The Cells collection must exist before the two Add calls. Cells are added icon
            // first, then message, and that order is the order they hold in the row.
            control.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            var childControl0 = this.InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckIcoElement(control, item, rowIdxRepeaterChanges);
            control.Cells.Add(childControl0);
            var childControl1 = this.InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckMsgElement(control, item, rowIdxRepeaterChanges);
            control.Cells.Add(childControl1);
            return control;
        }
        /// <summary>
        /// Creates the icon cell for this row, holding the single change image. Its Id adds
        /// "_tdComprehensiveEarlyChildhoodCareCheckIco" to the row Id, so the Ids of row, cell and
        /// image nest.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            var control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            control.Controller = this;
            control.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareCheckEl_trComprehensiveEarlyChildhoodCareCheckLog_{0}_tdComprehensiveEarlyChildhoodCareCheckIco", rowIdxRepeaterChanges);
            control.ParentElement = parent;
            control.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var childControl0 = this.InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckIcoImgChangeElement(control, item, rowIdxRepeaterChanges);
            control.ChildElements.Add(childControl0);
            return control;
        }
        /// <summary>
        /// Creates the change icon image using the same content path as the drinking water icon.
        /// Its Id adds "_imgImgChange" to the icon cell Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            var control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            control.Controller = this;
            control.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareCheckEl_trComprehensiveEarlyChildhoodCareCheckLog_{0}_tdComprehensiveEarlyChildhoodCareCheckIco_imgImgChange", rowIdxRepeaterChanges);
            control.ParentElement = parent;
            control.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return control;
        }
        /// <summary>
        /// Creates the message cell whose only child is the sentence span built by
        /// InitializeComprehensiveEarlyChildhoodCareCheckTextElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            var control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            control.Controller = this;
            control.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareCheckEl_trComprehensiveEarlyChildhoodCareCheckLog_{0}_tdComprehensiveEarlyChildhoodCareCheckMsg", rowIdxRepeaterChanges);
            control.ParentElement = parent;
            control.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var childControl0 = this.InitializeComprehensiveEarlyChildhoodCareCheckTextElement(control, item, rowIdxRepeaterChanges);
            control.ChildElements.Add(childControl0);
            return control;
        }
        /// <summary>
        /// Works the same way as the drinking water span but with this field's label. The span Id
        /// is "spnComprehensiveEarlyChildhoodCareCheckText_" plus the row index. It does not
        /// include the row-based prefix used by the table elements.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeComprehensiveEarlyChildhoodCareCheckTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // OldValue fills {0} and NewValue fills {1}. This one wrapper becomes both HelpText
            // and Title.
            var sentenceVaue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Comprehensive Early Childhood Care Check - CECC' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>() { item.Value.OldValue, item.Value.NewValue } };
            var control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnComprehensiveEarlyChildhoodCareCheckText@") {
                Controller = this,
                Id = string.Format("spnComprehensiveEarlyChildhoodCareCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = sentenceVaue,
                Title = sentenceVaue,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Comprehensive Early Childhood Care Check - CECC' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>() { item.Value.OldValue, item.Value.NewValue } },
            };

            // The value assigned to Text above is a StringFormatValueWrapper, so this block runs
            // for the sentence built in this method.
            if (control.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The two entries follow the placeholder order. Missing values become empty
                // strings, so a value that was only set has an empty first ValueTag.
                var values = new List<object>() { new { BooleanToStrMapping = string.Empty, ValueTag = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { BooleanToStrMapping = string.Empty, ValueTag = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
            }
            return control;
        }
    }
}
