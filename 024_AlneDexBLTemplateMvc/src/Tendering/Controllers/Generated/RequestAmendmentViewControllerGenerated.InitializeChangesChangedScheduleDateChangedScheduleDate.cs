/*
 * Builds the view-element tree for two kinds of row in the repeated changes table of a request
 * amendment view: one reporting a changed schedule date, one reporting a changed
 * limit-procedure-to-small-companies setting. Each row method creates an MVCViewTableRow and calls
 * one method per cell, and each cell method calls the method for its own child. The parent
 * element, the item and the repeater row index are passed down unchanged at every level. Element
 * Ids are built from a fixed prefix plus the row index, so each repeated row gets distinct Ids.
 * Because every method is public virtual, a subclass can override any one level while the callers
 * above it keep calling it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.TableGeneration;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Archive.Client;
using AlneDex.BusinessItemLibrary.MVC.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// The generated class for the RequestAmendmentViewController controller class.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel> {
        
        /// <summary>
        /// Builds the schedule-date row for one repeater item. For rowIdxRepeaterChanges = 3 the Id
        /// ends in "_trChangedScheduleDate_3", and both cell Ids below extend that same string. The
        /// cells are added in call order, so the icon cell comes before the text cell in Cells.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableRow trChangedScheduleDateElement = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedScheduleDate_trChangedScheduleDate_" + rowIdxRepeaterChanges,
                    ParentElement = parent
                };
            // Cells is given a new collection before either cell method runs, so the two Add calls
            // below have a collection to add to.
            trChangedScheduleDateElement.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as the parent, so the cell's ParentElement points back to
            // this row.
            MVCViewTableCell trChangedScheduleDateCell1Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1Element(trChangedScheduleDateElement, item, rowIdxRepeaterChanges);
            trChangedScheduleDateElement.Cells.Add(trChangedScheduleDateCell1Element);
            MVCViewTableCell trChangedScheduleDateCell2Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell2Element(trChangedScheduleDateElement, item, rowIdxRepeaterChanges);
            trChangedScheduleDateElement.Cells.Add(trChangedScheduleDateCell2Element);
            return trChangedScheduleDateElement;
        }
        
        /// <summary>
        /// Builds the first cell, which holds only the change icon. Its Id is the row Id plus
        /// "_tdCell1", for example "..._trChangedScheduleDate_3_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell trChangedScheduleDateCell1Element = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedScheduleDate_trChangedScheduleDate_" + rowIdxRepeaterChanges + "_tdCell1",
                    ParentElement = parent
                };
            // ChildElements is created before the image is added to it.
            trChangedScheduleDateCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage tdCell1_imgImgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1ImgChangeElement(trChangedScheduleDateCell1Element, item, rowIdxRepeaterChanges);
            trChangedScheduleDateCell1Element.ChildElements.Add(tdCell1_imgImgChangeElement);
            return trChangedScheduleDateCell1Element;
        }
        
        /// <summary>
        /// Builds the change icon, whose Id extends the cell Id with "_imgImgChange". The item is
        /// not read here, so every schedule-date row gets the same image. GenerateContentUrl from
        /// the base class turns the relative content path into the URL stored in Source.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage imgImgChangeElement = new MVCViewImage(null) {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedScheduleDate_trChangedScheduleDate_" + rowIdxRepeaterChanges + "_tdCell1_imgImgChange",
                    ParentElement = parent,
                    Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
                };
            return imgImgChangeElement;
        }
        
        /// <summary>
        /// Builds the second cell, which holds the descriptive span. The span's Id does not follow
        /// this cell's Id prefix, because InitializeChangedScheduleDateElement builds its own
        /// shorter Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell trChangedScheduleDateCell2Element = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedScheduleDate_trChangedScheduleDate_" + rowIdxRepeaterChanges + "_tdCell2",
                    ParentElement = parent
                };
            trChangedScheduleDateCell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan ChangedScheduleDateElement = this.InitializeChangedScheduleDateElement(trChangedScheduleDateCell2Element, item, rowIdxRepeaterChanges);
            trChangedScheduleDateCell2Element.ChildElements.Add(ChangedScheduleDateElement);
            return trChangedScheduleDateCell2Element;
        }
        
        /// <summary>
        /// Builds the sentence describing the change. The same three values feed three places: the
        /// HelpText and Title wrapper, a separate Text wrapper with identical content, and a JSON
        /// attribute that lists the raw values.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedScheduleDateElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Values fill the placeholders in list order: {0} is AuxiliaryText, {1} the formatted
            // old value and {2} the formatted new value. If AuxiliaryText is "deadline" and the
            // formatted values are A and B, the result reads "The request's deadline was changed
            // from 'A' to 'B'".
            StringFormatValueWrapper dataSentenceVal = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The request's {0} was changed from '{1}' to '{2}'"),
                Values = new CustomList<IValueWrapper<string>>
                {
                    item.Value.AuxiliaryText,
                    this.FormatToHowLongDateTimePattern(item.Value.OldValue),
                    this.FormatToHowLongDateTimePattern(item.Value.NewValue)
                }
            };

            // The Id is "spnChangedScheduleDate_" plus the row index, for example
            // "spnChangedScheduleDate_3", and not the long table prefix used by the row and cells.
            // HelpText and Title share the single dataSentenceVal instance. Text gets its own new
            // wrapper built from the same format and values.
            var spnChangedScheduleDateElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedScheduleDate@")
            {
                Controller = this,
                Id = "spnChangedScheduleDate_" + rowIdxRepeaterChanges,
                ParentElement = parent,
                HelpText = dataSentenceVal,
                Title = dataSentenceVal,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The request's {0} was changed from '{1}' to '{2}'"),
                    Values = new CustomList<IValueWrapper<string>>
                {
                    item.Value.AuxiliaryText,
                    this.FormatToHowLongDateTimePattern(item.Value.OldValue),
                    this.FormatToHowLongDateTimePattern(item.Value.NewValue)
                }
                }
            };

            // The branch runs when Text holds a StringFormatValueWrapper, which is the type
            // assigned to it just above.
            if (spnChangedScheduleDateElement.Text is StringFormatValueWrapper)
            {
                // One entry per placeholder, in the same order: AuxiliaryText, old value, new
                // value. Each entry has an empty property and, as its value, the wrapped value's
                // ToString(), or an empty string when HasValue is false. If the formatted old
                // value has no value, the second entry's value is "".
                // FormatToHowLongDateTimePattern runs twice per date here, once for the HasValue
                // check and once to read Value.
                var sentenceValues = new List<object>
                {
                    new { property = string.Empty, value = item.Value.AuxiliaryText.HasValue ? item.Value.AuxiliaryText.Value.ToString() : string.Empty },
                    new { property = string.Empty, value = this.FormatToHowLongDateTimePattern(item.Value.OldValue).HasValue ? this.FormatToHowLongDateTimePattern(item.Value.OldValue).Value.ToString() : string.Empty },
                    new { property = string.Empty, value = this.FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? this.FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : string.Empty },
                };
                // The three entries are serialized by JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues attribute. This exposes each sentence value on its own in
                // the markup, next to the already formatted text.
                spnChangedScheduleDateElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnChangedScheduleDateElement;
        }
        
        /// <summary>
        /// Builds the limit-procedure row with the same two-cell layout as the schedule-date row.
        /// Only the Id segment
        /// "rpteChangedLimitProcedureToSmallCompanies_trChangedLimitProcedureToSmallCompanies"
        /// differs, followed by the row index. The icon cell is added before the value cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableRow trChangedLimitProcedureToSmallCompaniesElement = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitProcedureToSmallCompanies_trChangedLimitProcedureToSmallCompanies_" + rowIdxRepeaterChanges,
                    ParentElement = parent
                };
            // The collection is created before the cell methods run so that both Adds have a
            // target.
            trChangedLimitProcedureToSmallCompaniesElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell trChangedLimitProcedureToSmallCompaniesCell1Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1Element(trChangedLimitProcedureToSmallCompaniesElement, item, rowIdxRepeaterChanges);
            trChangedLimitProcedureToSmallCompaniesElement.Cells.Add(trChangedLimitProcedureToSmallCompaniesCell1Element);
            MVCViewTableCell trChangedLimitProcedureToSmallCompaniesCell2Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2Element(trChangedLimitProcedureToSmallCompaniesElement, item, rowIdxRepeaterChanges);
            trChangedLimitProcedureToSmallCompaniesElement.Cells.Add(trChangedLimitProcedureToSmallCompaniesCell2Element);
            return trChangedLimitProcedureToSmallCompaniesElement;
        }
        
        /// <summary>
        /// Builds the icon cell for this row type, with Id equal to the row Id plus "_tdCell1". It
        /// holds a single image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell trChangedLimitProcedureToSmallCompaniesCell1Element = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitProcedureToSmallCompanies_trChangedLimitProcedureToSmallCompanies_" + rowIdxRepeaterChanges + "_tdCell1",
                    ParentElement = parent
                };
            trChangedLimitProcedureToSmallCompaniesCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage tdCell1_imgImgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1ImgChangeElement(trChangedLimitProcedureToSmallCompaniesCell1Element, item, rowIdxRepeaterChanges);
            trChangedLimitProcedureToSmallCompaniesCell1Element.ChildElements.Add(tdCell1_imgImgChangeElement);
            return trChangedLimitProcedureToSmallCompaniesCell1Element;
        }
        
        /// <summary>
        /// Builds the same icon file as the schedule-date row, with an Id ending in
        /// "_tdCell1_imgImgChange". The item is not read, so the image does not depend on the
        /// change's values.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage imgImgChangeElement = new MVCViewImage(null) {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitProcedureToSmallCompanies_trChangedLimitProcedureToSmallCompanies_" + rowIdxRepeaterChanges + "_tdCell1_imgImgChange",
                    ParentElement = parent,
                    Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
                };
            return imgImgChangeElement;
        }
        
        /// <summary>
        /// Builds the value cell, which holds two spans, the true span followed by the false span.
        /// Both are added unconditionally; this method does not pick one from the item, and it
        /// passes the item and row index on to each span's initializer.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell trChangedLimitProcedureToSmallCompaniesCell2Element = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitProcedureToSmallCompanies_trChangedLimitProcedureToSmallCompanies_" + rowIdxRepeaterChanges + "_tdCell2",
                    ParentElement = parent
                };
            // ChildElements is created before either span is added.
            trChangedLimitProcedureToSmallCompaniesCell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnTrueElement = this.InitializeLimitProcedureToSmallCompaniesTrueElement(trChangedLimitProcedureToSmallCompaniesCell2Element, item, rowIdxRepeaterChanges);
            trChangedLimitProcedureToSmallCompaniesCell2Element.ChildElements.Add(spnTrueElement);
            MVCViewSpan spnFalseElement = this.InitializeLimitProcedureToSmallCompaniesFalseElement(trChangedLimitProcedureToSmallCompaniesCell2Element, item, rowIdxRepeaterChanges);
            trChangedLimitProcedureToSmallCompaniesCell2Element.ChildElements.Add(spnFalseElement);
            return trChangedLimitProcedureToSmallCompaniesCell2Element;
        }
    }
}
