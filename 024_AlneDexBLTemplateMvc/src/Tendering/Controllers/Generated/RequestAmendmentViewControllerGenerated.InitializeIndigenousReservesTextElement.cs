/*
 * Builds part of the element tree for one row of the amendment changes repeater, where each row
 * shows one old-to-new change from a detail node. Every method creates one element, sets
 * Controller to this controller, an Id ending in or containing rowIdxRepeaterChanges, and
 * ParentElement to the caller's element. Where a method has children, it calls the next
 * initializer with the element it just made as parent and appends the result, in this order: row,
 * then icon cell and message cell, then the image or text span inside each. All methods receive
 * the same item and row index and pass them down unchanged, so every element in a row reads the
 * same detail model. The methods are virtual, so a subclass can replace any single level without
 * rebuilding the others.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTranslator;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataPickers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Operations;
using Fenlalio.CommonLibrary.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel> {
        /// <summary>
         /// Widget for messages from Indigenous Reserves check
        /// </summary>
        public virtual MVCViewSpan InitializeIndigenousReservesTextElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The HelpText and Title of the span both refer to this single wrapper object. Its two
            // values are the detail model's OldValue and NewValue, reached by casting item.Value
            // to the generated detail model type, so the cast fails if the node holds any other
            // model type.
            var spnIndigenousReservesTextSentenceValue = new StringFormatValueWrapper() {
                FormatString = new StringValueWrapper("The budget origin field 'Indigenous Reserves - IR' changed from '{0}' to '{1}'"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue })
            };
            // The Text wrapper below is a second object with the same format and values, separate
            // from the HelpText/Title wrapper. With rowIdxRepeaterChanges 3 the Id is
            // "spnIndigenousReservesText_3", which keeps ids unique across repeater rows. For an
            // old value "A" and a new value "B", the text reads "...changed from 'A' to 'B'".
            var spnIndigenousReservesText = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnIndigenousReservesText@") {
                Controller = this,
                Id = $"spnIndigenousReservesText_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = spnIndigenousReservesTextSentenceValue,
                Title = spnIndigenousReservesTextSentenceValue,
                Text = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The budget origin field 'Indigenous Reserves - IR' changed from '{0}' to '{1}'"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue })
                }
            };
            // Text was given a StringFormatValueWrapper just above, so this branch runs for the
            // span built here. It matters only if Text holds a different wrapper type, for example
            // after an override changes it.
            if (spnIndigenousReservesText.Text is StringFormatValueWrapper) {
                // One entry is made per format placeholder, in placeholder order: OldValue fills
                // {0} and NewValue fills {1}. Name is always empty. A wrapper with no value yields
                // an empty string rather than null, so the attribute always carries two string
                // entries.
                var spnIndigenousReservesTextParameters = new List<object>() {
                    new { Name = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty },
                    new { Name = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty }

                };
                // The two entries are serialized into the data-sentencevalues HTML attribute,
                // which puts the raw old and new values next to the formatted sentence in the
                // rendered markup. The helper handles encoding for attribute use.
                spnIndigenousReservesText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnIndigenousReservesTextParameters);
            }
            // The caller appends this span to the message cell's ChildElements. ParentElement was
            // already set to that cell here.
            return spnIndigenousReservesText;
        }

        /// <summary>
         /// Initialize ChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLog
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The row's Id is the prefix that its two cells and the image extend with their own
            // suffixes. Changing this pattern without changing theirs breaks the visible nesting
            // of ids.
            var trDrinkingWaterAndBasicSanitationCheckLog = new MVCViewTableRow(null) {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_{rowIdxRepeaterChanges}",
                ParentElement = parent
            };
            // The collection is created before the cells are built so the Add calls below have
            // something to fill.
            trDrinkingWaterAndBasicSanitationCheckLog.Cells = new MVCViewTableCellCollection();
            // The new row is passed as parent, so the icon cell's ParentElement points at this row
            // before the cell is added to it.
            MVCViewTableCell elDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoElement(trDrinkingWaterAndBasicSanitationCheckLog, item, rowIdxRepeaterChanges);
            trDrinkingWaterAndBasicSanitationCheckLog.Cells.Add(elDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIco);
            // The message cell is added after the icon cell. The order of these Add calls is the
            // column order held in Cells: icon first, message second.
            MVCViewTableCell elDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckMsgElement(trDrinkingWaterAndBasicSanitationCheckLog, item, rowIdxRepeaterChanges);
            trDrinkingWaterAndBasicSanitationCheckLog.Cells.Add(elDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckMsg);
            return trDrinkingWaterAndBasicSanitationCheckLog;
        }

        /// <summary>
         /// Initialize ChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIco
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The Id is the row's Id plus "_tdDrinkingWaterAndBasicSanitationCheckIco". With row
            // index 0 it ends in "...CheckLog_0_tdDrinkingWaterAndBasicSanitationCheckIco".
            var tdDrinkingWaterAndBasicSanitationCheckIco = new MVCViewTableCell(null) {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_{rowIdxRepeaterChanges}_tdDrinkingWaterAndBasicSanitationCheckIco",
                ParentElement = parent
            };
            // A fresh child collection is created for each cell, so repeater rows never share
            // children.
            tdDrinkingWaterAndBasicSanitationCheckIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image is built with this cell as its parent and becomes the cell's only child.
            MVCViewImage imgDrinkingWaterAndBasicSanitationCheckIcoImgChange = InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoImgChangeElement(tdDrinkingWaterAndBasicSanitationCheckIco, item, rowIdxRepeaterChanges);
            tdDrinkingWaterAndBasicSanitationCheckIco.ChildElements.Add(imgDrinkingWaterAndBasicSanitationCheckIcoImgChange);
            return tdDrinkingWaterAndBasicSanitationCheckIco;
        }

        /// <summary>
         /// Initialize ChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoImgChange
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckIcoImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The image Id extends the icon cell's Id with "_imgImgChange", so it is unique per
            // row index.
            var imgDrinkingWaterAndBasicSanitationCheckIcoImgChange = new MVCViewImage(null) {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_{rowIdxRepeaterChanges}_tdDrinkingWaterAndBasicSanitationCheckIco_imgImgChange",
                ParentElement = parent
            };
            // The source is a fixed content path resolved through GenerateContentUrl. It is the
            // same for every row and does not depend on item, so only the Id differs between rows.
            imgDrinkingWaterAndBasicSanitationCheckIcoImgChange.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            MVCViewImage result = imgDrinkingWaterAndBasicSanitationCheckIcoImgChange;
            return result;
        }

        /// <summary>
         /// Initialize ChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckMsg
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationCheckElDrinkingWaterAndBasicSanitationCheckLogDrinkingWaterAndBasicSanitationCheckMsgElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The Id is the row's Id plus "_tdDrinkingWaterAndBasicSanitationCheckMsg". It matches
            // the icon cell's pattern apart from the suffix.
            var tdDrinkingWaterAndBasicSanitationCheckMsg = new MVCViewTableCell(null) {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationCheckEl_trDrinkingWaterAndBasicSanitationCheckLog_{rowIdxRepeaterChanges}_tdDrinkingWaterAndBasicSanitationCheckMsg",
                ParentElement = parent
            };
            // The span built below is the only child placed in this cell.
            tdDrinkingWaterAndBasicSanitationCheckMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell is passed as parent, and the same item and row index go down so the
            // sentence reflects this row's change.
            MVCViewSpan spnDrinkingWaterAndBasicSanitationCheckText = InitializeDrinkingWaterAndBasicSanitationCheckTextElement(tdDrinkingWaterAndBasicSanitationCheckMsg, item, rowIdxRepeaterChanges);
            tdDrinkingWaterAndBasicSanitationCheckMsg.ChildElements.Add(spnDrinkingWaterAndBasicSanitationCheckText);
            return tdDrinkingWaterAndBasicSanitationCheckMsg;
        }

        /// <summary>
         /// Widget for messages from Drinking Water and Basic Sanitation Check
        /// </summary>
        public virtual MVCViewSpan InitializeDrinkingWaterAndBasicSanitationCheckTextElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // As in the Indigenous Reserves span, this one wrapper is shared by HelpText and
            // Title, and its values come from casting item.Value to the generated detail model and
            // reading OldValue and NewValue.
            var spnDrinkingWaterAndBasicSanitationCheckTextSentenceValue = new StringFormatValueWrapper() {
                FormatString = new StringValueWrapper("The budget origin field 'Drinking Water and Basic Sanitation Check - DWBS' changed from '{0}' to '{1}'"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue })
            };
            // The Id is "spnDrinkingWaterAndBasicSanitationCheckText_" plus the row index, for
            // example "_2" for the third row. Text gets its own wrapper that is identical in
            // format and values to the shared HelpText/Title wrapper.
            var spnDrinkingWaterAndBasicSanitationCheckText = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnDrinkingWaterAndBasicSanitationCheckText@") {
                Controller = this,
                Id = $"spnDrinkingWaterAndBasicSanitationCheckText_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = spnDrinkingWaterAndBasicSanitationCheckTextSentenceValue,
                Title = spnDrinkingWaterAndBasicSanitationCheckTextSentenceValue,
                Text = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The budget origin field 'Drinking Water and Basic Sanitation Check - DWBS' changed from '{0}' to '{1}'"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue })
                }
            };
            // Text was just set to a StringFormatValueWrapper, so the attribute below is added for
            // this span unless something later assigns another wrapper type.
            if (spnDrinkingWaterAndBasicSanitationCheckText.Text is StringFormatValueWrapper) {
                // Entries follow placeholder order: {0} is OldValue and {1} is NewValue. A
                // value-less wrapper becomes an empty string, so both entries are always present.
                var spnDrinkingWaterAndBasicSanitationCheckTextParameters = new List<object>() {
                    new { Name = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty },
                    new { Name = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty }

                };
                // Both values are stored as JSON in data-sentencevalues alongside the formatted
                // text, in the same shape the Indigenous Reserves span uses.
                spnDrinkingWaterAndBasicSanitationCheckText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnDrinkingWaterAndBasicSanitationCheckTextParameters);
            }
            return spnDrinkingWaterAndBasicSanitationCheckText;
        }

        /// <summary>
         /// Initialize ChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLog
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // This row is built for the DrinkingWaterAndBasicSanitationEl repeater entry. Its Id
            // differs from the ...CheckEl row's Id in both the entry and row segments, so the two
            // rows never collide even at the same row index.
            var trDrinkingWaterAndBasicSanitationLog = new MVCViewTableRow(null) {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationEl_trDrinkingWaterAndBasicSanitationLog_{rowIdxRepeaterChanges}",
                ParentElement = parent
            };
            // Cells must exist before the Add calls that follow.
            trDrinkingWaterAndBasicSanitationLog.Cells = new MVCViewTableCellCollection();
            // The row is passed as parent to the icon-cell initializer, and the returned cell is
            // appended first.
            MVCViewTableCell elDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIco = InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIcoElement(trDrinkingWaterAndBasicSanitationLog, item, rowIdxRepeaterChanges);
            trDrinkingWaterAndBasicSanitationLog.Cells.Add(elDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIco);
            // The message cell is appended second, after the icon, matching the column order of
            // the ...CheckEl row.
            MVCViewTableCell elDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationMsg = InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationMsgElement(trDrinkingWaterAndBasicSanitationLog, item, rowIdxRepeaterChanges);
            trDrinkingWaterAndBasicSanitationLog.Cells.Add(elDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationMsg);
            return trDrinkingWaterAndBasicSanitationLog;
        }

        /// <summary>
         /// Initialize ChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIco
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIcoElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The Id is this row's Id plus "_tdDrinkingWaterAndBasicSanitationIco", with the row
            // index in the middle.
            var tdDrinkingWaterAndBasicSanitationIco = new MVCViewTableCell(null) {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationEl_trDrinkingWaterAndBasicSanitationLog_{rowIdxRepeaterChanges}_tdDrinkingWaterAndBasicSanitationIco",
                ParentElement = parent
            };
            // A new child collection is created for each call so the Add below has a target.
            tdDrinkingWaterAndBasicSanitationIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image initializer receives this cell as parent, and its result becomes the
            // cell's single child.
            MVCViewImage imgDrinkingWaterAndBasicSanitationIcoImgChange = InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIcoImgChangeElement(tdDrinkingWaterAndBasicSanitationIco, item, rowIdxRepeaterChanges);
            tdDrinkingWaterAndBasicSanitationIco.ChildElements.Add(imgDrinkingWaterAndBasicSanitationIcoImgChange);
            return tdDrinkingWaterAndBasicSanitationIco;
        }
    }
}
