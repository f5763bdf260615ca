/*
 * Builds the view-element tree that shows one entry of a changes repeater in a request amendment
 * view. A table row holds two cells: the first holds a change icon and the second holds a span
 * with a sentence such as "changed from {0} to {1}". Each builder receives the parent element, the
 * change item and the repeater row index. It creates its element with this controller as
 * Controller and the given parent as ParentElement, and puts the row index in the Id so repeated
 * rows get distinct ids. Container builders create their child collection, call the child builder,
 * then add the result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    /// <summary>
    /// Generated MVC Controller class for business line RequestAmendmentView. Please do not modify this file, but extend <see cref="RequestAmendmentViewController"/>
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the text span for a change to the framework agreement field. The same sentence
        /// wrapper serves as both HelpText and Title. Text gets its own wrapper, built separately,
        /// with the same format string and values, so changing one does not alter the other. The
        /// values list puts the old value first, filling {0}, and the new value second, filling
        /// {1}.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0FrameworkAgreementGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var customTemplateSentences = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The field 'Framework Agreement projected related to the Peace Treaty implementation' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>() { item.Value.OldValue, item.Value.NewValue } };
            // The Id carries only the span name and the row index, not the table path that row and
            // cell ids use. For row index 3 it becomes "spnTheDocument0FrameworkAgreementGen_3",
            // so uniqueness rests on the row index alone.
            var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0FrameworkAgreementGen@")
            {
                Controller = this,
                Id = String.Format("spnTheDocument0FrameworkAgreementGen_{0}",rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = customTemplateSentences,
                Title = customTemplateSentences,
                Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The field 'Framework Agreement projected related to the Peace Treaty implementation' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>() { item.Value.OldValue, item.Value.NewValue } }
            };
            // Text is assigned a StringFormatValueWrapper just above, so as written this branch
            // always runs. The check keeps the attribute step tied to Text staying a format
            // wrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                // Builds one anonymous object per placeholder, old before new, each with an empty
                // id and the value as a string. A value whose HasValue is false becomes an empty
                // string. For example, with no old value and a new value of 5, the list is
                // [{id:"", value:""}, {id:"", value:"5"}].
                var sentencesValuesCustomTemplateSentences = new List<object>() {new { id = string.Empty, value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty}, new { id = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty} };
                // Stores the serialized list under data-sentencevalues. Page scripts can then read
                // the raw old and new values apart from the formatted sentence.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValuesCustomTemplateSentences);
            }
            return element;
        }

        /// <summary>
        /// Builds the table row for a changed agreement point code. It is the same layout as the
        /// "First" variant below, but its ids use the rpteAgreementPointCodeChanged segment.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Unlike the spans, row, cell and image elements are built with a null constructor
            // argument. For row index 0 the Id ends in "_trChangedAgreementPointCode_0".
            var element = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChanged_trChangedAgreementPointCode_{0}",rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The cell collection must exist before the Add calls below, because the row starts
            // without one.
            element.Cells = new MVCViewTableCellCollection();
            // Cells are added in call order, so the icon cell comes before the text cell in the
            // rendered row.
            var cell1AgreementPointCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCodeElement(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell1AgreementPointCode);
            var cell2AgreementPointCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell2AgreementPointCodeElement(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell2AgreementPointCode);
            return element;
        }

        /// <summary>
        /// Builds the first cell of the row, which holds only the change icon. Its Id is the row Id
        /// with "_tdCell1AgreementPointCode" appended.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCodeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChanged_trChangedAgreementPointCode_{0}_tdCell1AgreementPointCode",rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The child collection is created here before the icon is added to it.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var imgChangeAgreementPointCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCodeImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(imgChangeAgreementPointCode);
            return element;
        }

        /// <summary>
        /// Builds the change icon image. Nothing in it depends on the item's values; only its Id
        /// varies by row index. Source is resolved through GenerateContentUrl from a relative
        /// content path, so every row shows the same icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCodeImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChanged_trChangedAgreementPointCode_{0}_tdCell1AgreementPointCode_imgImgChange",rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            return element;
        }

        /// <summary>
        /// Builds the second cell of the row, which holds the sentence span. Its Id follows the
        /// same pattern as the first cell's, ending in "_tdCell2AgreementPointCode".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell2AgreementPointCodeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChanged_trChangedAgreementPointCode_{0}_tdCell2AgreementPointCode",rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The child collection must be created first so the span can be added.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var theDocument0AgreementPointCodeGen = InitializeTheDocument0AgreementPointCodeGenElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(theDocument0AgreementPointCodeGen);
            return element;
        }

        /// <summary>
        /// Builds the sentence span for a change to the agreement point code. It follows the same
        /// pattern as the framework agreement span above, with its own format text and span name.
        /// HelpText and Title share one wrapper, and Text has a separate copy.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0AgreementPointCodeGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var customTemplateSentences = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The field 'Points of the agreement' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>() { item.Value.OldValue, item.Value.NewValue } };
            // For row index 2 the Id becomes "spnTheDocument0AgreementPointCodeGen_2".
            var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0AgreementPointCodeGen@")
            {
                Controller = this,
                Id = String.Format("spnTheDocument0AgreementPointCodeGen_{0}",rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = customTemplateSentences,
                Title = customTemplateSentences,
                Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The field 'Points of the agreement' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>() { item.Value.OldValue, item.Value.NewValue } }
            };
            if (element.Text is StringFormatValueWrapper)
            {
                // Old and new values become strings in placeholder order. A missing value becomes
                // an empty string, and each id is empty.
                var sentencesValuesCustomTemplateSentences = new List<object>() {new { id = string.Empty, value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty}, new { id = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty} };
                // Serialized for the data-sentencevalues attribute in the same shape as the
                // framework agreement span.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValuesCustomTemplateSentences);
            }
            return element;
        }

        /// <summary>
        /// Builds the "First" variant of the agreement point code row. Its ids use the
        /// rpteAgreementPointCodeChangedFirst segment instead of rpteAgreementPointCodeChanged.
        /// Because of that, this row and the plain row can both exist for one row index without id
        /// collisions.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChangedFirst_trChangedAgreementPointCode_{0}",rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The row starts without cells, so the collection is created before any Add.
            element.Cells = new MVCViewTableCellCollection();
            // The icon cell is built and added first and the text cell second, matching the plain
            // row's order.
            var cell1AgreementPointCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCodeElement(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell1AgreementPointCode);
            var cell2AgreementPointCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCodeElement(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell2AgreementPointCode);
            return element;
        }

        /// <summary>
        /// Builds the first cell of the "First" row. Its Id is that row's Id with
        /// "_tdCell1AgreementPointCode" appended.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCodeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell1AgreementPointCode",rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The child collection is created before the icon is added to it.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var imgChangeAgreementPointCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCodeImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(imgChangeAgreementPointCode);
            return element;
        }

        /// <summary>
        /// Builds the same change icon as the plain row. Only the Id differs, through the "First"
        /// segment and the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCodeImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell1AgreementPointCode_imgImgChange",rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            return element;
        }
    }
}
