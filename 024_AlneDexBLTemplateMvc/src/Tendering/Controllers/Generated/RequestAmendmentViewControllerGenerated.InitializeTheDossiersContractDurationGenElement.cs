/*
 * Builds part of the view tree for one row of the amendment-details repeater: a span whose
 * sentence names the changed dossier field with its old and new values, and a two-cell table row
 * whose first cell shows a pencil icon and whose second cell holds a span from
 * InitializeTheDossiersContractDurationTypeGenElement. Each initializer creates its element, links
 * it to this controller and to the given parent, and builds an Id that ends with
 * rowIdxRepeaterChanges so ids differ from row to row. Parents call their child initializers and
 * pass themselves as the parent, so the tree is built top-down: row, then cells, then image or
 * span. Every method casts item.Value to RequestAmendmentDetailModel, so item must carry that
 * model, and all of them are virtual so a derived controller can replace any level.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Vendors;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents VIEW controller for Business Line.
    /// This controller represents model Form name - 'RequestAmendmentView'
    /// and model Section code - 'dossiers_general'. Controller contains actions related to
    /// data initialization ant transfer between model and UI.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Initializes view control 'The dossier's {0} was changed from '{1}' to '{2}'', that is represented with
        /// Model path 'RequestAmendmentVM.repRequestAmendmentDetails*.TheDossiersContractDurationGen'
        /// </summary>
        public virtual MVCViewSpan InitializeTheDossiersContractDurationGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Placeholder {0} is a translated label whose screen code is built from the
            // TargetFieldName value, with TargetFieldName itself as the default; {1} and {2} are
            // the old and new values. For example, a TargetFieldName of "ContractDuration" gives
            // the screen code
            // "Marketplace.Tendering.RequestAmendmentDetailFieldType.ContractDuration".
            var IdealWhile_varHelpText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"),
                Values = new CustomList<IValueWrapper<String>>(
                new IValueWrapper<String>[]
                {
                    new TranslatorValueWrapper() { ScreenCode = $"Marketplace.Tendering.RequestAmendmentDetailFieldType.{((RequestAmendmentDetailModel)item.Value).TargetFieldName.Value.Value.ToString()}", ScopeCode = SentenceTypeDataContract.Name_Description, DefaultValue = ((RequestAmendmentDetailModel)item.Value).TargetFieldName},
                    ((RequestAmendmentDetailModel)item.Value).OldValue,
                    ((RequestAmendmentDetailModel)item.Value).NewValue})
            };
            // HelpText and Title share the one wrapper instance built above, while Text gets its
            // own wrapper with the same format string and values, so changing one sentence means
            // editing both places.
            var control = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDossiersContractDurationGen@")
            {
                Controller = this,
                Id = $"spnTheDossiersContractDurationGen_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = IdealWhile_varHelpText,
                Title = IdealWhile_varHelpText,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"),
                    Values = new CustomList<IValueWrapper<String>>(
                    new IValueWrapper<String>[]
                    {
                        new TranslatorValueWrapper() { ScreenCode = $"Marketplace.Tendering.RequestAmendmentDetailFieldType.{((RequestAmendmentDetailModel)item.Value).TargetFieldName.Value.Value.ToString()}", ScopeCode = SentenceTypeDataContract.Name_Description, DefaultValue = ((RequestAmendmentDetailModel)item.Value).TargetFieldName},
                        ((RequestAmendmentDetailModel)item.Value).OldValue,
                        ((RequestAmendmentDetailModel)item.Value).NewValue})
                }

            };


            // Text was assigned a StringFormatValueWrapper just above, so this branch adds the
            // attribute unless the Text setter stores something else.
            if (control.Text is StringFormatValueWrapper)
            {
                // Holds one entry per placeholder in the order {0}, {1}, {2}, so the entry order
                // must match the Values list of the Text wrapper.
                var Iqual = new List<object>();

                // A new translator wrapper is built once for HasValue and again for Value; the
                // label falls back to an empty string when it has no value.
                Iqual.Add(new
                {
                    Text = string.Empty,
                    TargetValue = !new TranslatorValueWrapper() { ScreenCode = $"Marketplace.Tendering.RequestAmendmentDetailFieldType.{((RequestAmendmentDetailModel)item.Value).TargetFieldName.Value.Value.ToString()}", ScopeCode = SentenceTypeDataContract.Name_Description, DefaultValue = ((RequestAmendmentDetailModel)item.Value).TargetFieldName}.HasValue ? string.Empty : new TranslatorValueWrapper() { ScreenCode = $"Marketplace.Tendering.RequestAmendmentDetailFieldType.{((RequestAmendmentDetailModel)item.Value).TargetFieldName.Value.Value.ToString()}", ScopeCode = SentenceTypeDataContract.Name_Description, DefaultValue = ((RequestAmendmentDetailModel)item.Value).TargetFieldName}.Value.ToString()
                });

                // The old value becomes an empty string when its wrapper has no value.
                Iqual.Add(new
                {
                    Text = string.Empty,
                    TargetValue = ((RequestAmendmentDetailModel)item.Value).OldValue.HasValue ? ((RequestAmendmentDetailModel)item.Value).OldValue.Value.ToString() : string.Empty
                });

                // The new value is resolved the same way as the old one, empty when absent.
                Iqual.Add(new
                {
                    Text = string.Empty,
                    TargetValue = ((RequestAmendmentDetailModel)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModel)item.Value).NewValue.Value.ToString() : string.Empty
                });

                // Puts the three resolved placeholder values on the span as a serialized HTML
                // attribute, alongside the formatted Text.
                control.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Iqual);

            }

            // The span gets no child elements; its content comes only from the Text, Title and
            // HelpText wrappers.
            return control;
        }
        /// <summary>
        /// Initializes view control 'Doc.Number Docs.Comments',
        /// that is represented with Model path 'RequestAmendmentVM.repRequestAmendmentDetails*.tblTableChanges*.rptRepeaterChanges*.rpteChangedObjectClassificationContractDurationType*.trChangedOCContractDurationType'
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id spells out the full element path plus the repeater row index; for
            // rowIdxRepeaterChanges 3 it ends in "_trChangedOCContractDurationType_3", and the
            // cell and image Ids below extend this same prefix.
            var control = new MVCViewTableRow()
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDurationType_trChangedOCContractDurationType_{rowIdxRepeaterChanges}",
                ParentElement = parent
            };

            // The cell collection must exist before the cells are added to it.
            control.Cells = new MVCViewTableCellCollection();

            // Each cell receives this row as its parent, and the order of the Add calls sets the
            // column order: the icon cell first, then the text cell.
            var varCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell1Element(control, item, rowIdxRepeaterChanges);
            control.Cells.Add(varCell1);

            // The second cell gets the same item and row index, so both cells describe the same
            // amendment detail.
            var varCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell2Element(control, item, rowIdxRepeaterChanges);
            control.Cells.Add(varCell2);


            return control;
        }

        /// <summary>
        /// Initializes view control 'ContractDurationType Changed',
        /// that is represented with Model path 'RequestAmendmentVM.repRequestAmendmentDetails*.tblTableChanges*.rptRepeaterChanges*.rpteChangedObjectClassificationContractDurationType*.trChangedOCContractDurationType*.tdCell1'
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id is the row Id with "_tdCell1" appended, so it stays unique per repeater
            // row.
            var control = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDurationType_trChangedOCContractDurationType_{rowIdxRepeaterChanges}_tdCell1",
                ParentElement = parent
            };

            // The child collection is created empty here, and the image is the only element added
            // to it.
            control.ChildElements = new MVCViewElementCollection<MVCViewElement>();


            // The image is built with this cell as its parent, so the image's ParentElement points
            // at the cell rather than the row.
            var varImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell1ImgChangeElement(control, item, rowIdxRepeaterChanges);
            control.ChildElements.Add(varImgChange);


            return control;
        }

        /// <summary>
        /// Initializes view control 'Doc.Number Docs.Comments',
        /// that is represented with Model path 'RequestAmendmentVM.repRequestAmendmentDetails*.tblTableChanges*.rptRepeaterChanges*.rpteChangedObjectClassificationContractDurationType*.trChangedOCContractDurationType*.tdCell1*.imgImgChange'
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The icon path is relative with backslash separators and is passed to
            // GenerateContentUrl; the resulting string is wrapped as a constant value, so the
            // source is the same for every row.
            var control = new MVCViewImage()
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDurationType_trChangedOCContractDurationType_{rowIdxRepeaterChanges}_tdCell1_imgImgChange",
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };

            // The image's Id is the cell Id plus "_imgImgChange", and no other property depends on
            // the item.
            return control;
        }

        /// <summary>
        /// Initializes view control 'Changed',
        /// that is represented with Model path 'RequestAmendmentVM.repRequestAmendmentDetails*.tblTableChanges*.rptRepeaterChanges*.rpteChangedObjectClassificationContractDurationType*.trChangedOCContractDurationType*.tdCell2'
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id is the row Id with "_tdCell2" appended, mirroring the first cell.
            var control = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDurationType_trChangedOCContractDurationType_{rowIdxRepeaterChanges}_tdCell2",
                ParentElement = parent
            };

            // The child collection is created before the single text span is added.
            control.ChildElements = new MVCViewElementCollection<MVCViewElement>();


            // The child span comes from InitializeTheDossiersContractDurationTypeGenElement with
            // this cell as parent and the same item and row index.
            var varTheDossiersContractDurationGen = InitializeTheDossiersContractDurationTypeGenElement(control, item, rowIdxRepeaterChanges);
            control.ChildElements.Add(varTheDossiersContractDurationGen);


            return control;
        }
    }
}
