/*
 * Builds the view elements for one row of a buyer dossier search result list, one ellipsis span
 * for each of four row fields: Reference, Name, Description and BO. Each method creates a span
 * tied to this controller and to the column element passed in. The span's Id is built from the row
 * index, its ValueNode is read lazily from the row, and its Text is set from the field only when
 * both row and field hold a value. When the text is a format wrapper, its values are written to a
 * JSON data attribute. An enabled field then gets a node identifier named like the span, linking
 * the model node to the element. The methods share no state and rely only on their arguments.
 */
#pragma warning disable 0108
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Translator;

	public abstract partial class BuyerDossierManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel>
	{
	
	
		
		
		/// <summary>
		/// Initializes a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis"/> and the corresponding nodes.
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeReferenceElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement referenceColColumn, 
            AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, 
            int rowIdxResultList) {
            
            // The cast to string picks the constructor overload that takes a string, passing no
            // initial text because Text is assigned further down.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis spanEllipsis = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(((string)(null)));
            spanEllipsis.Controller = this;
            // The Id stays unique per row only if every row passes a distinct rowIdxResultList;
            // row 3, for example, gives "spnReference_3".
            spanEllipsis.Id = string.Format("spnReference_{0}", rowIdxResultList);
            // Being a lambda, this reads item.Value.Reference each time it is invoked, not once
            // here, so later changes to the row are seen by whoever calls it.
            spanEllipsis.ValueNode = (() => {
                return item.Value.Reference;
            });
            // The span is linked to the column element the caller passes in, so the same method
            // serves every row of that column.
            spanEllipsis.ParentElement = referenceColColumn;
            // The same length of 50 and the same "(...)" symbol are used by all four methods in
            // this class; changing one column does not change the others.
            spanEllipsis.NumberOfCharactersToDisplay = 50;
            spanEllipsis.EllipsisSymbol = "(...)";
            // Setup Text
            spanEllipsis.Text = ((item.HasValue && item.Value.Reference.HasValue) ? item.Value.Reference : null);
            // Only a StringFormatValueWrapper carries separate values; plain text or a null Text
            // skips this block, and no data-sentencevalues attribute is written.
            if ((spanEllipsis.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
			    List<object> sentenceValues = new List<object>();
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spanEllipsisTextAsSentence = (spanEllipsis.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spanEllipsisTextAsSentenceValue in spanEllipsisTextAsSentence.Values)
                {
                    // Each value becomes an entry with an empty Key, and a missing value becomes
                    // an empty string; values "A" and an unset one give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    sentenceValues.Add(new {
                                Key = string.Empty,
                                Value = spanEllipsisTextAsSentenceValue.HasValue ? spanEllipsisTextAsSentenceValue.Value : string.Empty
                    });
                }
				// The list is serialized in the wrapper's order, so each entry's position matches
				// its value's position in the format wrapper.
				spanEllipsis.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// A row without a value, a null Reference, or a disabled Reference keeps whatever
			// NodeId it already had.
			if ((item.HasValue && (item.Value.Reference != null)) && item.Value.Reference.IsEnabled) {
				MVCViewElementNodeIdentifier spanEllipsisNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Reference);
				// The identifier's Name is set to the same string as the span's Id, which ties the
				// model node to this element; if one of the two formats changes, the other must
				// change with it.
				spanEllipsisNodeIdentifier.Name = string.Format("spnReference_{0}", rowIdxResultList);
				item.Value.Reference.NodeId = spanEllipsisNodeIdentifier;
			}
            
			return spanEllipsis;
			
        }
        
		/// <summary>
		/// Initializes a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis"/> and the corresponding nodes.
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeNameElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement titleColColumn, 
            AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, 
            int rowIdxResultList) {
            
            // Follows the same steps as InitializeReferenceElement, but for the Name field; note
            // that the column parameter here is titleColColumn, not a column named after Name.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis spanEllipsis = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(((string)(null)));
            spanEllipsis.Controller = this;
            // Row 0, for example, gives "spnName_0", which is matched again by the node identifier
            // name below.
            spanEllipsis.Id = string.Format("spnName_{0}", rowIdxResultList);
            spanEllipsis.ValueNode = (() => {
                return item.Value.Name;
            });
            spanEllipsis.ParentElement = titleColColumn;
            spanEllipsis.NumberOfCharactersToDisplay = 50;
            spanEllipsis.EllipsisSymbol = "(...)";
            // Setup Text
            spanEllipsis.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            if ((spanEllipsis.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
			    List<object> sentenceValues = new List<object>();
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spanEllipsisTextAsSentence = (spanEllipsis.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spanEllipsisTextAsSentenceValue in spanEllipsisTextAsSentence.Values)
                {
                    sentenceValues.Add(new {
                                Key = string.Empty,
                                Value = spanEllipsisTextAsSentenceValue.HasValue ? spanEllipsisTextAsSentenceValue.Value : string.Empty
                    });
                }
				spanEllipsis.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// As for Reference, only a present, non-null and enabled Name gets a node identifier.
			if ((item.HasValue && (item.Value.Name != null)) && item.Value.Name.IsEnabled) {
				MVCViewElementNodeIdentifier spanEllipsisNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
				spanEllipsisNodeIdentifier.Name = string.Format("spnName_{0}", rowIdxResultList);
				item.Value.Name.NodeId = spanEllipsisNodeIdentifier;
			}
            
			return spanEllipsis;
			
        }
        
		/// <summary>
		/// Initializes a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis"/> and the corresponding nodes.
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeDescriptionElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, 
            AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, 
            int rowIdxResultList) {
            
            // Same steps again, for the Description field placed under descriptionColColumn.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis spanEllipsis = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(((string)(null)));
            spanEllipsis.Controller = this;
            spanEllipsis.Id = string.Format("spnDescription_{0}", rowIdxResultList);
            spanEllipsis.ValueNode = (() => {
                return item.Value.Description;
            });
            spanEllipsis.ParentElement = descriptionColColumn;
            spanEllipsis.NumberOfCharactersToDisplay = 50;
            spanEllipsis.EllipsisSymbol = "(...)";
            // Setup Text
            spanEllipsis.Text = ((item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null);
            // The Description text is serialized into data-sentencevalues only when it is a format
            // wrapper, just as in the other methods.
            if ((spanEllipsis.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
			    List<object> sentenceValues = new List<object>();
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spanEllipsisTextAsSentence = (spanEllipsis.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spanEllipsisTextAsSentenceValue in spanEllipsisTextAsSentence.Values)
                {
                    sentenceValues.Add(new {
                                Key = string.Empty,
                                Value = spanEllipsisTextAsSentenceValue.HasValue ? spanEllipsisTextAsSentenceValue.Value : string.Empty
                    });
                }
				spanEllipsis.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// A disabled Description still gets a span and its Text, but no node identifier.
			if ((item.HasValue && (item.Value.Description != null)) && item.Value.Description.IsEnabled) {
				MVCViewElementNodeIdentifier spanEllipsisNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
				spanEllipsisNodeIdentifier.Name = string.Format("spnDescription_{0}", rowIdxResultList);
				item.Value.Description.NodeId = spanEllipsisNodeIdentifier;
			}
            
			return spanEllipsis;
			
        }
        
		/// <summary>
		/// Initializes a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis"/> and the corresponding nodes.
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeBOElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement bOColColumn, 
            AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, 
            int rowIdxResultList) {
            
            // Same steps again for the BO field, placed under bOColColumn, with Ids of the form
            // "spnBO_{row}".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis spanEllipsis = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(((string)(null)));
            spanEllipsis.Controller = this;
            spanEllipsis.Id = string.Format("spnBO_{0}", rowIdxResultList);
            spanEllipsis.ValueNode = (() => {
                return item.Value.BO;
            });
            spanEllipsis.ParentElement = bOColColumn;
            spanEllipsis.NumberOfCharactersToDisplay = 50;
            spanEllipsis.EllipsisSymbol = "(...)";
            // Setup Text
            spanEllipsis.Text = ((item.HasValue && item.Value.BO.HasValue) ? item.Value.BO : null);
            if ((spanEllipsis.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
			    List<object> sentenceValues = new List<object>();
			    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spanEllipsisTextAsSentence = (spanEllipsis.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spanEllipsisTextAsSentenceValue in spanEllipsisTextAsSentence.Values)
                {
                    sentenceValues.Add(new {
                                Key = string.Empty,
                                Value = spanEllipsisTextAsSentenceValue.HasValue ? spanEllipsisTextAsSentenceValue.Value : string.Empty
                    });
                }
				spanEllipsis.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			if ((item.HasValue && (item.Value.BO != null)) && item.Value.BO.IsEnabled) {
				MVCViewElementNodeIdentifier spanEllipsisNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.BO);
				spanEllipsisNodeIdentifier.Name = string.Format("spnBO_{0}", rowIdxResultList);
				// Assigning NodeId replaces any identifier the BO node held before, so calling
				// this twice for the same row keeps only the latest one.
				item.Value.BO.NodeId = spanEllipsisNodeIdentifier;
			}
            
			// The span is returned to the caller, which decides what to do with it next.
			return spanEllipsis;
			
        }
	}
}
#pragma warning restore 1591
