/*
 * Builds pieces of a view-element tree for a changes table whose rows come from a repeater, one
 * AmendmentNoticeDetailModelValueNode per row. Each row method creates a table row with two cells:
 * the first holds a pencil icon image, and the second holds a span whose sentence takes the item's
 * new value in a {0} placeholder. Every element receives the controller, its parent element and an
 * Id ending in the repeater row index, so repeated rows get distinct Ids. Each container gets an
 * empty child collection, then its children are built with the container as parent and added in
 * order.
 */
using System.Collections.Generic;
using System.Drawing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Identifiers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonBusiness.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.CommonBusiness.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {

        /*
        * Defines the ViewSpan cmpfdsChangesP2GenTheDocument0SubmissionAlsoInPaGen
        */
        public virtual MVCViewSpan InitializeTheDocument0SubmissionAlsoInPaGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
           // The Title wrapper is built once and assigned to both Title and HelpText below, so
           // those two properties share one instance. Its only format value is
           // item.Value.NewValue, meant for the {0} after 'The document'. If the wrapper formats
           // like string.Format, a new value of A reads 'The document A Submission Also in Paper
           // was changed.'
           var spnTheDocument0SubmissionAlsoInPaGenTitle = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The document {0} Submission Also in Paper was changed."), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{ item.Value.NewValue })};
           // Id appends the repeater row index, so index 2 gives
           // spnTheDocument0SubmissionAlsoInPaGen_2 and spans in different rows stay apart. Text
           // gets its own wrapper with the same format string and value, not the shared Title
           // instance, so editing Text's wrapper later leaves Title and HelpText untouched. If the
           // sentence wording changes, it has to be edited in both format strings to keep the
           // three properties matching.
           var spnTheDocument0SubmissionAlsoInPaGenElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0SubmissionAlsoInPaGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0SubmissionAlsoInPaGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = spnTheDocument0SubmissionAlsoInPaGenTitle,
                Title = spnTheDocument0SubmissionAlsoInPaGenTitle,
                Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The document {0} Submission Also in Paper was changed."), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{ item.Value.NewValue })}
            };
            // The type test matches the wrapper assigned to Text just above, so the data attribute
            // is written for every span this method builds.
            if(spnTheDocument0SubmissionAlsoInPaGenElement.Text is StringFormatValueWrapper)
            {
                // Builds a one-element list holding an anonymous object with an empty
                // sentencePlaceholder and sentenceValue set to the new value's string. For a value
                // of A the entry is sentencePlaceholder "" and sentenceValue "A"; when NewValue
                // has no value both fields are empty strings. HasValue is tested first so Value is
                // read only when one is set.
                var spnTheDocument0SubmissionAlsoInPaGenElementData = new List<object>{ new { sentencePlaceholder = string.Empty, sentenceValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // JsonHelper serializes the list into the data-sentencevalues HTML attribute, so
                // the span carries its placeholder values as data alongside the formatted text.
                spnTheDocument0SubmissionAlsoInPaGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnTheDocument0SubmissionAlsoInPaGenElementData);
            }

            // The span is returned unattached; the caller adds it to its container's
            // ChildElements, as the second-cell builders in this class do.
            return spnTheDocument0SubmissionAlsoInPaGenElement;
        }

        /*
        * Defines the Table Row trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement
        */
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Creates the row for an Additional Information change. Its Id chains the fieldset,
            // table, repeater, repeater entry and row names and ends in the row index, so index 0
            // gives ..._trChangedAdditionalInformation_0. The cell and image Ids below repeat this
            // prefix with their own suffix, so they stay consistent only while all of them are
            // edited together.
            var trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAdditionalInformation_trChangedAdditionalInformation_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // Cells gets a fresh empty collection before the Add calls below, so the row ends with
            // exactly the two cells built here.
            trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement.Cells = new MVCViewTableCellCollection();

            // The row itself is passed as parent, so the cell's ParentElement points back to this
            // row. The icon cell is added first and the text cell second, which fixes their order
            // in Cells.
            var trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement(trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement, item, rowIdxRepeaterChanges);
            trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement.Cells.Add(trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement);

            // The second cell receives the same item and row index, so the span inside it reads
            // the same NewValue and its Id carries the same index as the icon beside it.
            var trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement(trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement, item, rowIdxRepeaterChanges);
            trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement.Cells.Add(trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement);

            // ParentElement is already set on the row, but adding it to the parent's collection is
            // left to the caller.
            return trChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement;
        }

        /*
        * Defines the Table Cell tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement
        */
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // First cell of the Additional Information row; its Id is the row Id plus
            // _tdCell1AdditionalInformation, so row 0 gives
            // ..._trChangedAdditionalInformation_0_tdCell1AdditionalInformation.
            var tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAdditionalInformation_trChangedAdditionalInformation_{0}_tdCell1AdditionalInformation", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // A fresh child collection means the cell holds only the icon added next.
            tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The image is built with this cell as its parent and then added as the cell's single
            // child.
            var tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationImgChangeAdditionalInformationElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationImgChangeAdditionalInformationElement(tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement, item, rowIdxRepeaterChanges);
            tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement.ChildElements.Add(tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationImgChangeAdditionalInformationElement);

            return tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement;
        }

        /*
        * Defines the Image imgChangeAdditionalInformationElement
        */
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationImgChangeAdditionalInformationElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The icon takes no data from item; only rowIdxRepeaterChanges varies its Id, so every
            // Additional Information row shows the same pencil image. The relative path, written
            // with backslash separators, is passed through GenerateContentUrl and the result is
            // wrapped as a fixed string value for Source.
            var imgChangeAdditionalInformationElement = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAdditionalInformation_trChangedAdditionalInformation_{0}_tdCell1AdditionalInformation_imgImgChangeAdditionalInformation", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };
            return imgChangeAdditionalInformationElement;
        }

        /*
        * Defines the Table Cell tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement
        */
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Second cell of the row, with Id suffix _tdCell2AdditionalInformation; it holds the
            // descriptive span rather than the icon.
            var tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAdditionalInformation_trChangedAdditionalInformation_{0}_tdCell2AdditionalInformation", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The empty collection set here means the span added next is this cell's only child.
            tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The span's own Id is short, spnTheDocument0AdditionalInformatGen_ plus the index,
            // and does not repeat the table path that the row and cell Ids carry.
            var tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationTheDocument0AdditionalInformatGenElement = InitializeTheDocument0AdditionalInformatGenElement(tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement, item, rowIdxRepeaterChanges);
            tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement.ChildElements.Add(tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationTheDocument0AdditionalInformatGenElement);

            return tdChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement;
        }

        /*
        * Defines the ViewSpan cmpfdsChangesP2GenTheDocument0AdditionalInformatGen
        */
        public virtual MVCViewSpan InitializeTheDocument0AdditionalInformatGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
           // Same pattern as the Submission Also in Paper span: one wrapper shared by Title and
           // HelpText, with NewValue as the single value for {0}, here in 'The document {0}
           // Additional Information was changed.'
           var spnTheDocument0AdditionalInformatGenTitle = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The document {0} Additional Information was changed."), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{ item.Value.NewValue })};
           // Text is a separate wrapper with identical format and value, so a wording change must
           // be made both here and in the Title wrapper above to keep Title, HelpText and Text
           // matching. Row index 1 gives the Id spnTheDocument0AdditionalInformatGen_1.
           var spnTheDocument0AdditionalInformatGenElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0AdditionalInformatGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0AdditionalInformatGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = spnTheDocument0AdditionalInformatGenTitle,
                Title = spnTheDocument0AdditionalInformatGenTitle,
                Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The document {0} Additional Information was changed."), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{ item.Value.NewValue })}
            };
            // Text holds the format wrapper assigned just above, so this branch runs and the
            // attribute is set for every span built here.
            if(spnTheDocument0AdditionalInformatGenElement.Text is StringFormatValueWrapper)
            {
                // NewValue's string becomes sentenceValue, or an empty string when it has no
                // value; sentencePlaceholder is empty in every case.
                var spnTheDocument0AdditionalInformatGenElementData = new List<object>{ new { sentencePlaceholder = string.Empty, sentenceValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // Serialized into data-sentencevalues the same way as in the other span builders,
                // so all three spans expose the same attribute shape.
                spnTheDocument0AdditionalInformatGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnTheDocument0AdditionalInformatGenElementData);
            }

            return spnTheDocument0AdditionalInformatGenElement;
        }

        /*
        * Defines the Table Row trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement
        */
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Row for a Define Advanced Settings change, built on the same two-cell layout as the
            // Additional Information row. Its Id segment is
            // rpteChangedDefineAdvancedSettings_trChangedDefineAdvancedSettings followed by the
            // row index, and the cell Ids below extend that string.
            var trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineAdvancedSettings_trChangedDefineAdvancedSettings_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // Fresh cell collection, so the row holds only the two cells added in order below.
            trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement.Cells = new MVCViewTableCellCollection();

            // Icon cell first, built with this row as its parent.
            var trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement(trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement, item, rowIdxRepeaterChanges);
            trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement.Cells.Add(trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement);

            // Text cell second; it shares item and row index with the icon cell, so both carry the
            // same index in their Ids.
            var trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement(trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement, item, rowIdxRepeaterChanges);
            trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement.Cells.Add(trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement);

            return trChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement;
        }

        /*
        * Defines the Table Cell tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement
        */
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Id is the row Id plus _tdCell1DefineAdvancedSettings, so row 4 gives
            // ..._trChangedDefineAdvancedSettings_4_tdCell1DefineAdvancedSettings.
            var tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineAdvancedSettings_trChangedDefineAdvancedSettings_{0}_tdCell1DefineAdvancedSettings", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The child collection is set before the image is added, so the cell ends with that
            // one child.
            tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The image gets this cell as parent, matching the ParentElement link the other
            // builders set.
            var tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsImgChangeElement(tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement, item, rowIdxRepeaterChanges);
            tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement.ChildElements.Add(tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsImgChangeElement);

            return tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement;
        }

        /*
        * Defines the Image imgChangeElement
        */
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Uses the same pencil icon path as the Additional Information image, so both change
            // types show the same first-cell icon; only the Id, ending in _imgImgChange, differs.
            // Nothing from item is read here.
            var imgChangeElement = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineAdvancedSettings_trChangedDefineAdvancedSettings_{0}_tdCell1DefineAdvancedSettings_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };
            return imgChangeElement;
        }

        /*
        * Defines the Table Cell tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement
        */
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Second cell of the Define Advanced Settings row, with Id suffix
            // _tdCell2DefineAdvancedSettings, holding the sentence span.
            var tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineAdvancedSettings_trChangedDefineAdvancedSettings_{0}_tdCell2DefineAdvancedSettings", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The empty collection set here leaves the span as the cell's only child.
            tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The span is built with this cell as parent and the same item, so it shows this row's
            // NewValue.
            var tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsTheDocument0DefineAdvancedSettingsGenElement = InitializeTheDocument0DefineAdvancedSettingsGenElement(tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement, item, rowIdxRepeaterChanges);
            tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement.ChildElements.Add(tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsTheDocument0DefineAdvancedSettingsGenElement);

            return tdChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement;
        }

        /*
        * Defines the ViewSpan cmpfdsChangesP2GenTheDocument0DefineAdvancedSettingsGen
        */
        public virtual MVCViewSpan InitializeTheDocument0DefineAdvancedSettingsGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
           // Here {0} comes at the end of the sentence rather than after 'The document', so a new
           // value of B would read 'The request's field Define Advanced Settings was changed to B'
           // if formatted in the usual way. This wrapper instance is assigned to both Title and
           // HelpText below.
           var spnTheDocument0DefineAdvancedSettingsGenTitle = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's field Define Advanced Settings was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{ item.Value.NewValue })};
           // Row index 3 gives the Id spnTheDocument0DefineAdvancedSettingsGen_3. Text again gets
           // its own wrapper with the same format string and value, separate from the shared Title
           // instance.
           var spnTheDocument0DefineAdvancedSettingsGenElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0DefineAdvancedSettingsGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0DefineAdvancedSettingsGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = spnTheDocument0DefineAdvancedSettingsGenTitle,
                Title = spnTheDocument0DefineAdvancedSettingsGenTitle,
                Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's field Define Advanced Settings was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{ item.Value.NewValue })}
            };
            // The test matches the wrapper just assigned to Text, so the data attribute is always
            // added for this span.
            if(spnTheDocument0DefineAdvancedSettingsGenElement.Text is StringFormatValueWrapper)
            {
                // With no new value, sentenceValue is an empty string and the list still holds one
                // entry; with value B, sentenceValue is B.
                var spnTheDocument0DefineAdvancedSettingsGenElementData = new List<object>{ new { sentencePlaceholder = string.Empty, sentenceValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
                // The serialized list goes into data-sentencevalues under the same key used by the
                // other two span builders.
                spnTheDocument0DefineAdvancedSettingsGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnTheDocument0DefineAdvancedSettingsGenElementData);
            }

            // Returned for the second cell to add to its ChildElements.
            return spnTheDocument0DefineAdvancedSettingsGenElement;
        }
    }
}
