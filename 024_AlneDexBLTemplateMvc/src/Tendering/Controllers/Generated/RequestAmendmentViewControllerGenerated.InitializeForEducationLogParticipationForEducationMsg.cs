/*
 * Builds, for one row of the changes repeater, the pieces of the view element tree that report a
 * change to a participation budget origin field: table rows, table cells, a change icon image and
 * a text span. Each Initialize method creates one element, points its Controller at this
 * controller and its ParentElement at the element passed in, gives it an Id that embeds the
 * repeater row index, and then calls the next method down for its children. So a row method calls
 * its cell methods, and each cell method calls its image or span method. The text spans read the
 * old and new values from the row's detail model and place them both in a format wrapper and in a
 * serialized data-sentencevalues attribute. Every method is virtual, so a derived controller can
 * replace a single element while the rest of the tree is still built here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated
        : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the message cell of the education change log row: one table cell whose only child
        /// is the span returned by InitializeParticipationForEducationTextElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            returnValue.Controller = this;
            // The row index goes into the Id so that the same cell in different repeater rows gets
            // a different Id; for row 2 the Id ends in
            // _trParticipationForEducationLog_2_tdParticipationForEducationMsg.
            returnValue.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationEl_trParticipationForEducationLog_{0}_tdParticipationForEducationMsg", rowIdxRepeaterChanges);
			returnValue.ParentElement = parent;
			
            // The collection is assigned here, before the Add below uses it.
            returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell itself is passed as parent, so the span's ParentElement points back to this
            // cell. The same item and row index are passed on, so the span reads the same detail
            // model and gets a matching Id suffix.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childParticipationForEducationTextElement = InitializeParticipationForEducationTextElement(returnValue, item, rowIdxRepeaterChanges);
			
            returnValue.ChildElements.Add(childParticipationForEducationTextElement);
            return returnValue;
        }

        /// <summary>
        /// Builds the span that states the change to the education field as a sentence, filled with
        /// the old and new values of the row's detail model.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeParticipationForEducationTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
			// item.Value is cast to RequestAmendmentDetailModelGenerated. A value of another type
			// throws InvalidCastException, and a null value makes the OldValue access throw
			// NullReferenceException. OldValue fills placeholder {0} and NewValue fills {1}, in
			// that order.
			var participationforeducationtextextextTextVariableWpr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Participation For Education - PFE' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue,((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue}) };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnParticipationForEducationText@");
            returnValue.Controller = this;
            // For row 4 the Id is spnParticipationForEducationText_4, which keeps span Ids unique
            // across repeater rows.
            returnValue.Id = String.Format("spnParticipationForEducationText_{0}", rowIdxRepeaterChanges);
			returnValue.ParentElement = parent;
			// HelpText and Title share this one wrapper instance. Text below gets its own wrapper,
			// built from the same format string and the same two values.
			returnValue.HelpText = participationforeducationtextextextTextVariableWpr;
			returnValue.Title = participationforeducationtextextextTextVariableWpr;
			returnValue.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Participation For Education - PFE' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue,((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue}) };
            // Text was just assigned a StringFormatValueWrapper, so this block runs and the
            // attribute is written on each call.
            if (returnValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The list order matches the placeholders: the first entry carries the old value
                // for {0} and the second carries the new value for {1}.
                List<object> values = new List<object>();
                                {
                    // Value is always an empty string. DisplayValue is the ToString of the wrapped
                    // value when HasValue is true and an empty string otherwise, so an unset old
                    // value gives DisplayValue "" rather than null. A null OldValue throws here,
                    // just as it does in the casts above.
                    values.Add(new {Value = string.Empty, DisplayValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty });
                    values.Add(new {Value = string.Empty, DisplayValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty });
                }
                // Both entries are serialized by JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues attribute, so the rendered markup carries the same old and
                // new values as the Text wrapper.
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
			
            return returnValue;
        }

        /// <summary>
        /// Builds the health check change log row with two cells: the icon cell first and the
        /// message cell second. The order of the two Add calls sets the order of the cells in the
        /// row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            returnValue.Controller = this;
            // For row 0 the Id ends in _trParticipationForHealthCheckLog_0. The cell Ids below
            // extend this same prefix with _tdParticipationForHealthCheckIco or
            // _tdParticipationForHealthCheckMsg.
            returnValue.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthCheckEl_trParticipationForHealthCheckLog_{0}", rowIdxRepeaterChanges);
			returnValue.ParentElement = parent;
			
            // A table row holds its children in Cells rather than ChildElements, and the
            // collection is set here, before either Add call.
            returnValue.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The row is passed as parent to both cell methods, so each cell's ParentElement
            // refers to this row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell childParticipationForHealthCheckIcoElement = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckIcoElement(returnValue, item, rowIdxRepeaterChanges);
			
            returnValue.Cells.Add(childParticipationForHealthCheckIcoElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell childParticipationForHealthCheckMsgElement = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckMsgElement(returnValue, item, rowIdxRepeaterChanges);
			
            returnValue.Cells.Add(childParticipationForHealthCheckMsgElement);
            return returnValue;
        }

        /// <summary>
        /// Builds the icon cell of the health check row. It holds one child, the change image.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            returnValue.Controller = this;
            // The Id is the row Id plus _tdParticipationForHealthCheckIco, so it stays unique for
            // each repeater row index.
            returnValue.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthCheckEl_trParticipationForHealthCheckLog_{0}_tdParticipationForHealthCheckIco", rowIdxRepeaterChanges);
			returnValue.ParentElement = parent;
			
            returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image is created with this cell as its parent and added as the cell's only
            // child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage childParticipationForHealthCheckIcoImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckIcoImgChangeElement(returnValue, item, rowIdxRepeaterChanges);
			
            returnValue.ChildElements.Add(childParticipationForHealthCheckIcoImgChangeElement);
            return returnValue;
        }

        /// <summary>
        /// Builds the change icon image shown in the health check row. Its source does not depend
        /// on item, so every row shows the same picture.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            returnValue.Controller = this;
            // The image Id adds _imgImgChange to the icon cell Id, keeping the row index in the
            // middle of the string.
            returnValue.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthCheckEl_trParticipationForHealthCheckLog_{0}_tdParticipationForHealthCheckIco_imgImgChange", rowIdxRepeaterChanges);
			returnValue.ParentElement = parent;
			// The relative path is passed through this.GenerateContentUrl, and the returned string
			// is wrapped as a fixed string value for Source.
			returnValue.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) ;
			
            return returnValue;
        }

        /// <summary>
        /// Builds the message cell of the health check row. Its only child is the span from
        /// InitializeParticipationForHealthCheckTextElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            returnValue.Controller = this;
            // The Id differs from the icon cell's only in the final
            // _tdParticipationForHealthCheckMsg segment.
            returnValue.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthCheckEl_trParticipationForHealthCheckLog_{0}_tdParticipationForHealthCheckMsg", rowIdxRepeaterChanges);
			returnValue.ParentElement = parent;
			
            returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell is passed as parent, along with the same item and row index, so the span
            // reads this row's detail model.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childParticipationForHealthCheckTextElement = InitializeParticipationForHealthCheckTextElement(returnValue, item, rowIdxRepeaterChanges);
			
            returnValue.ChildElements.Add(childParticipationForHealthCheckTextElement);
            return returnValue;
        }

        /// <summary>
        /// Works like InitializeParticipationForEducationTextElement but uses the health check
        /// sentence. The old and new values come from the same two properties of the row's detail
        /// model.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeParticipationForHealthCheckTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
			// The same cast rules apply: item.Value must be a
			// RequestAmendmentDetailModelGenerated, with OldValue filling {0} and NewValue filling
			// {1}.
			var participationforhealthchecktextextextTextVariableWpr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Participation For Health Check - PFH' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue,((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue}) };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnParticipationForHealthCheckText@");
            returnValue.Controller = this;
            returnValue.Id = String.Format("spnParticipationForHealthCheckText_{0}", rowIdxRepeaterChanges);
			returnValue.ParentElement = parent;
			// Title and HelpText refer to one shared wrapper. Text gets a separate wrapper with
			// the same content.
			returnValue.HelpText = participationforhealthchecktextextextTextVariableWpr;
			returnValue.Title = participationforhealthchecktextextextTextVariableWpr;
			returnValue.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Participation For Health Check - PFH' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue,((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue}) };
            // The branch runs because Text was set just above to a StringFormatValueWrapper.
            if (returnValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                                {
                    // An old value without HasValue gives DisplayValue "", and one with HasValue
                    // gives the ToString of its Value. Value stays empty in both cases.
                    values.Add(new {Value = string.Empty, DisplayValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty });
                    values.Add(new {Value = string.Empty, DisplayValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty });
                }
                // The serialized list keeps the old value first and the new value second, matching
                // the two placeholders of the sentence.
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
			
            return returnValue;
        }

        /// <summary>
        /// Builds the health change log row in the same way as the health check row: an icon cell
        /// and then a message cell, both created with this row as parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            returnValue.Controller = this;
            // The Id uses the rpteParticipationForHealthEl and trParticipationForHealthLog
            // segments, so it does not collide with the health check row in the same repeater row;
            // for row 1 it ends in _trParticipationForHealthLog_1.
            returnValue.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthEl_trParticipationForHealthLog_{0}", rowIdxRepeaterChanges);
			returnValue.ParentElement = parent;
			
            // Cells is assigned before the Add calls below use it.
            returnValue.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell childParticipationForHealthIcoElement = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIcoElement(returnValue, item, rowIdxRepeaterChanges);
			
            returnValue.Cells.Add(childParticipationForHealthIcoElement);
            // The message cell is added after the icon cell, so it renders second in the row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell childParticipationForHealthMsgElement = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthMsgElement(returnValue, item, rowIdxRepeaterChanges);
			
            returnValue.Cells.Add(childParticipationForHealthMsgElement);
            return returnValue;
        }
    }
}
