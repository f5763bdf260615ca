/*
 * Builds the view-element subtrees for two change-log rows in the changes repeater: one for the
 * 'Indigenous Reserves Check' field and one for 'Indigenous Reserves'. Each row method creates a
 * table row and adds an icon cell and a message cell built by sibling methods. Each child is built
 * with its container passed as parent, so ParentElement links every element back up the tree. The
 * repeater row index rowIdxRepeaterChanges is passed down every call and formatted into each Id,
 * so elements from different repeater rows get distinct ids. The message span shows the old and
 * new values of the amended field.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the row for the 'Indigenous Reserves Check' change. The icon cell is added before
        /// the message cell, so the icon renders first.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The index is appended to the repeater path, so rowIdxRepeaterChanges = 3 gives an Id
            // ending in "_trIndigenousReservesCheckLog_3".
            MVCViewTableRow trIndigenousReservesCheckLog = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesCheckEl_trIndigenousReservesCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell collection is created here, before any cell is added, so each call starts
            // the row with only the two cells added below.
            trIndigenousReservesCheckLog.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as parent, which sets the cell's ParentElement to this row.
            var tdIndigenousReservesCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckIcoElement(trIndigenousReservesCheckLog, item, rowIdxRepeaterChanges);
            trIndigenousReservesCheckLog.Cells.Add(tdIndigenousReservesCheckIco);
            var tdIndigenousReservesCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckMsgElement(trIndigenousReservesCheckLog, item, rowIdxRepeaterChanges);
            trIndigenousReservesCheckLog.Cells.Add(tdIndigenousReservesCheckMsg);
            return trIndigenousReservesCheckLog;
        }


        /// <summary>
        /// Builds the icon cell, which holds a single image element.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id extends the row Id with a suffix, for example
            // "..._trIndigenousReservesCheckLog_3_tdIndigenousReservesCheckIco".
            MVCViewTableCell tdIndigenousReservesCheckIco = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesCheckEl_trIndigenousReservesCheckLog_{0}_tdIndigenousReservesCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // Like the row's cells, the child list is created fresh, and the image is its only
            // entry.
            tdIndigenousReservesCheckIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckIcoImgChangeElement(tdIndigenousReservesCheckIco, item, rowIdxRepeaterChanges);
            tdIndigenousReservesCheckIco.ChildElements.Add(imgImgChange);
            return tdIndigenousReservesCheckIco;
        }


        /// <summary>
        /// Builds the image shown in the icon cell; its source does not depend on the item, so
        /// every row of this kind shows the same icon.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage imgImgChange = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesCheckEl_trIndigenousReservesCheckLog_{0}_tdIndigenousReservesCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The doubled backslashes are escaped path separators in a content-relative path that
            // GenerateContentUrl turns into the URL used as the image source.
            imgImgChange.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return imgImgChange;
        }


        /// <summary>
        /// Builds the message cell, whose only child is the text span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell tdIndigenousReservesCheckMsg = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesCheckEl_trIndigenousReservesCheckLog_{0}_tdIndigenousReservesCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            tdIndigenousReservesCheckMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built through a separate virtual method, so a derived controller can
            // replace the message text without rebuilding the cell.
            var spnIndigenousReservesCheckText = this.InitializeIndigenousReservesCheckTextElement(tdIndigenousReservesCheckMsg, item, rowIdxRepeaterChanges);
            tdIndigenousReservesCheckMsg.ChildElements.Add(spnIndigenousReservesCheckText);
            return tdIndigenousReservesCheckMsg;
        }


        /// <summary>
        /// Builds the span that states the field changed from its old value to its new one. The
        /// format string takes OldValue as {0} and NewValue as {1}.
        /// </summary>
        public virtual MVCViewSpan InitializeIndigenousReservesCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This wrapper is shared by HelpText and Title, so both show the same sentence. Text
            // gets its own wrapper built the same way.
            StringFormatValueWrapper tempValue = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field \'Indigenous Reserves Check - IR\' changed from \'{0}\' to \'{1}\'"),
                Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[]
                {
                    item.Value.OldValue,
                    item.Value.NewValue,
                })
            };
            // The constructor argument is a dotted key ending in "@". Unlike the other elements,
            // the Id carries only the span name and the row index, for example
            // "spnIndigenousReservesCheckText_3".
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnIndigenousReservesCheckText@")
            {
                Controller = this,
                Id = string.Format("spnIndigenousReservesCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = tempValue,
                Title = tempValue,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The budget origin field \'Indigenous Reserves Check - IR\' changed from \'{0}\' to \'{1}\'"),
                    Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[]
                    {
                        item.Value.OldValue,
                        item.Value.NewValue,
                    })
                }
            };
            // Text was set to a StringFormatValueWrapper just above, so for spans built here this
            // branch runs and adds the data attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                // One entry per format placeholder, in the same order: the first is the old value,
                // the second the new. Each Text is empty, and a value without HasValue becomes an
                // empty string, so OldValue 5 with no NewValue gives the Values "5" and "".
                List<object> values = new List<object>
                {
                    new
                    {
                        Text = "",
                        Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : "",
                    },
                    new
                    {
                        Text = "",
                        Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : "",
                    }
                };
                // The list is serialized to JSON through JsonHelper.SerializeToHtmlAttribute and
                // stored in the data-sentencevalues attribute, so the raw values are sent
                // alongside the formatted sentence.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return result;
        }


        /// <summary>
        /// Builds the row for the 'Indigenous Reserves' change in the same shape as the check row,
        /// with its own Id path segment "rpteIndigenousReservesEl".
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow trIndigenousReservesLog = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell list is created before the icon and message cells are added, in that order.
            trIndigenousReservesLog.Cells = new MVCViewTableCellCollection();
            var tdIndigenousReservesIco = InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoElement(trIndigenousReservesLog, item, rowIdxRepeaterChanges);
            trIndigenousReservesLog.Cells.Add(tdIndigenousReservesIco);
            var tdIndigenousReservesMsg = InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesMsgElement(trIndigenousReservesLog, item, rowIdxRepeaterChanges);
            trIndigenousReservesLog.Cells.Add(tdIndigenousReservesMsg);
            return trIndigenousReservesLog;
        }


        /// <summary>
        /// Builds the icon cell for the 'Indigenous Reserves' row; its Id adds the suffix
        /// "_tdIndigenousReservesIco" after the row index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell tdIndigenousReservesIco = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_{0}_tdIndigenousReservesIco", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            tdIndigenousReservesIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoImgChangeElement(tdIndigenousReservesIco, item, rowIdxRepeaterChanges);
            tdIndigenousReservesIco.ChildElements.Add(imgImgChange);
            return tdIndigenousReservesIco;
        }


        /// <summary>
        /// Builds the image for the 'Indigenous Reserves' row; only its Id path differs from the
        /// check row's image.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage imgImgChange = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_{0}_tdIndigenousReservesIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // Uses the same icon path as the check row, so both change types show the same image.
            imgImgChange.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return imgImgChange;
        }


        /// <summary>
        /// Builds the message cell for the 'Indigenous Reserves' row.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesElIndigenousReservesLogIndigenousReservesMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell tdIndigenousReservesMsg = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesEl_trIndigenousReservesLog_{0}_tdIndigenousReservesMsg", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            tdIndigenousReservesMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span comes from the virtual InitializeIndigenousReservesTextElement, called with
            // this cell as parent and the same item and row index.
            var spnIndigenousReservesText = this.InitializeIndigenousReservesTextElement(tdIndigenousReservesMsg, item, rowIdxRepeaterChanges);
            tdIndigenousReservesMsg.ChildElements.Add(spnIndigenousReservesText);
            return tdIndigenousReservesMsg;
        }

    }
}
