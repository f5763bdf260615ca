/*
 * Builds the per-row view elements of an envelope configuration screen: for each content item
 * inside each envelope it makes line breaks and text spans that show a section and a lot
 * identifier, and for each envelope it makes a table row holding one cell with a nested div. Every
 * element gets this controller, the parent passed in by its caller, and an Id built from the
 * envelope index and, where there is one, the content index, so ids stay distinct across rows.
 * Visibility is a lambda over the content item's model, read when the wrapper invokes it rather
 * than when the element is built. The row initializer calls the cell initializer, which calls the
 * div initializer, each passing itself down as parent.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestEnvelopeConfigModel>
    {
		#region Parts Initializers


        /// <summary>
        /// Builds the first break in the restriction column, shown only when the content item's
        /// DocumentIdentifier has a value that is not equal to the empty string. The method is
        /// virtual, so a derived controller can replace or adjust the element; item is accepted to
        /// match the shared signature of the column initializers.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeRestrictionColP2Genbr1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement restrictionColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNode contentListItem, int rowIdxContentList, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            // The Id puts the envelope index first and the content index last; for rowIdxEnvelopes
            // 2 and rowIdxContentList 5 string.Format gives "tdRestrictionColP2Gen_2_brkbr1_5".
            // contentListItem.Value is cast to the generated content model to reach the identifier
            // wrappers.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
            {
                Controller = this,
                Id = string.Format("tdRestrictionColP2Gen_{0}_brkbr1_{1}", rowIdxEnvelopes, rowIdxContentList),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DocumentIdentifier.HasValue && !object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DocumentIdentifier.Value, "")),
                ParentElement = restrictionColColumn,
            };
            
            return result;

        }
		
        /// <summary>
        /// Builds the span that shows the section, visible under the same DivisionIdentifier test
        /// as the second break, so the two appear and disappear together. Its text, title and help
        /// text all use the format "Section: {0}" with the DivisionIdentifier wrapper as the only
        /// value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSection0GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement restrictionColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNode contentListItem, int rowIdxContentList, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            // This single wrapper instance is assigned to both HelpText and Title, while Text gets
            // its own instance with the same format and value further down.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Section: {0}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] {
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DivisionIdentifier
                    })
            };
                
            // The Id pairs the two row indexes as in the breaks, e.g. envelope 2 and content 5
            // give "spnSection0Gen_2_5", so each section span in the nested lists has a distinct
            // id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.spnSection0Gen@@")
            {
                Controller = this,
                Id = string.Format("spnSection0Gen_{0}_{1}", rowIdxEnvelopes, rowIdxContentList),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DivisionIdentifier.HasValue && !object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DivisionIdentifier.Value, "")),
                ParentElement = restrictionColColumn,
                HelpText = tooltip,
                Title = tooltip,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Section: {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] {
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DivisionIdentifier
                    })
                }
            };

            // Text was set to a StringFormatValueWrapper just above, so this branch adds the
            // sentence-values attribute whenever Text still holds that wrapper type.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            { 
                // The list holds one anonymous object: an empty FormatString and, as Values, the
                // DivisionIdentifier value as a string, or the empty string when it has no value.
                // This string is computed now, while the element is built, unlike the IsVisible
                // lambda which reads the model each time it is invoked.
                var formatSentenceValues = new System.Collections.Generic.List<object>
                    {
                        new { FormatString = string.Empty, Values = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DivisionIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DivisionIdentifier.Value.ToString() : string.Empty},
                    };
                                
                // The list is serialized once into the data-sentencevalues attribute, so the
                // attribute reflects the identifier as it was at build time and changes to the
                // model afterwards do not reach it.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
            }
            // The span is returned with its visibility, texts and attribute set; the caller adds
            // it to the restriction column.
            return result;

        }
		
        /// <summary>
        /// Builds the second break, tied to DivisionIdentifier rather than DocumentIdentifier; for
        /// envelope 0 and content 1 its Id is "tdRestrictionColP2Gen_0_brkbr2_1".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeRestrictionColP2Genbr2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement restrictionColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNode contentListItem, int rowIdxContentList, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
            {
                Controller = this,
                Id = string.Format("tdRestrictionColP2Gen_{0}_brkbr2_{1}", rowIdxEnvelopes, rowIdxContentList),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DivisionIdentifier.HasValue && !object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).DivisionIdentifier.Value, "")),
                ParentElement = restrictionColColumn,
            };
            
            return result;

        }
		
        /// <summary>
        /// Builds the lot span the same way as the section span but from LotIdentifier and the
        /// format "Lot: {0}"; it shares its visibility test with the third break.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLot0GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement restrictionColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNode contentListItem, int rowIdxContentList, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            // As in the section span, HelpText and Title share this one wrapper instance, and Text
            // gets its own copy.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lot: {0}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] {
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).LotIdentifier
                    })
            };
                
            // For envelope 1 and content 0 the Id is "spnLot0Gen_1_0"; the constructor key string
            // differs from the section span's.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.spnLot0Gen@@")
            {
                Controller = this,
                Id = string.Format("spnLot0Gen_{0}_{1}", rowIdxEnvelopes, rowIdxContentList),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).LotIdentifier.HasValue && !object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).LotIdentifier.Value, "")),
                ParentElement = restrictionColColumn,
                HelpText = tooltip,
                Title = tooltip,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lot: {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] {
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).LotIdentifier
                    })
                }
            };

            // Same branch as for the section span, here carrying the LotIdentifier value.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            { 
                // Values becomes the LotIdentifier value as a string, or the empty string when it
                // has none, fixed at build time.
                var formatSentenceValues = new System.Collections.Generic.List<object>
                    {
                        new { FormatString = string.Empty, Values = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).LotIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).LotIdentifier.Value.ToString() : string.Empty},
                    };
                                
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
            }
            return result;

        }
		
        /// <summary>
        /// Builds the third break, visible when LotIdentifier has a value not equal to the empty
        /// string; its Id ends in "brkbr3_" followed by the content index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeRestrictionColP2Genbr3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement restrictionColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNode contentListItem, int rowIdxContentList, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
            {
                Controller = this,
                Id = string.Format("tdRestrictionColP2Gen_{0}_brkbr3_{1}", rowIdxEnvelopes, rowIdxContentList),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).LotIdentifier.HasValue && !object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)contentListItem.Value).LotIdentifier.Value, "")),
                ParentElement = restrictionColColumn,
            };
            
            return result;

        }
		
        /// <summary>
        /// Builds the button row of the content region for one envelope. Only the envelope index
        /// goes into its Id, so for rowIdxEnvelopes 3 the Id begins "tblEnvelopeItem_3_" and ends
        /// "_trButtonRow"; there is one such row per envelope.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionButtonRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            // The row is created before its cell so it can be handed to the cell initializer as
            // that cell's parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trButtonRow", rowIdxEnvelopes),
                ParentElement = parent,
            };

            // Cells is set to a new collection before the add, so when the method returns the row
            // holds exactly the one cell built here.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The cell initializer receives this row as parent plus the same envelope item and
            // index, keeping the nested ids aligned.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell removeContraryColumnRes = InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionButtonRowCell1Element(result, item, rowIdxEnvelopes);
            result.Cells.Add(removeContraryColumnRes);


            return result;
        }
		
        /// <summary>
        /// Builds the row's single cell; its Id is the row's Id with "_tdCell1" appended, and it
        /// holds one div produced by the remove initializer.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionButtonRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trButtonRow_tdCell1", rowIdxEnvelopes),
                ParentElement = parent,
            };

            // ChildElements is set to a new collection first, so the cell holds exactly the one
            // div added below.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The div initializer receives this cell as parent and the same envelope item and
            // index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv removeContraryColumnRes = InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionButtonRowCell1RemoveElement(result, item, rowIdxEnvelopes);
            result.ChildElements.Add(removeContraryColumnRes);


            // Returns the cell to the row initializer, which adds it to the row's Cells.
            return result;
        }
		#endregion
		
	}
}
