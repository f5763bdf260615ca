/*
 * Builds the view elements for one row of a document history grid on the contract detail page:
 * text spans for supplier name, translated or plain description and a missing-description dash, a
 * clickable image that opens a related-documents modal, and a download link. Each method takes the
 * parent column element, the row's item node and the row index. It creates a new element bound to
 * this controller, gives it an Id ending in the row index, and returns it to the caller.
 * Visibility is given as delegates that read the item when they are evaluated, not when the
 * element is built. When a span's or link's Text is a StringFormatValueWrapper, its format values
 * are also written into a data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    
	/// <summary>
	/// Controller definition for the ContractDetailView controller.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{

        
			
			
		/// <summary>
        /// Method to initialize the 'spnSupplierNameGen' element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSupplierNameGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement previousSupplierNameColColumn, AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{			
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            viewElement.Controller = this;
			// The row index suffix keeps ids distinct across grid rows, for example row 3 yields
			// "spnSupplierNameGen_3"; every method here builds its Id the same way.
			viewElement.Id = $@"spnSupplierNameGen_{rowIdxAttestationDocumentsHistoryGrid}";
            viewElement.ParentElement = previousSupplierNameColColumn;
			// The SupplierName wrapper itself becomes the Text only when both the item and
			// SupplierName have values; otherwise Text is null and the span carries no text.
			viewElement.Text = ((item.HasValue == true) && (item.Value.SupplierName.HasValue == true))? item.Value.SupplierName : null;
			
			// A null Text fails the is test, so the attribute is added only when the assigned
			// wrapper is a format wrapper at run time.
			if (viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new System.Collections.Generic.List<object>();
                var valueForSentence = viewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in valueForSentence.Values)
                {
                    // Each format value becomes one entry with an empty SentenceKey; a value with
                    // no content contributes an empty string, so the list has one entry per format
                    // value.
                    list.Add(new { SentenceKey = string.Empty, SentenceValue = val.HasValue ? val.Value : string.Empty });
                }
                // The list is serialized as JSON suited to an HTML attribute and stored under
                // data-sentencevalues on the span.
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
			return viewElement;
		}

		/// <summary>
        /// Method to initialize the 'spnTranslatedDocumentDescription' element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTranslatedDocumentDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentTypeColColumn, AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            viewElement.Controller = this;
			viewElement.Id = $@"spnTranslatedDocumentDescription_{rowIdxAttestationDocumentsHistoryGrid}";
			// Shown only when IsQuestionnairePDF has a value whose inner value equals true; an
			// absent flag hides the translated description.
			viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((item.Value.IsQuestionnairePDF.HasValue == true))? Equals(item.Value.IsQuestionnairePDF.Value.Value, true) : false);
            viewElement.ParentElement = documentTypeColColumn;
			// Same rule as the supplier name: the TranslatedDescription wrapper is used only when
			// both the item and the description have values, else null.
			viewElement.Text = ((item.HasValue == true) && (item.Value.TranslatedDescription.HasValue == true))? item.Value.TranslatedDescription : null;
			
			if (viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new System.Collections.Generic.List<object>();
                var valueForSentence = viewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in valueForSentence.Values)
                {
                    list.Add(new { SentenceKey = string.Empty, SentenceValue = val.HasValue ? val.Value : string.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
			return viewElement;
		}

		/// <summary>
        /// Method to initialize the 'spnDocumentDescription' element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDocumentDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentTypeColColumn, AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            viewElement.Controller = this;
			viewElement.Id = $@"spnDocumentDescription_{rowIdxAttestationDocumentsHistoryGrid}";
			// This is the complement of the translated description's rule, so for any flag state
			// exactly one of the two description spans is visible: absent or false shows this one,
			// true shows the translated one.
			viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((item.Value.IsQuestionnairePDF.HasValue == true))? !Equals(item.Value.IsQuestionnairePDF.Value.Value, true) : true);
            viewElement.ParentElement = documentTypeColColumn;
			// The format appends a non-breaking space to the description. For example, "Invoice"
			// becomes "Invoice&nbsp;". The description wrapper is passed through as the only
			// format value.
			viewElement.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
{
	FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}&nbsp;"),
	Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.Description })
};
			
			// Text was just assigned a format wrapper, so this branch always runs here. It builds
			// its single entry straight from Description, matching the single format value. An
			// absent description gives an empty string, for example a missing description yields
			// SentenceValue "".
			if (viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new System.Collections.Generic.List<object>();
                list.Add(new { SentenceKey = string.Empty, SentenceValue = ((item.Value.Description.HasValue == true))? item.Value.Description.Value.ToString() : string.Empty });
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
			return viewElement;
		}

		/// <summary>
        /// Method to initialize the 'spnMissingDocumentDescriptionMsg2Gen' element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMissingDocumentDescriptionMsg2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentTypeColColumn, AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{
			// The constructor receives the element's qualified key string, ending in "@", unlike
			// the parameterless constructors used by the other spans.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnMissingDocumentDescriptionMsg2Gen@");
            viewElement.Controller = this;
			viewElement.Id = $@"spnMissingDocumentDescriptionMsg2Gen_{rowIdxAttestationDocumentsHistoryGrid}";
			// Visible when Description has no value or holds the empty string. For example, ""
			// shows the dash, while "Invoice" hides it and leaves the description span to show the
			// text.
			viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (item.Value.Description.HasValue == false) || ((item.Value.Description.HasValue == true) && (Equals(item.Value.Description.Value, ""))));
            viewElement.ParentElement = documentTypeColColumn;
			// One wrapper is shared by HelpText, Title and Text, so all three show "-"; changing
			// it here changes all three at once.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper strTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
			viewElement.HelpText = strTitle;
			viewElement.Title = strTitle;
			viewElement.Text = strTitle;
			// The sentence-values attribute is added only if the shared wrapper is a format
			// wrapper, using the same per-value rule as the other spans.
			if (viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new System.Collections.Generic.List<object>();
                var valueForSentence = viewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in valueForSentence.Values)
                {
                    list.Add(new { SentenceKey = string.Empty, SentenceValue = val.HasValue ? val.Value : string.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
			return viewElement;
		}

		/// <summary>
        /// Method to initialize the 'imgImage' element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeDocumentTypeColImageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentTypeColColumn, AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            viewElement.Controller = this;
			// This Id uses the column name as a prefix, for example row 0 yields
			// "tdDocumentTypeCol_imgImage_0", so scripts or styles looking it up must use this
			// form rather than the method name.
			viewElement.Id = $@"tdDocumentTypeCol_imgImage_{rowIdxAttestationDocumentsHistoryGrid}";
			// The image appears only when the item's RelatedDocuments value is non-null, checked
			// each time visibility is evaluated.
			viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.RelatedDocuments.Value != null);
            viewElement.ParentElement = documentTypeColColumn;
			// The image path is resolved through GenerateContentUrl, so the source follows the
			// application's content root.
			viewElement.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\arrow-continue-180-top.png"));

			// Associate the show related documents onclick event
			viewElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
			{
				ModalDialogId = "ReplyShowRelatedDocuments",
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = AREA_NAME,
				ControllerName = "ReplyShowRelatedDocumentsSupport",
				ActionName = "View",
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					// The row's item Id is passed as "id" to the View action of the
					// ReplyShowRelatedDocumentsSupport controller in this area. The modal shows a
					// title and an iframe scrollbar, and has no outer scrollbar. Escape does not
					// close it, but ModalClose is set.
					Name = "id",
					Value = item.Value.Id
				} }),
			});
			return viewElement;
		}

		/// <summary>
        /// Method to initialize the 'lnkLnkDownloadDocument' element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeLnkDownloadDocumentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentNameColColumn, AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
            viewElement.Controller = this;
			viewElement.Id = $@"lnkLnkDownloadDocument_{rowIdxAttestationDocumentsHistoryGrid}";
			// The link is styled as an underlined button link through these two CSS classes.
			viewElement.CssClass = "btn-link Underline";
			// The download link is shown only when all three conditions hold: OriginalDocumentId
			// has a value, IsEncrypted is not known to be false, and IsConfidentialityAccepted is
			// explicitly true. If OriginalDocumentId has no value or IsEncrypted is false, the link
			// hides before confidentiality is checked. A null or false acceptance also hides it.
			viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((item.Value.OriginalDocumentId.HasValue == false)) || ((item.Value.IsEncrypted.HasValue == true) && (Equals(item.Value.IsEncrypted.Value, false)))? false : ((item.Value.IsConfidentialityAccepted == null) || ((item.Value.IsConfidentialityAccepted.HasValue == true) && (item.Value.IsConfidentialityAccepted.Value.Equals(false)))? false : true));
            viewElement.ParentElement = documentNameColColumn;
			// The link text is the Name wrapper of the item's OriginalDocumentAux value, so the
			// visible label is the stored document name.
			viewElement.Text = item.Value.OriginalDocumentAux.Value.Name;
			// The delegate always yields false, so the download never opens in a new window.
			viewElement.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
			// The sentence-values attribute follows the same rule as for the spans and applies
			// only if the Name wrapper is a format wrapper.
			if (viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new System.Collections.Generic.List<object>();
                var valueForSentence = viewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in valueForSentence.Values)
                {
                    list.Add(new { SentenceKey = string.Empty, SentenceValue = val.HasValue ? val.Value : string.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }

			// Associate the download attached final document onclick event
			viewElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "ContractDetailView",
				ActionName = "DownloadFinalDocument",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					// The document to fetch is identified by OriginalDocumentId. The click calls
					// DownloadFinalDocument on ContractDetailView as an AJAX GET and blocks the
					// form while the request runs.
					Name = "documentId",
					Value = item.Value.OriginalDocumentId
				} })
			});


			// Called after the click trigger is attached, passing the element together with the
			// qualified action name "ContractDetailView.DownloadFinalDocument", which combines the
			// controller and action named in the trigger.
			GetServiceActionConfiguration(new string[]
			{
				"ContractDetailView.DownloadFinalDocument"
			},viewElement);
			
			// The caller receives the link with its visibility delegate, click trigger and action
			// configuration already attached.
			return viewElement;
		}

	}
}
