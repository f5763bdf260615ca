/*
 * Builds the view elements for one row of the amendment-changes repeater: a sentence span saying
 * which evaluation criterion was replaced by which, a two-cell table row for a change to
 * evaluation-criteria publication, and that row's cells, image and a description span. Every
 * method takes the parent element, the current change item and the repeater row index, sets
 * Controller, ParentElement and an Id ending in the row index, and returns the element. The row
 * method builds its cells, and each cell method builds its children, passing the new element down
 * as their parent. Each change item's Value is cast to RequestAmendmentDetailModelGenerated to
 * read its OldValue and NewValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views.RequestAmendmentView;
using AlneDex.BusinessLineLibrary.Mvc.Tendering.Controllers;
using AlneDex.BusinessLineLibrary.Mvc.Tendering.Models;
using AlneDex.BusinessLineLibrary.Mvc.Tendering.Views.TenderView;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc.Provider;
using AlneDex.Marketplace.Common.BusinessEntities;
using AlneDex.Marketplace.Common.BusinessEntities.Tendering;
using AlneDex.Marketplace.Engine.Services.Tendering.Contracts.DataContracts;
using AlneDex.MarketplaceLibrary.Engine.Core.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Communities;
using Fenlalio.CommonLibrary.Common.Documents;
using Fenlalio.CommonLibrary.Common.Documents.DocumentManager;
using Fenlalio.CommonLibrary.Common.Helper;
using Fenlalio.CommonLibrary.Common.Mvc.Resources;
using Fenlalio.CommonLibrary.Common.MVCModels;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.Contracts.DataContracts.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers.MetaModel.Definition;
using Fenlalio.CommonLibrary.MvcLib.Helpers.MetaModel.DynamicValues;
using Fenlalio.CommonLibrary.MvcLib.Helpers.MetaModel.EventHandling;
using Fenlalio.CommonLibrary.MvcLib.Helpers.MetaModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Processing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UIValues;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fenlalio;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Util;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds a span whose text is a two-placeholder sentence, with the old criterion in {0}
        /// and the new one in {1}, each looked up through a translator. The cast of item.Value
        /// throws InvalidCastException if the item holds another model type, and a null
        /// OldValue.Value or NewValue.Value throws NullReferenceException when its key is built.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedBasicEvaluationCriterionDescElement(
            MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This wrapper feeds only HelpText and Title; Text gets its own copy built the same
            // way.
            var _hintWrapper = new StringFormatValueWrapper()
            {
FormatString = new StringValueWrapper("The Evaluation Criterion was changed from “{0}” to “{1}”."),Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
{new TranslatorValueWrapper()
{
// The translation key is the fixed prefix plus the raw old value, so a value V gives
// "Marketplace.Tendering.EvaluationConfigDefinitionType.V"; DefaultValue is the OldValue wrapper
// itself, not its string.
ScreenCode = "Marketplace.Tendering.EvaluationConfigDefinitionType." + ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString(),
ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text,
DefaultValue = ((RequestAmendmentDetailModelGenerated)item.Value).OldValue
},new TranslatorValueWrapper()
{
ScreenCode = "Marketplace.Tendering.EvaluationConfigDefinitionType." + ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString(),
ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text,
DefaultValue = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue
}})
};
            var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedBasicEvaluationCriterionDesc@");
            result.Controller = this;
            // The row index keeps ids unique across repeater rows; row 3 gives
            // "spnChangedBasicEvaluationCriterionDesc_3".
            result.Id = string.Format("spnChangedBasicEvaluationCriterionDesc_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // HelpText and Title share one wrapper instance, so both show the same sentence.
            result.HelpText = _hintWrapper;
            result.Title = _hintWrapper;
            // The order of the Values array fixes the placeholders: the first wrapper (OldValue)
            // fills {0} and the second (NewValue) fills {1}.
            result.Text = new StringFormatValueWrapper() {FormatString =new StringValueWrapper("The Evaluation Criterion was changed from “{0}” to “{1}”."),Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
{new TranslatorValueWrapper()
{
ScreenCode = "Marketplace.Tendering.EvaluationConfigDefinitionType." + ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString(),
ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text,
DefaultValue = ((RequestAmendmentDetailModelGenerated)item.Value).OldValue
},new TranslatorValueWrapper()
{
ScreenCode = "Marketplace.Tendering.EvaluationConfigDefinitionType." + ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString(),
ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text,
DefaultValue = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue
}})};
            // Text was just set to a StringFormatValueWrapper, so this block runs and records the
            // placeholder values for the client.
            if (result.Text is StringFormatValueWrapper)
            {
// Entries are added in placeholder order, old then new, so position i in this list matches {i} in
// the format string.
var JsonValues_spnChangedBasicEvaluationCriterionDesc = new List<object>();
// This wrapper is only checked for HasValue; the value written is read from a second wrapper built
// with the same key, scope and default.
var _oldValueWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.EvaluationConfigDefinitionType." + ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString(), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text, DefaultValue = ((RequestAmendmentDetailModelGenerated)item.Value).OldValue };
// When the translator wrapper has no value, an empty string is stored, so the list keeps two
// entries.
JsonValues_spnChangedBasicEvaluationCriterionDesc.Add(new {key = string.Empty, value = _oldValueWrapper.HasValue ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.EvaluationConfigDefinitionType." + ((RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString(), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text, DefaultValue = ((RequestAmendmentDetailModelGenerated)item.Value).OldValue }.Value.ToString() : string.Empty});
var _newValueWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.EvaluationConfigDefinitionType." + ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString(), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text, DefaultValue = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue };
JsonValues_spnChangedBasicEvaluationCriterionDesc.Add(new {key = string.Empty, value = _newValueWrapper.HasValue ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.EvaluationConfigDefinitionType." + ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString(), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text, DefaultValue = ((RequestAmendmentDetailModelGenerated)item.Value).NewValue }.Value.ToString() : string.Empty});
// The list is serialized into the data-sentencevalues attribute, one {key, value} object per
// placeholder, each with an empty key.
result.Attributes["data-sentencevalues"] = JsonValues_spnChangedBasicEvaluationCriterionDesc.SerializeToHtmlAttribute();
}
            return result;
        }
        
        /// <summary>
        /// Builds the table row for an evaluation-criteria publication change, with cell 1 (the
        /// icon) added before cell 2 (the description), which sets their column order.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowElement(
            MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // No resource key is passed to the row; only its id and cells identify it.
            var result = new MVCViewTableRow(null);
            result.Controller = this;
            // The id spells out the nesting from the field set down to the row, so row 0 ends in
            // "_trChangedEvaluationCriteriaPublicationRow_0"; the cell and image ids add suffixes
            // to this same pattern.
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriteriaPublication_trChangedEvaluationCriteriaPublicationRow_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // The Cells collection has to exist before the Add calls below.
            result.Cells = new MVCViewTableCellCollection();
            // Each cell gets this row as its parent, so the cell's ParentElement points back here.
            var cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1);
            var cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2);
            return result;
        }
        
        /// <summary>
        /// Builds the first cell, whose only child is the change icon.
        /// </summary>
        public virtual MVCViewTableCell
            InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell1Element(
            MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriteriaPublication_trChangedEvaluationCriteriaPublicationRow_{0}_tdCell1", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // ChildElements is created here before the image is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var imgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChange);
            return result;
        }
        
        /// <summary>
        /// Builds the pencil-with-exclamation icon that marks the row as a change.
        /// </summary>
        public virtual MVCViewImage
            InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell1ImgChangeElement(
            MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewImage(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriteriaPublication_trChangedEvaluationCriteriaPublicationRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // GenerateContentUrl turns the content-relative image path into the URL the page uses.
            result.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return result;
        }
        
        /// <summary>
        /// Builds the second cell, which holds both the yes-to-no and yes-to-no-reversed
        /// description spans, whose IsVisible wrappers decide which one shows.
        /// </summary>
        public virtual MVCViewTableCell
            InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell2Element(
            MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriteriaPublication_trChangedEvaluationCriteriaPublicationRow_{0}_tdCell2", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The NO span is added before the YES span, which fixes their order in the cell.
            var spnChangedEvaluationCriteriaPublicationToNODesc = this.InitializeChangedEvaluationCriteriaPublicationToNODescElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnChangedEvaluationCriteriaPublicationToNODesc);
            var spnChangedEvaluationCriteriaPublicationToYESDesc = this.InitializeChangedEvaluationCriteriaPublicationToYESDescElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnChangedEvaluationCriteriaPublicationToYESDesc);
            return result;
        }
        
        /// <summary>
        /// Builds the span telling the reader that evaluation criteria publication was switched
        /// from yes to no.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationCriteriaPublicationToNODescElement(
            MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A plain fixed sentence, with no placeholders or translation lookup.
            var _hintWrapper = new StringValueWrapper("The question “Publish evaluation criteria to bidders?” changed from yes to no");
            var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationCriteriaPublicationToNODesc@");
            result.Controller = this;
            result.Id = string.Format("spnChangedEvaluationCriteriaPublicationToNODesc_{0}", rowIdxRepeaterChanges);
            // The delegate runs when visibility is read, not now, and it captures item; it
            // lowercases NewValue.Value and compares it with "false", so "False" and "FALSE" both
            // show the span, and a null NewValue.Value throws at that point.
            result.IsVisible = new DelegateValueWrapper<bool?>( () => {return (((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToLower().Equals("false".ToLower()));});
            result.ParentElement = parent;
            result.HelpText = _hintWrapper;
            result.Title = _hintWrapper;
            // Text, HelpText and Title all share the same fixed wrapper.
            result.Text = _hintWrapper;
            // The sentence-values attribute is written only when Text is a format wrapper; it then
            // gets one entry per placeholder value.
            if (result.Text is StringFormatValueWrapper)
            {
var JsonValues_spnChangedEvaluationCriteriaPublicationToNODesc = new List<object>();
var _spnChangedEvaluationCriteriaPublicationToNODesc_4_9_1 = (result.Text as StringFormatValueWrapper);
foreach (var _item in _spnChangedEvaluationCriteriaPublicationToNODesc_4_9_1.Values)
{
// A value with no HasValue is written as an empty string, so entry positions still line up with
// the placeholders.
JsonValues_spnChangedEvaluationCriteriaPublicationToNODesc.Add(new {key = string.Empty, value = _item.HasValue ? _item.Value : string.Empty});
}
// The same data-sentencevalues attribute as on the criterion span, serialized from this span's
// values.
result.Attributes["data-sentencevalues"] = JsonValues_spnChangedEvaluationCriteriaPublicationToNODesc.SerializeToHtmlAttribute();
}
            return result;
        }
    }
}
