/*
 * Builds the document summary for a reply envelope: an icon, a title, submitted and requested
 * counts, paired missing-count labels and a context menu. Each element is kept in a controller
 * field and parented to _sumSummaryEnvelopeDetails. Every initializer creates its element only
 * while its field is null, so the first call fixes the element and the parent reference it
 * captured. Labels whose text is a composed sentence also get a data-sentencevalues attribute
 * listing the sentence's values as JSON. InitializeElements runs the base setup, then the main
 * form, then the after-initialize hook. The perspective placeholder gives a title for the Edit and
 * View perspectives.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Xml.XPath;
    using System.ServiceModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Web.Mvc;
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.Common;
    using AlneDex.BLTemplate.Mvc.Common.Controllers;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        #region Element Initializers
        
        /// <summary>
        /// ParentElement reads _sumSummaryEnvelopeDetails at the moment of this call. If that field
        /// is still null, the image keeps a null parent, because later calls never rebuild it. The
        /// same holds for every initializer below, so they should run after the summary element
        /// exists.
        /// </summary>
        public virtual void InitializeDocumentsImageElement()
        {
            // Lazy initialisation: only the first call builds the image. Later calls keep the
            // existing instance.
            if (this._imgDocumentsImage == null)
            {
                // The content URL is computed once, here, and stored as a fixed
                // StringValueWrapper. It is not re-evaluated on each render.
                this._imgDocumentsImage = new MVCViewImage()
                {
                    Controller = this,
                    Id = "imgDocumentsImage",
                    CssClass = "AlignMiddle",
                    ParentElement = this._sumSummaryEnvelopeDetails,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\document-text.png")),
                };
            }
        }
        
        /// <summary>
        /// The label is constructed with a sentence code, while its visible text comes from the
        /// wrapper below. Unlike the document row spans, the entries built here use the keys a and
        /// b instead of type and value.
        /// </summary>
        public virtual void InitializeDocumentsTitleElement()
        {
            // Built only once; repeated calls leave the existing label untouched.
            if (this._lblDocumentsTitle == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so all three always show
                // the same sentence.
                StringValueWrapper sentenceValueWrapper = new StringValueWrapper("Documents");
				// The sentence code passed to the label identifies this text for lookup. Keep it
				// in step with the Id if either is renamed.
				this._lblDocumentsTitle = new MVCViewLabel("BusinessLine.Tendering.ReplyEnvelope.lblDocumentsTitle")
                {
                    Controller = this,
                    Id = "lblDocumentsTitle",
                    CssClass = "TextItalic MarginRight10px",
                    ParentElement = this._sumSummaryEnvelopeDetails,
					HelpText = sentenceValueWrapper,
                    Title = sentenceValueWrapper,
                    Text = sentenceValueWrapper,
                };
				if (this._lblDocumentsTitle.Text is StringFormatValueWrapper)
				{
					List<object> placeholders = new List<object>();
					StringFormatValueWrapper s = this._lblDocumentsTitle.Text as StringFormatValueWrapper;
					foreach(var value in s.Values)
					{
						// Each format value becomes an entry with an empty "a" and the value, or
						// "" when absent, in "b". The entries follow the order of the format
						// values.
						placeholders.Add(new { a = string.Empty, b = value.HasValue ? value.Value : string.Empty});
					}
					// When Values is empty, the attribute is still written, holding the serialized
					// empty list.
					this._lblDocumentsTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
				}
            }
        }
        
        /// <summary>
        /// Creates the "Submitted: " caption once, using the same shared-wrapper pattern as the
        /// title. The last segment of its sentence code matches its Id, lblLabelRequestedDocuments.
        /// </summary>
        public virtual void InitializeLabelRequestedDocumentsElement()
        {
            if (this._lblLabelRequestedDocuments == null)
            {
                // The caption reads "Submitted: " even though the element name mentions requested
                // documents. The count label that follows shows both numbers.
                StringValueWrapper sentenceValueWrapper = new StringValueWrapper("Submitted: ");
				this._lblLabelRequestedDocuments = new MVCViewLabel("BusinessLine.Tendering.ReplyEnvelope.lblLabelRequestedDocuments")
                {
                    Controller = this,
                    Id = "lblLabelRequestedDocuments",
                    CssClass = "TextItalic",
                    ParentElement = this._sumSummaryEnvelopeDetails,
					HelpText = sentenceValueWrapper,
                    Title = sentenceValueWrapper,
                    Text = sentenceValueWrapper,
                };
				if (this._lblLabelRequestedDocuments.Text is StringFormatValueWrapper)
				{
					List<object> placeholders = new List<object>();
					StringFormatValueWrapper s = this._lblLabelRequestedDocuments.Text as StringFormatValueWrapper;
					foreach(var value in s.Values)
					{
						placeholders.Add(new { a = string.Empty, b = value.HasValue ? value.Value : string.Empty});
					}
					this._lblLabelRequestedDocuments.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
				}
            }
        }
        
        /// <summary>
        /// HelpText and Title share one StringFormatValueWrapper, while Text gets a second one with
        /// the same format and values. A change to the format or the value order must therefore be
        /// made in both places, and in the placeholder list further down.
        /// </summary>
        public virtual void InitializeRequestedDocumentsElement()
        {
            // Built only once. The model values are captured when the label is first created.
            if (this._lblRequestedDocuments == null)
            {
                // Renders submitted over requested with the total in bold. For example, 3
                // submitted of 5 requested gives "3/<strong>5</strong>".
                StringFormatValueWrapper formatValueWrapper0 = new StringFormatValueWrapper()
                {
                    FormatString = ((IValueWrapper<string>)(new StringValueWrapper("{0}/<strong>{1}</strong>"))),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
						Model.SubmitedDocuments, 
						Model.RequestedDocuments,}),
                };
				this._lblRequestedDocuments = new MVCViewLabel("BusinessLine.Tendering.ReplyEnvelope.lblRequestedDocuments")
                {
                    Controller = this,
                    Id = "lblRequestedDocuments",
                    CssClass = "TextItalic MarginRight10px",
                    ParentElement = this._sumSummaryEnvelopeDetails,
					HelpText = formatValueWrapper0,
                    Title = formatValueWrapper0,
                    Text = ((IValueWrapper<string>)(new StringFormatValueWrapper()
                    {
                        FormatString = ((IValueWrapper<string>)(new StringValueWrapper("{0}/<strong>{1}</strong>"))),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
						Model.SubmitedDocuments, 
						Model.RequestedDocuments,}),
                    })),
                };
				// Text was given a StringFormatValueWrapper just above, so this block runs here.
				// Its entries are built directly from the model rather than through the generic
				// Values loop, and each value is turned into a string with ToString. For example,
				// 3 submitted and 5 requested give entries with b equal to "3" and "5".
				if (this._lblRequestedDocuments.Text is StringFormatValueWrapper)
				{
					// Placeholder values are read straight from the model. They must stay in the
					// same order as the format string's {0} and {1}: submitted first, requested
					// second.
					List<object> placeholders = new List<object> {
						new { a = string.Empty, b = Model.SubmitedDocuments.HasValue ? Model.SubmitedDocuments.Value.ToString() : string.Empty},
						new { a = string.Empty, b = Model.RequestedDocuments.HasValue ? Model.RequestedDocuments.Value.ToString() : string.Empty},
					};
					this._lblRequestedDocuments.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
				}
            }
        }
        
        /// <summary>
        /// Red caption shown while the missing count is not 0. The test reads
        /// Model.MissingDocuments.Value.Value each time visibility is evaluated, with no HasValue
        /// check first. Its counterpart, InitializeLabelMissingDocumentsElement, uses the exact
        /// negation of this test. So for any count exactly one "Missing: " caption is visible: a
        /// count of 2 shows this red one, and a count of 0 shows the plain one.
        /// </summary>
        public virtual void InitializeLabelMissingDocumentsRedElement()
        {
            if (this._lblLabelMissingDocumentsRed == null)
            {
                StringValueWrapper sentenceValueWrapper = new StringValueWrapper("Missing: ");
				this._lblLabelMissingDocumentsRed = new MVCViewLabel("BusinessLine.Tendering.ReplyEnvelope.lblLabelMissingDocumentsRed")
                {
                    Controller = this,
                    Id = "lblLabelMissingDocumentsRed",
                    CssClass = "TextItalic Red_1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !object.Equals(Model.MissingDocuments.Value.Value, 0); }),
                    ParentElement = this._sumSummaryEnvelopeDetails,
					HelpText = sentenceValueWrapper,
                    Title = sentenceValueWrapper,
                    Text = sentenceValueWrapper,
                };
				if (this._lblLabelMissingDocumentsRed.Text is StringFormatValueWrapper)
				{
					List<object> placeholders = new List<object>();
					StringFormatValueWrapper s = this._lblLabelMissingDocumentsRed.Text as StringFormatValueWrapper;
					foreach(var value in s.Values)
					{
						placeholders.Add(new { a = string.Empty, b = value.HasValue ? value.Value : string.Empty});
					}
					this._lblLabelMissingDocumentsRed.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
				}
            }
        }
        
        /// <summary>
        /// Plain caption, visible only when the missing count equals 0. Its Id, CSS class and
        /// sentence code differ from the red variant, and its visibility test is the negation of
        /// that variant's.
        /// </summary>
        public virtual void InitializeLabelMissingDocumentsElement()
        {
            if (this._lblLabelMissingDocuments == null)
            {
                StringValueWrapper sentenceValueWrapper = new StringValueWrapper("Missing: ");
				this._lblLabelMissingDocuments = new MVCViewLabel("BusinessLine.Tendering.ReplyEnvelope.lblLabelMissingDocuments")
                {
                    Controller = this,
                    Id = "lblLabelMissingDocuments",
                    CssClass = "TextItalic",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.MissingDocuments.Value.Value, 0); }),
                    ParentElement = this._sumSummaryEnvelopeDetails,
					HelpText = sentenceValueWrapper,
                    Title = sentenceValueWrapper,
                    Text = sentenceValueWrapper,
                };
				if (this._lblLabelMissingDocuments.Text is StringFormatValueWrapper)
				{
					List<object> placeholders = new List<object>();
					StringFormatValueWrapper s = this._lblLabelMissingDocuments.Text as StringFormatValueWrapper;
					foreach(var value in s.Values)
					{
						placeholders.Add(new { a = string.Empty, b = value.HasValue ? value.Value : string.Empty});
					}
					this._lblLabelMissingDocuments.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
				}
            }
        }
        
        /// <summary>
        /// The red value label is created without a sentence code, unlike the captions, because its
        /// text is the model's missing count itself. Its visibility test matches the red caption's,
        /// so the caption and the value appear and disappear together.
        /// </summary>
        public virtual void InitializeMissingDocumentsRedElement()
        {
            if (this._lblMissingDocumentsRed == null)
            {
                this._lblMissingDocumentsRed = new MVCViewLabel()
                {
                    Controller = this,
                    Id = "lblMissingDocumentsRed",
                    CssClass = "TextItalic MarginRight10px Red_1 Bold",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !object.Equals(Model.MissingDocuments.Value.Value, 0); }),
                    ParentElement = this._sumSummaryEnvelopeDetails,
                };
                // Text is assigned after construction and stays null when the model has no missing
                // count.
                this._lblMissingDocumentsRed.Text = (Model.MissingDocuments.HasValue ? Model.MissingDocuments : null);
				// Text is the model wrapper itself, so this block runs only when that wrapper is a
				// StringFormatValueWrapper.
				if (this._lblMissingDocumentsRed.Text is StringFormatValueWrapper)
				{
					List<object> placeholders = new List<object>();
					StringFormatValueWrapper s = this._lblMissingDocumentsRed.Text as StringFormatValueWrapper;
					foreach(var value in s.Values)
					{
						placeholders.Add(new { a = string.Empty, b = value.HasValue ? value.Value : string.Empty});
					}
					this._lblMissingDocumentsRed.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
				}
            }
        }
        
        /// <summary>
        /// Plain value label, shown together with the plain caption when the missing count is 0.
        /// Apart from the missing Red_1 and Bold classes and the inverted test, it mirrors
        /// InitializeMissingDocumentsRedElement.
        /// </summary>
        public virtual void InitializeMissingDocumentsElement()
        {
            if (this._lblMissingDocuments == null)
            {
                this._lblMissingDocuments = new MVCViewLabel()
                {
                    Controller = this,
                    Id = "lblMissingDocuments",
                    CssClass = "TextItalic MarginRight10px",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.MissingDocuments.Value.Value, 0); }),
                    ParentElement = this._sumSummaryEnvelopeDetails,
                };
                // Text is assigned after construction and stays null when the model has no missing
                // count.
                this._lblMissingDocuments.Text = (Model.MissingDocuments.HasValue ? Model.MissingDocuments : null);
				if (this._lblMissingDocuments.Text is StringFormatValueWrapper)
				{
					List<object> placeholders = new List<object>();
					StringFormatValueWrapper s = this._lblMissingDocuments.Text as StringFormatValueWrapper;
					foreach(var value in s.Values)
					{
						placeholders.Add(new { a = string.Empty, b = value.HasValue ? value.Value : string.Empty});
					}
					this._lblMissingDocuments.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
				}
            }
        }
        
        public virtual void InitializeDocumentsOperationsElement()
        {
            // Built only once. The menu is parented to the summary envelope details like the other
            // summary elements.
            if (this._cmDocumentsOperations == null)
            {
                // The menu gets only its Id, CSS classes and parent here.
                this._cmDocumentsOperations = new MVCViewContextMenu()
                {
                    Controller = this,
                    Id = "cmDocumentsOperations",
                    CssClass = "ContextMenu4 FontSize12",
                    ParentElement = this._sumSummaryEnvelopeDetails,
                };
            }
        }
        
        #endregion Element Initializers
        
        #region Element Initialization
        
        /// <summary>
        /// base.InitializeElements must run first, and OnAfterInitializeElements must stay last.
        /// Code in the hook can then rely on both the base elements and the main form already being
        /// built.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialised first so the main form can build on them.
            // OnAfterInitializeElements runs last, once every element exists.
            base.InitializeElements();
            
            this.InitializeMainFormElement();
            
            this.OnAfterInitializeElements();
        }
        
        #endregion Element Initialization
        
        #region Placeholder Initialization
        
        /// <summary>
        /// Returns the text for a placeholder key and, as a side effect, may set a sentence code on
        /// the given element. Callers must handle a null result. The key test uses string ==, which
        /// is ordinal and case-sensitive, so "title" in the Edit perspective returns null and sets
        /// no sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;

			// Only the Edit and View perspectives yield a value, and only for the "Title" key.
			// Every other perspective or key returns null.
			switch (Model.CurrentPerspective)
			{
				// For example, the Edit perspective with key "Title" returns a wrapper holding
				// "Edit" and tags the element with Edit_Title.
				case ReplyEnvelopePerspectiveEnum.Edit:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Edit");
						// A null element is allowed. The title text is still returned, but no
						// sentence code is attached.
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.ReplyEnvelope.Edit_Title");
						}
                    }
					break;
				// The View branch mirrors Edit, differing only in the text and in the sentence
				// code suffix View_Title.
				case ReplyEnvelopePerspectiveEnum.View:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("View");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.ReplyEnvelope.View_Title");
						}
                    }
					break;
                default: break;
			}

            // Still null here for any perspective other than Edit or View, or for any key other
            // than "Title".
            return value;
        }
        
        #endregion
    }
}
