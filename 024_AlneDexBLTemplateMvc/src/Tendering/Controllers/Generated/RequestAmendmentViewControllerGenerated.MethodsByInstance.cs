/*
 * Builds, for one row of a repeated changes list, the view elements that report how two
 * budget-origin fields changed. There is an icon cell and a message cell per field, and a table
 * row that combines them for the second field. Each method creates its element, links it to this
 * controller and its parent, and sets an Id that embeds rowIdxRepeaterChanges so elements from
 * different rows stay distinct. The parent then attaches the child it returns. Control flows
 * downward from row to cell to image or span, each call passing the new element as the next parent
 * along with the same item and row index. The message spans turn the item's old and new values
 * into a sentence and also write them as JSON in a data attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        #region MethodsByInstance

        /// <param name="parent">The owner of this element.</param>
        /// <param name="rowIdxRepeaterChanges">Row index from reference object.</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id is the full table path with the row index placed after the row segment. For
            // row 3 it reads
            // "..._trMunicipalitiesBanksMagdalenaRiverCheckLog_3_tdMunicipalitiesBanksMagdalenaRiverCheckIco_imgImgChange",
            // so each repeated row gets its own image Id.
            MVCViewImage viewElement = new MVCViewImage(null);
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}_tdMunicipalitiesBanksMagdalenaRiverCheckIco_imgImgChange", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;

            // The relative icon path, with backslashes escaped in the literal, goes through
            // GenerateContentUrl, and the resulting URL is wrapped as the image source.
            viewElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

            return viewElement;
        }

        /// <param name="parent">The owner of this element.</param>
        /// <param name="rowIdxRepeaterChanges">Row index from reference object.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Message cell for the Check field; its Id has the same prefix as the icon cell's but
            // ends in the Msg segment, so both cells of one row share a row index.
            MVCViewTableCell viewElement = new MVCViewTableCell(null);
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}_tdMunicipalitiesBanksMagdalenaRiverCheckMsg", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;

            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell holds exactly one child, the sentence span, and passes itself as that
            // span's parent together with the unchanged item and row index.
            viewElement.ChildElements.Add(this.InitializeMunicipalitiesBanksMagdalenaRiverCheckTextElement(viewElement, item, rowIdxRepeaterChanges));


            return viewElement;
        }

        /// <param name="parent">The owner of this element.</param>
        /// <param name="rowIdxRepeaterChanges">Row index from reference object.</param>
        public virtual MVCViewSpan InitializeMunicipalitiesBanksMagdalenaRiverCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The old value fills {0} and the new value fills {1}, so the sentence reads "changed
            // from old to new".
            var helpText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field 'Municipalities Banks Magdalena River Check - MBMR' changed from '{0}' to '{1}'"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                { item.Value.OldValue, item.Value.NewValue }
                )
            };

            // Unlike the cell and image Ids, the span Id is only its own name plus the row index,
            // for example "spnMunicipalitiesBanksMagdalenaRiverCheckText_0" for the first row.
            MVCViewSpan viewElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnMunicipalitiesBanksMagdalenaRiverCheckText@");
            viewElement.Controller = this;
            viewElement.Id = string.Format("spnMunicipalitiesBanksMagdalenaRiverCheckText_{0}", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            // HelpText and Title receive the same wrapper instance, so any change made through one
            // is seen through the other.
            viewElement.HelpText = helpText;
            viewElement.Title = helpText;


            // Text gets its own wrapper with the same format and values rather than reusing
            // helpText, so it is a separate instance from HelpText and Title.
            viewElement.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field 'Municipalities Banks Magdalena River Check - MBMR' changed from '{0}' to '{1}'"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                { item.Value.OldValue, item.Value.NewValue })
            };

            // The type check guards the JSON step; the attribute is written only when Text reads
            // back as a format wrapper.
            var textValueWrapper = viewElement.Text as StringFormatValueWrapper;
            if (textValueWrapper != null)
            {
                // One entry per placeholder, in the same order as the format values, each with an
                // empty Format and P1 set to the value as a string. A value without HasValue
                // becomes an empty string. With an old value present and no new value, the list
                // holds the old value's string first and then an empty string.
                var jsonValues = new System.Collections.Generic.List<object>() { new { Format = string.Empty, P1 = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { Format = string.Empty, P1 = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored under
                // data-sentencevalues, so the raw old and new values reach the markup next to the
                // formatted sentence.
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonValues);
            }

            return viewElement;
        }

        /// <param name="parent">The owner of this element.</param>
        /// <param name="rowIdxRepeaterChanges">Row index from reference object.</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Table row for the field without the Check suffix. Its Id ends at the row segment and
            // is the prefix of the Ids of the two cells built below.
            MVCViewTableRow viewElement = new MVCViewTableRow(null);
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverEl_trMunicipalitiesBanksMagdalenaRiverLog_{0}", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;

            // Cells are added icon first and message second, and this order sets the column order
            // of the row.
            viewElement.Cells = new MVCViewTableCellCollection();
            viewElement.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverIcoElement(viewElement, item, rowIdxRepeaterChanges));
            viewElement.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverMsgElement(viewElement, item, rowIdxRepeaterChanges));
            return viewElement;
        }

        /// <param name="parent">The owner of this element.</param>
        /// <param name="rowIdxRepeaterChanges">Row index from reference object.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The icon cell wraps a single image, built with this cell as its parent.
            MVCViewTableCell viewElement = new MVCViewTableCell(null);
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverEl_trMunicipalitiesBanksMagdalenaRiverLog_{0}_tdMunicipalitiesBanksMagdalenaRiverIco", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;

            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            viewElement.ChildElements.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverIcoImgChangeElement(viewElement, item, rowIdxRepeaterChanges));


            return viewElement;
        }

        /// <param name="parent">The owner of this element.</param>
        /// <param name="rowIdxRepeaterChanges">Row index from reference object.</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same construction as the Check field's icon. Only the Id path differs, so both
            // fields show the same pencil image.
            MVCViewImage viewElement = new MVCViewImage(null);
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverEl_trMunicipalitiesBanksMagdalenaRiverLog_{0}_tdMunicipalitiesBanksMagdalenaRiverIco_imgImgChange", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;

            viewElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

            return viewElement;
        }

        /// <param name="parent">The owner of this element.</param>
        /// <param name="rowIdxRepeaterChanges">Row index from reference object.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The message cell gives its single span this cell as parent, passing the item and row
            // index through unchanged.
            MVCViewTableCell viewElement = new MVCViewTableCell(null);
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverEl_trMunicipalitiesBanksMagdalenaRiverLog_{0}_tdMunicipalitiesBanksMagdalenaRiverMsg", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;

            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            viewElement.ChildElements.Add(this.InitializeMunicipalitiesBanksMagdalenaRiverTextElement(viewElement, item, rowIdxRepeaterChanges));


            return viewElement;
        }

        /// <param name="parent">The owner of this element.</param>
        /// <param name="rowIdxRepeaterChanges">Row index from reference object.</param>
        public virtual MVCViewSpan InitializeMunicipalitiesBanksMagdalenaRiverTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence differs from the Check version only in the quoted field label. The old
            // value still fills {0} and the new value {1}.
            var helpText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field 'Municipalities Banks Magdalena River - MBMR' changed from '{0}' to '{1}'"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                { item.Value.OldValue, item.Value.NewValue }
                )
            };

            // The span key string ends with "@" just like the Check span's key. The two keys
            // differ only in the field name.
            MVCViewSpan viewElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnMunicipalitiesBanksMagdalenaRiverText@");
            viewElement.Controller = this;
            viewElement.Id = string.Format("spnMunicipalitiesBanksMagdalenaRiverText_{0}", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            // Here too HelpText and Title share one wrapper instance.
            viewElement.HelpText = helpText;
            viewElement.Title = helpText;


            // Text is a separate wrapper built with the same format string and value order as
            // helpText.
            viewElement.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field 'Municipalities Banks Magdalena River - MBMR' changed from '{0}' to '{1}'"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                { item.Value.OldValue, item.Value.NewValue })
            };

            // Text is tested as a format wrapper before the JSON entries are built from the same
            // old and new values.
            var textValueWrapper = viewElement.Text as StringFormatValueWrapper;
            if (textValueWrapper != null)
            {
                // Missing values become empty strings. Entry order follows {0} then {1}, matching
                // the sentence placeholders.
                var jsonValues = new System.Collections.Generic.List<object>() { new { Format = string.Empty, P1 = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { Format = string.Empty, P1 = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // The serialized list is written to data-sentencevalues on this span only, so each
                // row's span carries its own values.
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonValues);
            }

            return viewElement;
        }

        #endregion MethodsByInstance
    }
}
