/*
 * Builds the view elements for one document row inside one envelope item of a contract detail
 * page: a span for the processed document text, a cell with three alternative description spans,
 * and a cell holding a "View Text" link. Each initializer takes the parent element, the document
 * node and its row index, and the envelope item node and its row index, and returns an element
 * whose ParentElement and Controller are already set. The cell initializers call the span and link
 * initializers and add their results to ChildElements in a fixed order. Visibility is held in
 * DelegateValueWrapper lambdas that capture the document and envelope nodes, so the condition is
 * worked out each time IsVisible is read, not when the element is built. Every element whose Text
 * is a StringFormatValueWrapper also gets a "data-sentencevalues" attribute holding its format
 * values serialized for HTML.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Consts;
    using Fenlalio.CommonLibrary.MvcLib.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.CommonLibrary.MvcLib.DataBinding;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Templates;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Validation;

	/// <summary>
	/// The generated part of <see cref="AlneDex.Mvc.Community.Tendering.Controllers.ContractDetailViewController"/> class.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        #region View element structure initializers
        
        /// <summary>
        /// Returns a span showing the document's processed description; it has no visibility
        /// condition of its own.
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentQElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // Ids put the envelope row index first and the document row index second, so envelope
            // row 2, document 0 gives "spnDocumentQ_2_0", and each row gets its own id.
            var element = new MVCViewSpan(null)
        	{
        		Controller = this, 
        		Id = @String.Format("spnDocumentQ_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
        		ParentElement = parent, 
        	};
            // Text stays null when the document node or its ProcessedDescription has no value; the
            // type check below then fails and no attribute is written.
            element.Text = (documentsItem.HasValue && documentsItem.Value.ProcessedDescription.HasValue ? documentsItem.Value.ProcessedDescription : null);

            // Custom set the value of "data-sentencevalues" attribute which will be used
            // on the client-side to construct Inline XTranslator objects.
            if (element.Text is StringFormatValueWrapper)
            {
                // Each format value becomes a pair with an empty key, and a value with nothing in
                // it becomes an empty string, so values "A" and an empty wrapper give ("", "A")
                // and ("", "").
                var valuesList = new List<object>();
                // Prepare the data.
                foreach (var stringValueWrapper in ((element.Text as StringFormatValueWrapper).Values))
                {
                    valuesList.Add(new KeyValuePair<string, string>(String.Empty, stringValueWrapper.HasValue ? @stringValueWrapper.Value : string.Empty));
                }

                // Serialize list as JSON and place in "data-sentencevalues" attribute.
                element.Attributes["data-sentencevalues"] = valuesList.SerializeToHtmlAttribute();
            }

            return element;
        }
        
        /// <summary>
        /// Returns the description cell of a document row; it is hidden as a whole when the
        /// envelope item's type is Reject, whatever its child spans say.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell2Element(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var element = new MVCViewTableCell(null)
        	{
        		Controller = this, 
        		Id = @String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell2", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
        		CssClass = "WidgetTableBottomBorder",
        		IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
					    // Type.Value is compared with Object.Equals, so a null type counts as not
					    // Reject and leaves the cell visible.
					    return !Object.Equals(item.Value.Type.Value, ContractDetailEnvelopeContentTypeDataContract.Reject);
					}),
        		ParentElement = parent, 
        	};

            #region Child elements initialization
            // Child order sets the order in the cell: translated description, plain description,
            // then the "-" placeholder; which of them render depends on each span's own IsVisible.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Every child receives this cell as its parent together with the same row context that
            // was passed in here.
            MVCViewSpan el2975 = this.InitializeTranslatedDocumentDescriptionElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(el2975);
            MVCViewSpan el2976 = this.InitializeDocumentDescriptionElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(el2976);
            MVCViewSpan el2978 = this.InitializeMissingDocumentDescriptionMsg2GenElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(el2978);
            #endregion

            return element;
        }
        
        /// <summary>
        /// Returns a span with the translated description, shown only for documents flagged as
        /// questionnaire PDFs.
        /// </summary>
        public virtual MVCViewSpan InitializeTranslatedDocumentDescriptionElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var element = new MVCViewSpan(null)
        	{
        		Controller = this, 
        		Id = @String.Format("spnTranslatedDocumentDescription_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
        		IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
					    // IsQuestionnairePDF wraps a further wrapper; HasValue guards the outer
					    // level, and Object.Equals against true returns false when the inner value
					    // is null.
					    return documentsItem.Value.IsQuestionnairePDF.HasValue && Object.Equals(documentsItem.Value.IsQuestionnairePDF.Value.Value, true);
					}),
        		ParentElement = parent, 
        	};
            // Same null rule as the processed description: Text is null unless the node and
            // TranslatedDescription both have values.
            element.Text = (documentsItem.HasValue && documentsItem.Value.TranslatedDescription.HasValue ? documentsItem.Value.TranslatedDescription : null);

            // Custom set the value of "data-sentencevalues" attribute which will be used
            // on the client-side to construct Inline XTranslator objects.
            if (element.Text is StringFormatValueWrapper)
            {
                var valuesList = new List<object>();
                // Prepare the data.
                foreach (var stringValueWrapper in ((element.Text as StringFormatValueWrapper).Values))
                {
                    valuesList.Add(new KeyValuePair<string, string>(String.Empty, stringValueWrapper.HasValue ? @stringValueWrapper.Value : string.Empty));
                }

                // Serialize list as JSON and place in "data-sentencevalues" attribute.
                element.Attributes["data-sentencevalues"] = valuesList.SerializeToHtmlAttribute();
            }

            return element;
        }
        
        /// <summary>
        /// Returns a span with the untranslated description, which is the opposite case to the
        /// translated span.
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentDescriptionElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var element = new MVCViewSpan(null)
        	{
        		Controller = this, 
        		Id = @String.Format("spnDocumentDescription_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
        		IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
					    // Visible only when the document is not flagged as a questionnaire PDF and
					    // the envelope item is not of type Reject, so at most one of the
					    // translated and plain spans shows.
					    return !(documentsItem.Value.IsQuestionnairePDF.HasValue && Object.Equals(documentsItem.Value.IsQuestionnairePDF.Value.Value, true)) && !Object.Equals(item.Value.Type.Value, ContractDetailEnvelopeContentTypeDataContract.Reject);
					}),
        		ParentElement = parent, 
        	};
            // The description goes through a format string so that a non-breaking space follows
            // it. For example, "Tender form" renders as "Tender form&nbsp;", which keeps a gap
            // before any following span in the cell.
            element.Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@"{0}&nbsp;"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{documentsItem.Value.Description}),
				};

            // Custom set the value of "data-sentencevalues" attribute which will be used
            // on the client-side to construct Inline XTranslator objects.
            if (element.Text is StringFormatValueWrapper)
            {
                // The values are built from Description directly rather than by walking the
                // wrapper's Values, giving a single pair with an empty key, and an empty string
                // when Description has no value.
                var valuesList = new List<object>();
                // Prepare the data.
                valuesList.Add(new KeyValuePair<string, string>(String.Empty, documentsItem.Value.Description.HasValue ? documentsItem.Value.Description.Value.ToString() : string.Empty));

                // Serialize list as JSON and place in "data-sentencevalues" attribute.
                element.Attributes["data-sentencevalues"] = valuesList.SerializeToHtmlAttribute();
            }

            return element;
        }
        
        /// <summary>
        /// Returns a placeholder span showing "-" when a document has no description.
        /// </summary>
        public virtual MVCViewSpan InitializeMissingDocumentDescriptionMsg2GenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One wrapper instance serves as help text, title and text, so all three show the same
            // "-".
            var str2975 = new StringValueWrapper("-");
            // The constructor receives a key string here, where the description spans above
            // receive null.
            var element = new MVCViewSpan("Community.Tendering.ContractDetailView.spnMissingDocumentDescriptionMsg2Gen@@")
        	{
        		Controller = this, 
        		Id = @String.Format("spnMissingDocumentDescriptionMsg2Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
        		IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
					    // Visible when Description has no value or equals exactly ""; a
					    // description made only of spaces does not count as missing.
					    return !documentsItem.Value.Description.HasValue || (documentsItem.Value.Description.HasValue && Object.Equals(documentsItem.Value.Description.Value, ""));
					}),
        		ParentElement = parent, 
        		HelpText = str2975, 
        		Title = str2975, 
        		Text = str2975, 
        	};

            // Custom set the value of "data-sentencevalues" attribute which will be used
            // on the client-side to construct Inline XTranslator objects.
            if (element.Text is StringFormatValueWrapper)
            {
                var valuesList = new List<object>();
                // Prepare the data.
                foreach (var stringValueWrapper in ((element.Text as StringFormatValueWrapper).Values))
                {
                    valuesList.Add(new KeyValuePair<string, string>(String.Empty, stringValueWrapper.HasValue ? @stringValueWrapper.Value : string.Empty));
                }

                // Serialize list as JSON and place in "data-sentencevalues" attribute.
                element.Attributes["data-sentencevalues"] = valuesList.SerializeToHtmlAttribute();
            }

            return element;
        }
        
        /// <summary>
        /// Returns the cell holding the additional-information link for a document row.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellViewAdditionalInformationElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var element = new MVCViewTableCell(null)
        	{
        		Controller = this, 
        		Id = @String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellViewAdditionalInformation", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
        		CssClass = "WidgetTableBottomBorder",
        		IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
					    // Shown only when the model's ShowAdditionalInformation is set and true
					    // and the envelope item's type is Response; a missing setting hides the
					    // cell.
					    return Model.ShowAdditionalInformation.HasValue && Model.ShowAdditionalInformation.Value.Value && Object.Equals(item.Value.Type.Value, ContractDetailEnvelopeContentTypeDataContract.Response);
					}),
        		ParentElement = parent, 
        	};

            #region Child elements initialization
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The link is the cell's only child, so the cell renders empty when the link itself is
            // hidden.
            MVCViewLink el2981 = this.InitializeViewTextLinkP3GenElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(el2981);
            #endregion

            return element;
        }
        
        /// <summary>
        /// Returns the "View Text" link for a document's additional information.
        /// </summary>
        public virtual MVCViewLink InitializeViewTextLinkP3GenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // As with the placeholder, one wrapper supplies help text, title and text.
            var str2976 = new StringValueWrapper("View Text");
            var element = new MVCViewLink("Community.Tendering.ContractDetailView.lnkViewTextLinkP3Gen@@")
        	{
        		Controller = this, 
        		Id = @String.Format("lnkViewTextLinkP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
        		IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
					    // Shown when the AdditionalInformation wrapper holds a non-null value; the
					    // document node's own HasValue is not consulted here.
					    return !(documentsItem.Value.AdditionalInformation.Value == null);
					}),
        		ParentElement = parent, 
        		HelpText = str2976, 
        		Title = str2976, 
        		Text = str2976, 
        		OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
					    // The delegate always returns false, so the link opens in the current
					    // window.
					    return false;
					}),
        	};

            // Custom set the value of "data-sentencevalues" attribute which will be used
            // on the client-side to construct Inline XTranslator objects.
            if (element.Text is StringFormatValueWrapper)
            {
                // The attribute is written only when Text is a StringFormatValueWrapper, with the
                // same empty-key pairs as the other elements.
                var valuesList = new List<object>();
                // Prepare the data.
                foreach (var stringValueWrapper in ((element.Text as StringFormatValueWrapper).Values))
                {
                    valuesList.Add(new KeyValuePair<string, string>(String.Empty, stringValueWrapper.HasValue ? @stringValueWrapper.Value : string.Empty));
                }

                // Serialize list as JSON and place in "data-sentencevalues" attribute.
                element.Attributes["data-sentencevalues"] = valuesList.SerializeToHtmlAttribute();
            }

            return element;
        }
        #endregion
    }
}
