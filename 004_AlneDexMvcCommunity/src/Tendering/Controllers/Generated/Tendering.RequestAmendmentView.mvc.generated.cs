/*
 * Builds the view elements for one changed budget origin field in a repeater row of amendment
 * changes: a table row holding an icon cell with a pencil image and a message cell with a text
 * span. The row builder calls the icon-cell and message-cell builders. Each builder creates its
 * own element, calls the next builder with that element as parent, and adds the returned child, so
 * parents and nesting are set from the top down. Every builder passes along the same change item
 * and row index, and the index is built into each element id so repeated rows get distinct ids.
 * The text spans format the item's old and new values into a sentence and also serialize those
 * values into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelper;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using StarterSTSLib;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel> {
          /// <summary>
          /// Returns a span whose text reads "changed from '{0}' to '{1}'", filled with the item's
          /// old value and then its new value, for the check variant of the drinking water field;
          /// the caller supplies the parent element.
          /// </summary>
          public virtual MVCViewSpan InitializeDrinkingWaterAndBasicSanitationCheckTextElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // HelpText and Title share this one wrapper instance, so both show the same formatted
            // sentence.
            StringFormatValueWrapper helpTextDrinkingWaterAndBasicSanitationCheckText = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("The budget origin field 'Drinking Water and Basic Sanitation Check - DWBS' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>( new[] { item.Value.OldValue, item.Value.NewValue })};
            // The id ends with the row index, so row 3 gets
            // "spnDrinkingWaterAndBasicSanitationCheckText_3". Text is a separate wrapper with the
            // same format string and the same value order, old then new, matching placeholders {0}
            // and {1}.
            MVCViewSpan spnDrinkingWaterAndBasicSanitationCheckText = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnDrinkingWaterAndBasicSanitationCheckText@"){Controller = this, Id = string.Format("spnDrinkingWaterAndBasicSanitationCheckText_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = helpTextDrinkingWaterAndBasicSanitationCheckText, Title = helpTextDrinkingWaterAndBasicSanitationCheckText, Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("The budget origin field 'Drinking Water and Basic Sanitation Check - DWBS' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>( new[] { item.Value.OldValue, item.Value.NewValue })}};
                // The attribute is only written when Text is a format wrapper, which is the type
                // assigned just above.
                if(spnDrinkingWaterAndBasicSanitationCheckText.Text is StringFormatValueWrapper) {
                    // Builds one entry per placeholder in the same order, old value first. If the
                    // old value is set and prints as "12" and the new value is unset, the entries
                    // carry InContextValue "12" and "" respectively. HasValue is checked first so
                    // an unset value gives an empty string instead of reading Value.
                    List<object> sentenceValues = new List<object>() {
                        new { Value = string.Empty, InContextValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, 
                        new { Value = string.Empty, InContextValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                    };

                    // Serializes the entries into an attribute, so the markup carries the raw old
                    // and new values next to the formatted sentence.
                    spnDrinkingWaterAndBasicSanitationCheckText.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                
                return spnDrinkingWaterAndBasicSanitationCheckText;
        }
        /// <summary>
        /// Builds the log row for a drinking water change and fills it with two cells; each cell
        /// builder receives the row as parent before the cell is added to Cells.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableRow trDrinkingWaterAndBasicSanitationLog = new MVCViewTableRow(){Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationEl_trDrinkingWaterAndBasicSanitationLog_{0}", rowIdxRepeaterChanges), ParentElement = parent, Cells = new MVCViewTableCellCollection()};
            // The icon cell is created and added before the message cell, so it is the first
            // column of the row; swapping these two calls would swap the columns.
            MVCViewTableCell tdDrinkingWaterAndBasicSanitationIco = this.InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIcoElement(trDrinkingWaterAndBasicSanitationLog, item, rowIdxRepeaterChanges);
            
            trDrinkingWaterAndBasicSanitationLog.Cells.Add(tdDrinkingWaterAndBasicSanitationIco);

            // The message cell is built with the same item and row index, so its span ids share
            // the row's numbering.
            MVCViewTableCell tdDrinkingWaterAndBasicSanitationMsg = this.InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationMsgElement(trDrinkingWaterAndBasicSanitationLog, item, rowIdxRepeaterChanges);
            
            trDrinkingWaterAndBasicSanitationLog.Cells.Add(tdDrinkingWaterAndBasicSanitationMsg);
                
            return trDrinkingWaterAndBasicSanitationLog;
        }
        /// <summary>
        /// Creates the icon cell with an id that extends the row id: row index 0 gives
        /// "..._trDrinkingWaterAndBasicSanitationLog_0_tdDrinkingWaterAndBasicSanitationIco". It
        /// then adds a single image child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIcoElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell tdDrinkingWaterAndBasicSanitationIco = new MVCViewTableCell(){Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationEl_trDrinkingWaterAndBasicSanitationLog_{0}_tdDrinkingWaterAndBasicSanitationIco", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            // The image is built through a virtual call on this, so a subclass override of the
            // image builder changes what goes into this cell.
            MVCViewImage imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIcoImgChangeElement(tdDrinkingWaterAndBasicSanitationIco, item, rowIdxRepeaterChanges);
            
            tdDrinkingWaterAndBasicSanitationIco.ChildElements.Add(imgImgChange);
                
            return tdDrinkingWaterAndBasicSanitationIco;
        }
        /// <summary>
        /// Returns the pencil image for the change row. The relative content path goes through
        /// GenerateContentUrl, and its result is wrapped as the image source. The item is passed in
        /// but not read here.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationIcoImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage imgImgChange = new MVCViewImage(){Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationEl_trDrinkingWaterAndBasicSanitationLog_{0}_tdDrinkingWaterAndBasicSanitationIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
                
            return imgImgChange;
        }
        /// <summary>
        /// Creates the message cell, whose id extends the row id in the same way, and places the
        /// formatted change sentence in it as its only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesDrinkingWaterAndBasicSanitationElDrinkingWaterAndBasicSanitationLogDrinkingWaterAndBasicSanitationMsgElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell tdDrinkingWaterAndBasicSanitationMsg = new MVCViewTableCell(){Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteDrinkingWaterAndBasicSanitationEl_trDrinkingWaterAndBasicSanitationLog_{0}_tdDrinkingWaterAndBasicSanitationMsg", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            // The span gets this cell as parent; its own id is
            // "spnDrinkingWaterAndBasicSanitationText_" plus the row index rather than the long
            // path-style id.
            MVCViewSpan spnDrinkingWaterAndBasicSanitationText = this.InitializeDrinkingWaterAndBasicSanitationTextElement(tdDrinkingWaterAndBasicSanitationMsg, item, rowIdxRepeaterChanges);
            
            tdDrinkingWaterAndBasicSanitationMsg.ChildElements.Add(spnDrinkingWaterAndBasicSanitationText);
                
            return tdDrinkingWaterAndBasicSanitationMsg;
        }
        /// <summary>
        /// Same construction as the check-variant span, but with the sentence for the non-check
        /// drinking water field and its own id prefix and key.
        /// </summary>
        public virtual MVCViewSpan InitializeDrinkingWaterAndBasicSanitationTextElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            StringFormatValueWrapper helpTextDrinkingWaterAndBasicSanitationText = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("The budget origin field 'Drinking Water and Basic Sanitation - DWBS' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>( new[] { item.Value.OldValue, item.Value.NewValue })};
            MVCViewSpan spnDrinkingWaterAndBasicSanitationText = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnDrinkingWaterAndBasicSanitationText@"){Controller = this, Id = string.Format("spnDrinkingWaterAndBasicSanitationText_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = helpTextDrinkingWaterAndBasicSanitationText, Title = helpTextDrinkingWaterAndBasicSanitationText, Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("The budget origin field 'Drinking Water and Basic Sanitation - DWBS' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>( new[] { item.Value.OldValue, item.Value.NewValue })}};
                // Guarded the same way as the check variant, so the data attribute appears only
                // with a format-wrapper text.
                if(spnDrinkingWaterAndBasicSanitationText.Text is StringFormatValueWrapper) {
                    // Entries follow the old-then-new order of the placeholders; an unset value
                    // becomes an empty InContextValue.
                    List<object> sentenceValues = new List<object>() {
                        new { Value = string.Empty, InContextValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, 
                        new { Value = string.Empty, InContextValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                    };

                    spnDrinkingWaterAndBasicSanitationText.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                
                return spnDrinkingWaterAndBasicSanitationText;
        }
        /// <summary>
        /// Builds the log row for a comprehensive early childhood care check change with the same
        /// icon-then-message layout as the drinking water row. Only the ids and the text builder
        /// differ.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableRow trComprehensiveEarlyChildhoodCareCheckLog = new MVCViewTableRow(){Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareCheckEl_trComprehensiveEarlyChildhoodCareCheckLog_{0}", rowIdxRepeaterChanges), ParentElement = parent, Cells = new MVCViewTableCellCollection()};
            // Added first, so the pencil icon sits in the leading column.
            MVCViewTableCell tdComprehensiveEarlyChildhoodCareCheckIco = this.InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckIcoElement(trComprehensiveEarlyChildhoodCareCheckLog, item, rowIdxRepeaterChanges);
            
            trComprehensiveEarlyChildhoodCareCheckLog.Cells.Add(tdComprehensiveEarlyChildhoodCareCheckIco);

            // Added second; this cell holds the change sentence.
            MVCViewTableCell tdComprehensiveEarlyChildhoodCareCheckMsg = this.InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckMsgElement(trComprehensiveEarlyChildhoodCareCheckLog, item, rowIdxRepeaterChanges);
            
            trComprehensiveEarlyChildhoodCareCheckLog.Cells.Add(tdComprehensiveEarlyChildhoodCareCheckMsg);
                
            return trComprehensiveEarlyChildhoodCareCheckLog;
        }
        /// <summary>
        /// Icon cell id: row index 2 gives
        /// "..._trComprehensiveEarlyChildhoodCareCheckLog_2_tdComprehensiveEarlyChildhoodCareCheckIco".
        /// The cell's only child is the pencil image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckIcoElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell tdComprehensiveEarlyChildhoodCareCheckIco = new MVCViewTableCell(){Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareCheckEl_trComprehensiveEarlyChildhoodCareCheckLog_{0}_tdComprehensiveEarlyChildhoodCareCheckIco", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            MVCViewImage imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckIcoImgChangeElement(tdComprehensiveEarlyChildhoodCareCheckIco, item, rowIdxRepeaterChanges);
            
            tdComprehensiveEarlyChildhoodCareCheckIco.ChildElements.Add(imgImgChange);
                
            return tdComprehensiveEarlyChildhoodCareCheckIco;
        }
        /// <summary>
        /// Uses the same pencil image path as the drinking water row; only the element id differs,
        /// keeping ids unique when both kinds of row appear.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckIcoImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage imgImgChange = new MVCViewImage(){Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareCheckEl_trComprehensiveEarlyChildhoodCareCheckLog_{0}_tdComprehensiveEarlyChildhoodCareCheckIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
                
            return imgImgChange;
        }
        /// <summary>
        /// Message cell for the early childhood care check row; it holds one span built with this
        /// cell as parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareCheckElComprehensiveEarlyChildhoodCareCheckLogComprehensiveEarlyChildhoodCareCheckMsgElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell tdComprehensiveEarlyChildhoodCareCheckMsg = new MVCViewTableCell(){Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareCheckEl_trComprehensiveEarlyChildhoodCareCheckLog_{0}_tdComprehensiveEarlyChildhoodCareCheckMsg", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            // The span is produced by the text-element builder for this field, which receives the
            // same item and row index so its id and values line up with this row.
            MVCViewSpan spnComprehensiveEarlyChildhoodCareCheckText = this.InitializeComprehensiveEarlyChildhoodCareCheckTextElement(tdComprehensiveEarlyChildhoodCareCheckMsg, item, rowIdxRepeaterChanges);
            
            tdComprehensiveEarlyChildhoodCareCheckMsg.ChildElements.Add(spnComprehensiveEarlyChildhoodCareCheckText);
                
            return tdComprehensiveEarlyChildhoodCareCheckMsg;
        }
    }
}
