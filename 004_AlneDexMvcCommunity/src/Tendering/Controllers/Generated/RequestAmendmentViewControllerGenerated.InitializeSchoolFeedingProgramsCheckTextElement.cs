using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Mvc.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>Base class of the RequestAmendmentViewController controller. Contains declarations for the controller's generated view elements.
    /// WARNING: Do not modify!</summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>Initialization method of the spnSchoolFeedingProgramsCheckText (spn) element with id spnSchoolFeedingProgramsCheckText_{0}
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewSpan InitializeSchoolFeedingProgramsCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            StringFormatValueWrapper titleandhelp7 = new StringFormatValueWrapper();
            // The same format string is set again in Text below; both copies must be changed
            // together, or the tooltip and the visible sentence will differ.
            titleandhelp7.FormatString = new StringValueWrapper("The budget origin field 'School Feeding Programs Check - SFP' changed from '{0}' to '{1}'");
			// The tooltip and help text show the old and new value wrappers directly, so they
			// follow the values formatted at render time rather than the strings stored in the
			// attribute below.
			titleandhelp7.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue });
            // The resource key ends in '@' and is shared by every row, while the Id carries the
            // row index. For example, row 3 gets Id "spnSchoolFeedingProgramsCheckText_3", so each
            // repeated row keeps a unique Id.
            MVCViewSpan spnSchoolFeedingProgramsCheckText = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnSchoolFeedingProgramsCheckText@")
            {
                Controller = this,
                Id = string.Format("spnSchoolFeedingProgramsCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = titleandhelp7,
				Title = titleandhelp7,
				Text = new StringFormatValueWrapper() {
					FormatString = new StringValueWrapper("The budget origin field 'School Feeding Programs Check - SFP' changed from '{0}' to '{1}'"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
				},
            };
            // The Text was just set to a StringFormatValueWrapper, so this check always passes
            // here; it keeps the attribute step tied to the text being a format sentence, so a
            // plain-text Text gets no sentence values.
            if (spnSchoolFeedingProgramsCheckText.Text is StringFormatValueWrapper) {
				// The list order must match the placeholders: the first entry fills '{0}' (old
				// value) and the second fills '{1}' (new value). Swapping them would make the
				// translated sentence report the change backwards.
				List<object> vals = new List<object>() { new {
					// Each entry has an empty Key, so the values are substituted by position, not
					// by name.
					Key = string.Empty,
					Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
				}, new {
					Key = string.Empty,
					Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
				}};
				// The values go into an HTML attribute so the sentence can be translated and
				// refilled with the same values. SerializeToHtmlAttribute is used instead of plain
				// JSON so quotes in a value do not end the attribute early. A missing old or new
				// value is stored as an empty string, so the sentence reads changed from '' to 'X'
				// rather than failing.
				spnSchoolFeedingProgramsCheckText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
			}
            #pragma warning restore
            return spnSchoolFeedingProgramsCheckText;
        }

        /// <summary>Initialization method of the trSchoolFeedingProgramsLog (tr) element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{0}
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            // The row is built with a null constructor argument and gets its identity only from
            // Id. The index suffix keeps the Ids unique across repeater rows.
            MVCViewTableRow trSchoolFeedingProgramsLog = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			// Cells must be created before adding, because the row starts with no collection. The
			// icon cell is added before the message cell, and this order is the left-to-right
			// column order.
			trSchoolFeedingProgramsLog.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as the parent so that the cell's ParentElement points back
            // to this row.
            MVCViewTableCell tdSchoolFeedingProgramsIco = InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsIcoElement(trSchoolFeedingProgramsLog, item, rowIdxRepeaterChanges);
			trSchoolFeedingProgramsLog.Cells.Add(tdSchoolFeedingProgramsIco);
            MVCViewTableCell tdSchoolFeedingProgramsMsg = InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsMsgElement(trSchoolFeedingProgramsLog, item, rowIdxRepeaterChanges);
			trSchoolFeedingProgramsLog.Cells.Add(tdSchoolFeedingProgramsMsg);
            #pragma warning restore
            return trSchoolFeedingProgramsLog;
        }

        /// <summary>Initialization method of the tdSchoolFeedingProgramsIco (td) element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{0}_tdSchoolFeedingProgramsIco
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            MVCViewTableCell tdSchoolFeedingProgramsIco = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{0}_tdSchoolFeedingProgramsIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			// The child collection must exist before the image is added.
			tdSchoolFeedingProgramsIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsIcoImgChangeElement(tdSchoolFeedingProgramsIco, item, rowIdxRepeaterChanges);
			tdSchoolFeedingProgramsIco.ChildElements.Add(imgImgChange);
            #pragma warning restore
            return tdSchoolFeedingProgramsIco;
        }

        /// <summary>Initialization method of the imgImgChange (img) element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{0}_tdSchoolFeedingProgramsIco_imgImgChange
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            // The image Id is the cell Id plus "_imgImgChange", so its place in the tree can be
            // read from the Id alone.
            MVCViewImage imgImgChange = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{0}_tdSchoolFeedingProgramsIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            #pragma warning restore
            return imgImgChange;
        }

        /// <summary>Initialization method of the tdSchoolFeedingProgramsMsg (td) element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{0}_tdSchoolFeedingProgramsMsg
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            // This message cell holds only the sentence span. Its Id follows the same row-index
            // pattern as the icon cell.
            MVCViewTableCell tdSchoolFeedingProgramsMsg = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{0}_tdSchoolFeedingProgramsMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			tdSchoolFeedingProgramsMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span's own Id is short ("spnSchoolFeedingProgramsText_{n}") rather than the full
            // nested path, so it depends only on the row index for uniqueness.
            MVCViewSpan spnSchoolFeedingProgramsText = InitializeSchoolFeedingProgramsTextElement(tdSchoolFeedingProgramsMsg, item, rowIdxRepeaterChanges);
			tdSchoolFeedingProgramsMsg.ChildElements.Add(spnSchoolFeedingProgramsText);
            #pragma warning restore
            return tdSchoolFeedingProgramsMsg;
        }

        /// <summary>Initialization method of the spnSchoolFeedingProgramsText (spn) element with id spnSchoolFeedingProgramsText_{0}
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewSpan InitializeSchoolFeedingProgramsTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            StringFormatValueWrapper titleandhelp8 = new StringFormatValueWrapper();
            // This has the same shape as the Check sentence, but with a different field label and
            // resource key; each field row has its own text method.
            titleandhelp8.FormatString = new StringValueWrapper("The budget origin field 'School Feeding Programs - SFP' changed from '{0}' to '{1}'");
			titleandhelp8.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue });
            // The resource key is tied to this element name; renaming the span would break the
            // lookup of its translation.
            MVCViewSpan spnSchoolFeedingProgramsText = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnSchoolFeedingProgramsText@")
            {
                Controller = this,
                Id = string.Format("spnSchoolFeedingProgramsText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = titleandhelp8,
				Title = titleandhelp8,
				Text = new StringFormatValueWrapper() {
					FormatString = new StringValueWrapper("The budget origin field 'School Feeding Programs - SFP' changed from '{0}' to '{1}'"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
				},
            };
            // As in the Check span, this always passes here. It is kept so the sentence values are
            // written only when the text is a format sentence.
            if (spnSchoolFeedingProgramsText.Text is StringFormatValueWrapper) {
				// The old value comes first and the new value second, matching '{0}' and '{1}' in
				// the format string above.
				List<object> vals = new List<object>() { new {
					Key = string.Empty,
					Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
				}, new {
					Key = string.Empty,
					Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
				}};
				// The values are stored with HTML-attribute-safe JSON so the translated sentence
				// can be rebuilt with the same values on the page.
				spnSchoolFeedingProgramsText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
			}
            #pragma warning restore
            return spnSchoolFeedingProgramsText;
        }

        /// <summary>Initialization method of the trMunicipalitiesBanksMagdalenaRiverCheckLog (tr) element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            // This builds the Magdalena River check row in the same way as the school feeding
            // rows: an icon cell, then a message cell, with Ids suffixed by the row index.
            MVCViewTableRow trMunicipalitiesBanksMagdalenaRiverCheckLog = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			// The cells are added in the order icon, then message, which is the column order shown
			// in the table.
			trMunicipalitiesBanksMagdalenaRiverCheckLog.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdMunicipalitiesBanksMagdalenaRiverCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckIcoElement(trMunicipalitiesBanksMagdalenaRiverCheckLog, item, rowIdxRepeaterChanges);
			trMunicipalitiesBanksMagdalenaRiverCheckLog.Cells.Add(tdMunicipalitiesBanksMagdalenaRiverCheckIco);
            MVCViewTableCell tdMunicipalitiesBanksMagdalenaRiverCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckMsgElement(trMunicipalitiesBanksMagdalenaRiverCheckLog, item, rowIdxRepeaterChanges);
			trMunicipalitiesBanksMagdalenaRiverCheckLog.Cells.Add(tdMunicipalitiesBanksMagdalenaRiverCheckMsg);
            #pragma warning restore
            return trMunicipalitiesBanksMagdalenaRiverCheckLog;
        }

        /// <summary>Initialization method of the tdMunicipalitiesBanksMagdalenaRiverCheckIco (td) element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}_tdMunicipalitiesBanksMagdalenaRiverCheckIco
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            MVCViewTableCell tdMunicipalitiesBanksMagdalenaRiverCheckIco = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}_tdMunicipalitiesBanksMagdalenaRiverCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			// The child list is created before the change icon is attached.
			tdMunicipalitiesBanksMagdalenaRiverCheckIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckIcoImgChangeElement(tdMunicipalitiesBanksMagdalenaRiverCheckIco, item, rowIdxRepeaterChanges);
			tdMunicipalitiesBanksMagdalenaRiverCheckIco.ChildElements.Add(imgImgChange);
            #pragma warning restore
            return tdMunicipalitiesBanksMagdalenaRiverCheckIco;
        }

        /// <summary>Initialization method of the imgImgChange (img) element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}_tdMunicipalitiesBanksMagdalenaRiverCheckIco_imgImgChange
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            // The same change icon as the other rows; its Id path names this row's element group.
            MVCViewImage imgImgChange = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}_tdMunicipalitiesBanksMagdalenaRiverCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            #pragma warning restore
            return imgImgChange;
        }

        /// <summary>Initialization method of the tdMunicipalitiesBanksMagdalenaRiverCheckMsg (td) element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}_tdMunicipalitiesBanksMagdalenaRiverCheckMsg
        /// Content: parent, item, rowIdxRepeaterChanges. Visible: True</summary>
        /// <param name="parent">The parent element reference.</param>
		/// <param name="item">Parameter representing a model item for some relevant elements in the context.</param>
		/// <param name="rowIdxRepeaterChanges">Parameter representing a model item for some relevant elements in the context.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #pragma warning disable
            // The message cell holds the sentence span for this field, built by its own text
            // method.
            MVCViewTableCell tdMunicipalitiesBanksMagdalenaRiverCheckMsg = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{0}_tdMunicipalitiesBanksMagdalenaRiverCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			tdMunicipalitiesBanksMagdalenaRiverCheckMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span receives the same item and row index, so its sentence uses this row's old
            // and new values.
            MVCViewSpan spnMunicipalitiesBanksMagdalenaRiverCheckText = InitializeMunicipalitiesBanksMagdalenaRiverCheckTextElement(tdMunicipalitiesBanksMagdalenaRiverCheckMsg, item, rowIdxRepeaterChanges);
			tdMunicipalitiesBanksMagdalenaRiverCheckMsg.ChildElements.Add(spnMunicipalitiesBanksMagdalenaRiverCheckText);
            #pragma warning restore
            return tdMunicipalitiesBanksMagdalenaRiverCheckMsg;
        }
    }
}
