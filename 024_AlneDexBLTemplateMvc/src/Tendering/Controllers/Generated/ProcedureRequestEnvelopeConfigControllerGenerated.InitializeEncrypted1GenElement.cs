/*
 * Builds the per-envelope-row view elements of an envelope title table: a bold span that shows an
 * envelope's label and encryption flag, cells that each hold a "|" separator span, a cell with an
 * Edit link that opens a modal dialog, and a cell that holds the link returned by
 * InitializeRemoveEnvelopeP3GenElement. Every method takes the parent element, the envelope node
 * and the row index. Each cell builder creates its cell first, then calls the matching child
 * builder with that cell as the parent and adds the result to the cell's children. The row index
 * goes into every element Id, so elements in different rows get distinct Ids.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using AlneDex.BLTemplate.Mvc.Common.Resources;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Resources;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Templating;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Plugins;
    
    
    public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestEnvelopeConfigModel>
    {
        
        /// <summary>
        /// Returns a bold span whose text, title and help text all read as the quoted translated
        /// label followed by the encryption flag; item.Value must be a
        /// ProcedureRequestEnvelopeModelGenerated, or each cast in this method throws
        /// InvalidCastException.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEncrypted1GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            // One wrapper instance is shared by Title and HelpText, while Text gets its own
            // wrapper with the same format string and values.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper t;
            
            // The format has two slots in order, label then flag: a label of Price and a flag
            // value of True give 'Price' (Encrypted: True).
            t = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("\'{0}\' (Encrypted: {1})"), 
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).TranslatedLabel, 
                                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).IsEncrypted})};
            // t1 and t1Result end up as the same object; the element is built into t1 and returned
            // through t1Result.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan t1Result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan t1;
            // For row 3 the Id is spnEncrypted1Gen_3; the string passed to the constructor ends in
            // @ and does not include the row index.
            t1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.spnEncrypted1Gen@")
            {
                Controller = this, 
                Id = string.Format("spnEncrypted1Gen_{0}", rowIdxEnvelopes), 
                CssClass = "Bold", 
                ParentElement = parent, 
                HelpText = t, 
                Title = t, 
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("\'{0}\' (Encrypted: {1})"), 
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).TranslatedLabel, 
                                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).IsEncrypted})}
            };
            // From here t1Result and t1 refer to the same span, so attributes set through t1Result
            // appear on the returned element.
            t1Result = t1;
            // Text was set to a StringFormatValueWrapper just above, so with this initializer the
            // sentence values are always attached.
            if ((t1Result.Text is StringFormatValueWrapper))
                {
                    List<object> t1ErrorValues;
                    
                    // The entries are read straight from the model rather than from the Text
                    // wrapper, in the same order as {0} and {1}, so the first entry is the label
                    // and the second the flag.
                    t1ErrorValues = new List<object> { 
                            new
                            {
                                // Each entry has an empty PropertyName and, when its wrapper has
                                // no value, an empty ErrorValue, so the list always has two
                                // entries even for an envelope with no label.
                                PropertyName = string.Empty, 
                                ErrorValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).TranslatedLabel.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).TranslatedLabel.Value.ToString() : string.Empty
                            }, 
                            new
                            {
                                PropertyName = string.Empty, 
                                ErrorValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).IsEncrypted.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).IsEncrypted.Value.ToString() : string.Empty
                            }};
                    // The two-entry list is serialized as JSON into the data-sentencevalues
                    // attribute of the rendered span.
                    t1Result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(t1ErrorValues);
                }
            return t1Result;
        }
        
        /// <summary>
        /// Builds the first separator cell of the row and fills it with the "|" span from
        /// InitializeEnvelopeTitleTableRow1Separator1Separator1Element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeTitleTableRow1Separator1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell t1Result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell t1;
            // The constructor gets null here, unlike the span and link builders that pass a key
            // ending in @.
            t1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = string.Format("tblEnvelopeTitleTable_{0}_trRow1_tdSeparator1", rowIdxEnvelopes), 
                ParentElement = parent, 
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>()
            };
            // ChildElements is created in the initializer so that the Add below has a collection
            // to add to.
            t1Result = t1;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan t1Separator1Result;
            // The child is built after the cell exists, so it can receive the cell as its
            // ParentElement; the same cell is then used to hold it.
            t1Separator1Result = InitializeEnvelopeTitleTableRow1Separator1Separator1Element(t1Result, item, rowIdxEnvelopes);
            t1Result.ChildElements.Add(t1Separator1Result);
            return t1Result;
        }
        
        /// <summary>
        /// Returns a span holding a fixed "|" with an Id nested under the first separator cell's
        /// Id, e.g. tblEnvelopeTitleTable_0_trRow1_tdSeparator1_spnSeparator1 for row 0.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEnvelopeTitleTableRow1Separator1Separator1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan t1Result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan t1;
            t1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tblEnvelopeTitleTable_{0}_trRow1_tdSeparator1_spnSeparator1", rowIdxEnvelopes), 
                ParentElement = parent, 
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("|")
            };
            t1Result = t1;
            // Sentence values are attached only when Text is a format wrapper; here Text is built
            // as a StringValueWrapper.
            if ((t1Result.Text is StringFormatValueWrapper))
                {
                    List<object> t1ErrorValues;
                    StringFormatValueWrapper t1_;
                    
                    // When the branch runs, the list starts empty and gets one entry per wrapper
                    // value, in the wrapper's order.
                    t1ErrorValues = new List<object>();
                    t1_ = (t1Result.Text as StringFormatValueWrapper);
                    // Values with no value become an empty ErrorValue, so the list length always
                    // equals the number of wrapper values.
                    foreach (var t1Value in t1_.Values)
                    {
                        t1ErrorValues.Add(
                                new
                                {
                                    PropertyName = string.Empty, 
                                    ErrorValue = t1Value.HasValue ? t1Value.Value : string.Empty
                                });
                    }
                    // The collected entries are serialized as JSON into the data-sentencevalues
                    // attribute.
                    t1Result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(t1ErrorValues);
                }
            return t1Result;
        }
        
        /// <summary>
        /// Builds the third cell of the row and fills it with the Edit link from
        /// InitializeEditEnvelopeP3GenElement, passing the cell as parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeTitleTableRow1Cell3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell t1Result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell t1;
            t1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = string.Format("tblEnvelopeTitleTable_{0}_trRow1_tdCell3", rowIdxEnvelopes), 
                ParentElement = parent, 
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>()
            };
            t1Result = t1;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink t1EditEnvelopeP3GenResult;
            t1EditEnvelopeP3GenResult = InitializeEditEnvelopeP3GenElement(t1Result, item, rowIdxEnvelopes);
            t1Result.ChildElements.Add(t1EditEnvelopeP3GenResult);
            return t1Result;
        }
        
        /// <summary>
        /// Returns the Edit link for one envelope row; clicking it opens a modal that calls the
        /// Update action with that envelope's Id and Index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEditEnvelopeP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper t;
            
            // One wrapper holding "Edit" is shared by Text, Title and HelpText, so all three show
            // the same string.
            t = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink t1Result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink t1;
            // IsEnabled is taken from Model.Envelopes, so every row's Edit link follows the
            // enabled state of the envelope collection rather than of its own envelope.
            t1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.lnkEditEnvelopeP3Gen@")
            {
                Controller = this, 
                Id = string.Format("lnkEditEnvelopeP3Gen_{0}", rowIdxEnvelopes), 
                CssClass = "TextDecoration8", 
                IsEnabled = this.Model.Envelopes.IsEnabled, 
                ParentElement = parent, 
                HelpText = t, 
                Title = t, 
                Text = t, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            t1Result = t1;
            // Text is the plain "Edit" wrapper built above, so sentence values are attached only
            // if it is a format wrapper.
            if ((t1Result.Text is StringFormatValueWrapper))
                {
                    List<object> t1ErrorValues;
                    StringFormatValueWrapper t1_;
                    
                    t1ErrorValues = new List<object>();
                    t1_ = (t1Result.Text as StringFormatValueWrapper);
                    // Each value becomes one entry, with an empty string where a value has none.
                    foreach (var t1Value in t1_.Values)
                    {
                        t1ErrorValues.Add(
                                new
                                {
                                    PropertyName = string.Empty, 
                                    ErrorValue = t1Value.HasValue ? t1Value.Value : string.Empty
                                });
                    }
                    t1Result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(t1ErrorValues);
                }
            // The click trigger opens modal AddEnvelopeToRequestModal at 600 by 200 against the
            // Support area's AddEnvelopeToRequest controller, Update action; Esc does not close
            // it, the dialog shows a title, has no dialog scroll bar and allows iframe scrolling.
            t1Result.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger {
                                ModalDialogId = "AddEnvelopeToRequestModal", DialogHeight = 200, DialogWidth = 600, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Support", ControllerName = "AddEnvelopeToRequest", ActionName = "Update", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                // item.Value.Id and the generated model's Index are
                                                // cast to IMVCViewArgumentValue; a value that does
                                                // not implement it throws InvalidCastException when
                                                // the element is built.
                                                Name = "envelopeId", Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(item.Value.Id))}, 
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "envelopeIndex", Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).Index))}})});
            return t1Result;
        }
        
        /// <summary>
        /// Builds the second separator cell of the row and fills it with the "|" span from
        /// InitializeEnvelopeTitleTableRow1Separator2Separator2Element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeTitleTableRow1Separator2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell t1Result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell t1;
            t1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = string.Format("tblEnvelopeTitleTable_{0}_trRow1_tdSeparator2", rowIdxEnvelopes), 
                ParentElement = parent, 
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>()
            };
            t1Result = t1;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan t1Separator2Result;
            // The cell is passed as parent so the span's ParentElement is this cell, matching
            // where it is added.
            t1Separator2Result = InitializeEnvelopeTitleTableRow1Separator2Separator2Element(t1Result, item, rowIdxEnvelopes);
            t1Result.ChildElements.Add(t1Separator2Result);
            return t1Result;
        }
        
        /// <summary>
        /// Returns the second "|" span, whose Id nests under the second separator cell, e.g.
        /// tblEnvelopeTitleTable_1_trRow1_tdSeparator2_spnSeparator2 for row 1.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEnvelopeTitleTableRow1Separator2Separator2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan t1Result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan t1;
            t1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tblEnvelopeTitleTable_{0}_trRow1_tdSeparator2_spnSeparator2", rowIdxEnvelopes), 
                ParentElement = parent, 
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("|")
            };
            t1Result = t1;
            // Text is a plain StringValueWrapper here, so the attribute is added only if it is a
            // format wrapper.
            if ((t1Result.Text is StringFormatValueWrapper))
                {
                    List<object> t1ErrorValues;
                    StringFormatValueWrapper t1_;
                    
                    t1ErrorValues = new List<object>();
                    t1_ = (t1Result.Text as StringFormatValueWrapper);
                    // Each wrapper value, in order, becomes one entry, with an empty string where
                    // a value has none.
                    foreach (var t1Value in t1_.Values)
                    {
                        t1ErrorValues.Add(
                                new
                                {
                                    PropertyName = string.Empty, 
                                    ErrorValue = t1Value.HasValue ? t1Value.Value : string.Empty
                                });
                    }
                    t1Result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(t1ErrorValues);
                }
            return t1Result;
        }
        
        /// <summary>
        /// Builds the fourth cell of the row, tblEnvelopeTitleTable_{row}_trRow1_tdCell4, and fills
        /// it with the link from InitializeRemoveEnvelopeP3GenElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeTitleTableRow1Cell4Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell t1Result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell t1;
            t1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = string.Format("tblEnvelopeTitleTable_{0}_trRow1_tdCell4", rowIdxEnvelopes), 
                ParentElement = parent, 
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>()
            };
            t1Result = t1;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink t1RemoveEnvelopeP3GenResult;
            // The link is created with this cell as its parent and then added, in the same order
            // of steps the Edit cell uses.
            t1RemoveEnvelopeP3GenResult = InitializeRemoveEnvelopeP3GenElement(t1Result, item, rowIdxEnvelopes);
            t1Result.ChildElements.Add(t1RemoveEnvelopeP3GenResult);
            return t1Result;
        }
    }
}
