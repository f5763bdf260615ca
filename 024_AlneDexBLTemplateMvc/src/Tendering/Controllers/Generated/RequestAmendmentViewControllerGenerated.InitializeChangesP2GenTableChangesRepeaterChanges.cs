/*
 * Builds, for one row of the changes repeater, the view-element subtree that shows one changed
 * field of a request amendment. Each such subtree is a table row with two cells: an icon cell and
 * a text cell holding a sentence span. Each initializer creates its element and sets this
 * controller, an id carrying the repeater row index, and the given parent. It then calls the
 * initializer for each child and adds that child to its own collection, so calling a row method
 * builds its whole subtree. The span initializers read the old and new values from the item node
 * and use them to fill both a format-string text and a JSON data attribute.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class contains filling logic for the Node initialization and direct filling the UI controls with data from the corresponding Node. No actual paging should be invoked here.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {

       // Repeater Changes

        #region InitializeChangesP2GenTableChangesRepeaterChanges

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The id joins a fixed path prefix with the row index; for rowIdxRepeaterChanges 2 it
            // ends in _trChangedAgreementPointCode_2_tdCell2AgreementPointCode, so ids stay unique
            // only while each repeater row gets a distinct index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell2AgreementPointCode", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The collection is created before the child is built, and the child receives this
            // cell as its parent, so the child's parent link and this cell's child list point at
            // each other.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span is built for the same item and row index, but its id has only the row index
            // as suffix, not this cell's path.
            var theDocument0AgreementPointCodeFirstGenElement = InitializeTheDocument0AgreementPointCodeFirstGenElement(result, item, rowIdxRepeaterChanges); // SpanTheDocument0AgreementPointCodeFirst
            result.ChildElements.Add(theDocument0AgreementPointCodeFirstGenElement);
            return result;
        }

        /// <summary>
        /// Builds the span reading "The field 'Points of the agreement' changed to {0}", filled
        /// only from the new value of the item; the old value does not appear in this sentence.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0AgreementPointCodeFirstGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title are both assigned this one instance, so a later change made
            // through one wrapper shows in the other; Text gets a separate wrapper with the same
            // format and value. The values list holds the value wrapper itself, not a string.
            var generatedHelpTextOrTitleStringFormatWrapper = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper("The field 'Points of the agreement' changed to {0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
            };
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0AgreementPointCodeFirstGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0AgreementPointCodeFirstGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = generatedHelpTextOrTitleStringFormatWrapper,
                Title = generatedHelpTextOrTitleStringFormatWrapper,
                Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("The field 'Points of the agreement' changed to {0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
                },
            };
            // Text was set to a StringFormatValueWrapper in the initializer just above, so this
            // block runs for this span.
            if (result.Text is StringFormatValueWrapper)
            {
                // One entry per placeholder, with an empty Key and the value as a string, or an
                // empty string when the wrapper has no value; a new value "B" gives a single pair
                // whose Value is "B", and a missing one gives a pair whose Value is empty.
                var dataSentenceValues = new List<object> { new { Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // JsonHelper serializes the list into a form fit for an HTML attribute, so the
                // markup carries under data-sentencevalues the raw values that fill the sentence
                // placeholders.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            return result;
        }

        #endregion
       // Repeater Changes

        #region InitializeChangesP2GenTableChangesRepeaterChanges

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds one table row for an 'Agreement pillars' change; the row id ends at the row
            // index, and its two cells append _tdCell1AgreementPillarCode and
            // _tdCell2AgreementPillarCode to the same path.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChanged_trChangedAgreementPillarCode_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // Cells are stored in call order, so the icon cell comes first and the sentence cell
            // second; swapping the two Add calls swaps their positions in the row.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Each cell initializer receives this row as parent plus the same item and index, so
            // both cells describe the same change entry.
            var tdCell1AgreementPillarCodeElement = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeElement(result, item, rowIdxRepeaterChanges); // tdCell1AgreementPillarCode
            result.Cells.Add(tdCell1AgreementPillarCodeElement);
            var tdCell2AgreementPillarCodeElement = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell2AgreementPillarCodeElement(result, item, rowIdxRepeaterChanges); // SpanTheDocument0AgreementPillarCode
            result.Cells.Add(tdCell2AgreementPillarCodeElement);
            return result;
        }

        /// <summary>
        /// Builds the first cell, which holds only the change icon; the item is passed on, but
        /// nothing shown in the icon depends on it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChanged_trChangedAgreementPillarCode_{0}_tdCell1AgreementPillarCode", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // As in the other cells, the child list exists before the child is created and
            // attached.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeImgChangeElement(result, item, rowIdxRepeaterChanges); // ImgChange
            result.ChildElements.Add(imgChangeElement);
            return result;
        }

        /// <summary>
        /// Builds the pencil icon image; its source depends on neither the item nor the row, and
        /// only its id carries the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The relative image path goes through GenerateContentUrl and the result is wrapped in
            // a StringValueWrapper, the same wrapper kind used for the span format strings.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChanged_trChangedAgreementPillarCode_{0}_tdCell1AgreementPillarCode_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            return result;
        }

        /// <summary>
        /// Builds the second cell, whose only child is the 'Agreement pillars' sentence span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell2AgreementPillarCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChanged_trChangedAgreementPillarCode_{0}_tdCell2AgreementPillarCode", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var theDocument0AgreementPillarCodeGenElement = InitializeTheDocument0AgreementPillarCodeGenElement(result, item, rowIdxRepeaterChanges); // SpanTheDocument0AgreementPillarCode
            result.ChildElements.Add(theDocument0AgreementPillarCodeGenElement);
            return result;
        }

        /// <summary>
        /// Builds the span reading "The field 'Agreement pillars' changed from {0} to {1}", where
        /// the old value fills {0} and the new value fills {1}.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0AgreementPillarCodeGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The order of the values array must match the placeholders, OldValue then NewValue;
            // reversing it would make the sentence name the new value as the old one. Title and
            // HelpText share this instance, and Text gets its own copy below.
            var generatedHelpTextOrTitleStringFormatWrapper = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper("The field 'Agreement pillars' changed from {0} to {1}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
            };
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0AgreementPillarCodeGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0AgreementPillarCodeGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = generatedHelpTextOrTitleStringFormatWrapper,
                Title = generatedHelpTextOrTitleStringFormatWrapper,
                Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("The field 'Agreement pillars' changed from {0} to {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
                },
            };
            // Text was just set to a StringFormatValueWrapper, so the data attribute is always
            // added for this span.
            if (result.Text is StringFormatValueWrapper)
            {
                // Two entries in placeholder order, each empty when its wrapper has no value; old
                // "A" and new "B" give pairs with Values "A" then "B", while a field with no
                // earlier value gives an empty first Value even though the text still has both
                // placeholders.
                var dataSentenceValues = new List<object> { new { Key = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // The attribute carries both values in the same order as the sentence, so any
                // consumer reading it must keep that order.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            return result;
        }

        #endregion
       // Repeater Changes

        #region InitializeChangesP2GenTableChangesRepeaterChanges

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds another row whose id differs from the pillar row's only in the
            // rpteAgreementPillarCodeChangedFirst segment, so the two rows' ids do not collide for
            // the same row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChangedFirst_trChangedAgreementPointCode_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // As in the pillar row, the cell collection exists before the cells are built and the
            // first Add decides which cell leads.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            var tdCell1AgreementPillarCodeElement = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeElement(result, item, rowIdxRepeaterChanges); // tdCell1AgreementPillarCode
            result.Cells.Add(tdCell1AgreementPillarCodeElement);
            // The second cell comes from its own initializer, called with the same row as parent
            // and the same item and index.
            var tdCell2AgreementPillarCodeElement = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCodeElement(result, item, rowIdxRepeaterChanges); // SpanTheDocument0AgreementPointCodeFirst
            result.Cells.Add(tdCell2AgreementPillarCodeElement);
            return result;
        }

        /// <summary>
        /// Builds the icon cell for this row; apart from its id prefix it has the same shape as the
        /// pillar row's icon cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The id extends the row id with _tdCell1AgreementPillarCode, following the same
            // prefix-plus-index pattern as every element here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell1AgreementPillarCode", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image comes from this row's own image initializer rather than the pillar row's,
            // so the two rows' icons can be built separately.
            var imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeImgChangeElement(result, item, rowIdxRepeaterChanges); // ImgChange
            result.ChildElements.Add(imgChangeElement);
            return result;
        }
        #endregion

    }
}
