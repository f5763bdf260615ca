/*
 * Builds the view elements for entries of a changes table on the request amendment screen, with
 * one table row per change entry and repeater row index. A row builder creates the row, then calls
 * an icon-cell builder and a message-cell builder. Each of these calls a leaf builder for an image
 * or a text span, passing the new element as parent so the child's ParentElement is set before it
 * is added. Every builder receives the same item and rowIdxRepeaterChanges, and the index is
 * formatted into each element Id so repeated rows get distinct Ids. Text spans render a sentence
 * from the item's old and new values and copy those values as JSON into an HTML data attribute.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using System.ServiceModel;
    using System.Diagnostics.CodeAnalysis;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.DataSources;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Wizard;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.Translator.Mvc;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using AlneDex.CertificateValidator.Client;
    /// <summary>
    /// Controller class for the Request Amendment View screen
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Creates and initializes an instance of the MVCViewSpan element.
        /// BE.0.2.12WS Municipalities Banks Magdalena River Check - Text, schema Id f7db14117f754c15ae6b225e84d0270a
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMunicipalitiesBanksMagdalenaRiverCheckTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The wrapper fills {0} with item.Value.OldValue and {1} with item.Value.NewValue in
            // list order, so swapping the two list entries would reverse the sentence. This one
            // instance feeds both HelpText and Title below.
            var formatSource = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The budget origin field 'Municipalities Banks Magdalena River Check - MBMR' changed from '{0}' to '{1}'"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                {item.Value.OldValue,item.Value.NewValue}
            };
            // The Id ends with the repeater row index, so row 3 yields
            // spnMunicipalitiesBanksMagdalenaRiverCheckText_3; without it every repeated row would
            // produce the same Id. Text gets its own wrapper, built from the same format and
            // values, instead of reusing formatSource.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnMunicipalitiesBanksMagdalenaRiverCheckText@")
            {
                Controller = this,
                Id = String.Format("spnMunicipalitiesBanksMagdalenaRiverCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = formatSource,
                Title = formatSource,
                // BE.0.2.12WS Municipalities Banks Magdalena River Check - Text
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The budget origin field 'Municipalities Banks Magdalena River Check - MBMR' changed from '{0}' to '{1}'"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                    {item.Value.OldValue,item.Value.NewValue}
                }
            };
            // The initializer above sets Text to a format wrapper, so this branch builds the
            // attribute for that case. If Text were changed to a plain string wrapper, the span
            // would carry no data-sentencevalues attribute.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Entries are added in placeholder order: index 0 is the old value for {0} and
                // index 1 is the new value for {1}, matching the Values list of the text wrapper.
                List<Object> values = new List<object>();
                // A value without content becomes an empty string rather than having Value read
                // from it. valueType is left empty for both entries.
                values.Add(new {
                    valueType = String.Empty,
                    predVal = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                });
                values.Add(new {
                    valueType = String.Empty,
                    predVal = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                });
                // Example: an old value whose ToString gives "5" and an absent new value produce
                // two objects with predVal "5" and "", which JsonHelper serializes into this
                // attribute.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(values);
            }
            // Adding the span to a parent's children is left to the caller; ParentElement only
            // records the link upward.
            return result;
        }
        /// <summary>
        /// Creates and initializes an instance of the MVCViewTableRow element.
        /// BE.0.2.9WS Municipalities Banks Magdalena River, schema Id 4381701957ca406ba84a990689bcd2b5
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row passes null to its constructor and has no text of its own; its content is
            // only the two cells added below. For example, index 0 gives an Id ending in
            // trMunicipalitiesBanksMagdalenaRiverLog_0.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverEl_trMunicipalitiesBanksMagdalenaRiverLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The cell collection must exist before cells are added. Cells go in icon first, then
            // message.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The row itself is passed as parent, so the cell's ParentElement points at this row,
            // while item and the row index pass through unchanged.
            result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverIcoElement(result, item, rowIdxRepeaterChanges));
            // The message cell wraps the span from
            // InitializeMunicipalitiesBanksMagdalenaRiverTextElement, which differs from the Check
            // span only in the field name inside its sentence.
            result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverMsgElement(result, item, rowIdxRepeaterChanges));
            return result;
        }
        /// <summary>
        /// Creates and initializes an instance of the MVCViewTableCell element.
        /// BE.0.2.9TC12 MB-MR Change Icon, schema Id 925dd8aa3c9545599159e1d411d85a5c
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id is the row Id plus _tdMunicipalitiesBanksMagdalenaRiverIco, with the
            // index in the middle. For index 2 it ends in
            // trMunicipalitiesBanksMagdalenaRiverLog_2_tdMunicipalitiesBanksMagdalenaRiverIco, so
            // each cell Id starts with its row's Id.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverEl_trMunicipalitiesBanksMagdalenaRiverLog_{0}_tdMunicipalitiesBanksMagdalenaRiverIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // ChildElements is a fresh collection holding a single image. The item is passed on,
            // but the image builder does not read it.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            result.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverIcoImgChangeElement(result, item, rowIdxRepeaterChanges));
            return result;
        }
        /// <summary>
        /// Creates and initializes an instance of the MVCViewImage element.
        /// BoE.0.2.9TC12 MB-MR Change Icon - Img Change, schema Id d5da32fd3e5e467cb39044c783c61fff
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Source is a fixed path passed through GenerateContentUrl and does not depend on
            // item. The Indigenous Reserves icon uses the same path, so both change rows show the
            // same picture.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverEl_trMunicipalitiesBanksMagdalenaRiverLog_{0}_tdMunicipalitiesBanksMagdalenaRiverIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            return result;
        }
        /// <summary>
        /// Creates and initializes an instance of the MVCViewTableCell element.
        /// BE.0.2.9TC12 MR-MR Change Text, schema Id 678ea9148473412da6d1b8d80615f563
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverElMunicipalitiesBanksMagdalenaRiverLogMunicipalitiesBanksMagdalenaRiverMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id follows the icon cell's pattern with _tdMunicipalitiesBanksMagdalenaRiverMsg
            // as suffix, so the two sibling cells differ only in that suffix.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverEl_trMunicipalitiesBanksMagdalenaRiverLog_{0}_tdMunicipalitiesBanksMagdalenaRiverMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // A fresh collection receives the span, which gets this cell as its parent.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span's Id is spnMunicipalitiesBanksMagdalenaRiverText_ plus the index,
            // independent of the row and cell Id chain, so only the index keeps it unique across
            // rows.
            result.ChildElements.Add(InitializeMunicipalitiesBanksMagdalenaRiverTextElement(result, item, rowIdxRepeaterChanges));
            return result;
        }
        /// <summary>
        /// Creates and initializes an instance of the MVCViewSpan element.
        /// BE.0.2.12WS Municipalities Banks Magdalena River - Text, schema Id 190bc8043ace4ab5af75cbca1d88eca9
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMunicipalitiesBanksMagdalenaRiverTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This builder follows the same pattern as the Check span, differing only in the field
            // name inside the sentence. The old value fills {0} and the new value fills {1}.
            var formatSource = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The budget origin field 'Municipalities Banks Magdalena River - MBMR' changed from '{0}' to '{1}'"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                {item.Value.OldValue,item.Value.NewValue}
            };
            // Row index 7 yields the Id spnMunicipalitiesBanksMagdalenaRiverText_7. HelpText and
            // Title share formatSource, while Text holds a separate wrapper with the same format
            // and values.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnMunicipalitiesBanksMagdalenaRiverText@")
            {
                Controller = this,
                Id = String.Format("spnMunicipalitiesBanksMagdalenaRiverText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = formatSource,
                Title = formatSource,
                // BE.0.2.12WS Municipalities Banks Magdalena River - Text
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The budget origin field 'Municipalities Banks Magdalena River - MBMR' changed from '{0}' to '{1}'"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                    {item.Value.OldValue,item.Value.NewValue}
                }
            };
            // This branch runs for the format wrapper set just above, and the attribute entries
            // mirror the {0} and {1} order.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<Object> values = new List<object>();
                // Missing values are written as empty strings, so both entries remain and their
                // positions still line up with the placeholders.
                values.Add(new {
                    valueType = String.Empty,
                    predVal = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                });
                values.Add(new {
                    valueType = String.Empty,
                    predVal = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                });
                // For example, if neither value is present, the attribute holds two entries, each
                // with an empty valueType and an empty predVal.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(values);
            }
            return result;
        }
        /// <summary>
        /// Creates and initializes an instance of the MVCViewTableRow element.
        /// BE.0.2.9WS Indigenous Reserves Check, schema Id 034f3a9012c44d0686bd9bd4186a0179
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row has the same structure as the Municipalities Banks Magdalena River row, with
            // Ids built on rpteIndigenousReservesCheckEl. Index 1 gives an Id ending in
            // trIndigenousReservesCheckLog_1.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesCheckEl_trIndigenousReservesCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The collection is created before the two cells are added, with the icon cell first
            // and the message cell second.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // This row is given as parent, and the item and row index are forwarded unchanged to
            // both cells.
            result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckIcoElement(result, item, rowIdxRepeaterChanges));
            result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckMsgElement(result, item, rowIdxRepeaterChanges));
            return result;
        }
        /// <summary>
        /// Creates and initializes an instance of the MVCViewTableCell element.
        /// BE.0.2.9TC12 Indigenous Reserves Change Icon, schema Id 5848e8ff22d542b5bb960fe8201c2f3d
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id suffix _tdIndigenousReservesCheckIco follows the row index, so the cell Id
            // begins with its row's Id.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesCheckEl_trIndigenousReservesCheckLog_{0}_tdIndigenousReservesCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell holds one image child, built with this cell as parent.
            result.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckIcoImgChangeElement(result, item, rowIdxRepeaterChanges));
            return result;
        }
        /// <summary>
        /// Creates and initializes an instance of the MVCViewImage element.
        /// BE.0.2.9TC12 Indigenous Reserves Change Icon - Img Change, schema Id 8f85a736e0e6401680b3a36175c3c5f9
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Source ignores item, so every Indigenous Reserves row shows the same icon whatever
            // its old and new values are.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesCheckEl_trIndigenousReservesCheckLog_{0}_tdIndigenousReservesCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            return result;
        }
        /// <summary>
        /// Creates and initializes an instance of the MVCViewTableCell element.
        /// BE.0.2.9TC12 Indigenous Reserves Change - Text, schema Id e019deb11af648549a723646508315ac
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesIndigenousReservesCheckElIndigenousReservesCheckLogIndigenousReservesCheckMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id suffix _tdIndigenousReservesCheckMsg follows the row index, parallel to the
            // icon cell's Id.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteIndigenousReservesCheckEl_trIndigenousReservesCheckLog_{0}_tdIndigenousReservesCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell holds the span from InitializeIndigenousReservesCheckTextElement, which is
            // given this cell as parent along with the same item and row index.
            result.ChildElements.Add(InitializeIndigenousReservesCheckTextElement(result, item, rowIdxRepeaterChanges));
            return result;
        }
    }
}
