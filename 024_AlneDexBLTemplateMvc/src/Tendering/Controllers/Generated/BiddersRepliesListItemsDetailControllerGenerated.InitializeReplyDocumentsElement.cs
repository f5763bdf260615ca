/*
 * Lazily builds a display grid bound to the Model.ReplyDocuments collection. The grid has five
 * fixed header columns and, when the collection has a value, a numbered paginator that posts back
 * to the ReplyDocumentsGoToPage action. A row creator turns each document node into a row of five
 * cells, in the same order as the headers. Each cell's content comes from a virtual per-cell
 * Initialize method that receives the cell, the document node and the row index. The envelope and
 * document name span builders are shown here; the envelope text comes from GetEnvelopeName, which
 * yields null unless overridden. Node identifiers link model nodes to the names of the elements
 * that display them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common.Enum;
	using Fenlalio.CommonLibrary.Common.IoC;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	/// <summary>
	/// This is to be used as a base controller class for all controllers
	/// </summary>

	public abstract partial class BiddersRepliesListItemsDetailControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BiddersRepliesListItemsDetailModel>
	{

		/// <summary>
		/// Builds _grdReplyDocuments only while the field is null, so repeated calls reuse the
		/// first grid. The parent field _fdsReplyDocumentsP2GenTblHeaderTableTrRow2TdCell1 is read
		/// once, at construction time, so it must already be initialized or the grid keeps a null
		/// parent.
		/// </summary>
		public virtual void InitializeReplyDocumentsElement()
		{
			if ((_grdReplyDocuments == null))
			{
				// The same wrapper object is used as both HelpText and Title, so both start as an
				// empty string and change together if the wrapper's value changes.
				StringValueWrapper mVCViewTextDocumentLibraryGrdReplyDocumentsHelpText = new StringValueWrapper("");
				this._grdReplyDocuments = new MVCViewGrid("BusinessLine.Tendering.BiddersRepliesListItemsDetail.grdReplyDocuments") {
						Controller = this,
						Id = "grdReplyDocuments",
						ValueNode = (() => Model.ReplyDocuments),
						ParentElement = this._fdsReplyDocumentsP2GenTblHeaderTableTrRow2TdCell1,
						HelpText = mVCViewTextDocumentLibraryGrdReplyDocumentsHelpText,
						Title = mVCViewTextDocumentLibraryGrdReplyDocumentsHelpText,
						TableCssClass = ("FenlalioGrid"),
						IsSelectable = (false)
				};
				// A paginator is added only when the collection node holds a value; it is given
				// the loaded child count and a flag telling whether more children exist beyond
				// those loaded.
				if ((Model.ReplyDocuments.Value != null))
				{
					MVCViewNumberedPaginatorGrid mVCViewPaginatorGridGrdReplyDocumentsPaginator = new MVCViewNumberedPaginatorGrid(Model.ReplyDocuments.Value.ChildNodesCount, Model.ReplyDocuments.Value.HasMoreChildNodes, _grdReplyDocuments);
					// The trigger sends a page change to the ReplyDocumentsGoToPage action of the
					// BiddersRepliesListItemsDetail controller in this controller's area.
					mVCViewPaginatorGridGrdReplyDocumentsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					mVCViewPaginatorGridGrdReplyDocumentsPaginator.PostBackTrigger.AreaName = AREA_NAME;
					mVCViewPaginatorGridGrdReplyDocumentsPaginator.PostBackTrigger.ActionName = "ReplyDocumentsGoToPage";
					mVCViewPaginatorGridGrdReplyDocumentsPaginator.PostBackTrigger.ControllerName = "BiddersRepliesListItemsDetail";
					_grdReplyDocuments.Paginators.Add(mVCViewPaginatorGridGrdReplyDocumentsPaginator);
					// Adding the paginator to Paginators does not by itself make it the grid's
					// active one, so it is also assigned here.
					_grdReplyDocuments.ActivePaginator = mVCViewPaginatorGridGrdReplyDocumentsPaginator;
				}

				// Header widths are 15%, 35%, 20%, 15% and 15%, summing to 100%. The row cells
				// below repeat the same widths, so a change here must be matched in the row
				// creator.
				MVCViewGridHeaderColumn mVCViewTextDocumentLibraryGrdReplyDocumentsThEnvelope = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesListItemsDetail.tdEnvelopeP2Gen@") {
						Id = "grdReplyDocuments_thEnvelope",
						Text = new StringValueWrapper("Envelope"),
						DisplayOrderBy = (false),
						Width = new System.Web.UI.WebControls.Unit("15%")
				};
				_grdReplyDocuments.HeaderColumns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentsThEnvelope);

				MVCViewGridHeaderColumn mVCViewTextDocumentLibraryGrdReplyDocumentsThDocumentName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesListItemsDetail.tdDocumentNameP2Gen@") {
						Id = "grdReplyDocuments_thDocumentName",
						Text = new StringValueWrapper("Document Name"),
						DisplayOrderBy = (false),
						Width = new System.Web.UI.WebControls.Unit("35%")
				};
				_grdReplyDocuments.HeaderColumns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentsThDocumentName);

				MVCViewGridHeaderColumn mVCViewTextDocumentLibraryGrdReplyDocumentsThSigned = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BiddersRepliesListItemsDetail.tdSignedP2Gen@") {
						Id = "grdReplyDocuments_thSigned",
						Text = new StringValueWrapper("Signed?"),
						DisplayOrderBy = (false),
						Width = new System.Web.UI.WebControls.Unit("20%")
				};
				_grdReplyDocuments.HeaderColumns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentsThSigned);

				// The last two headers have a null key and blank text, so they carry no caption.
				MVCViewGridHeaderColumn mVCViewTextDocumentLibraryGrdReplyDocumentsThViewDownloadLinks = new MVCViewGridHeaderColumn(null) {
						Id = "grdReplyDocuments_thViewDownloadLinks",
						Text = new StringValueWrapper(""),
						DisplayOrderBy = (false),
						Width = new System.Web.UI.WebControls.Unit("15%")
				};
				_grdReplyDocuments.HeaderColumns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentsThViewDownloadLinks);

				MVCViewGridHeaderColumn mVCViewTextDocumentLibraryGrdReplyDocumentsThExtraInformation = new MVCViewGridHeaderColumn(null) {
						Id = "grdReplyDocuments_thExtraInformation",
						Text = new StringValueWrapper(string.Empty),
						DisplayOrderBy = (false),
						Width = new System.Web.UI.WebControls.Unit("15%")
				};
				_grdReplyDocuments.HeaderColumns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentsThExtraInformation);

				// The delegate is called with a zero-based row index and the document node for
				// that row. It returns a finished row whose cells follow the header order.
				MVCViewGridRowCreator<DocumentModelValueNode> mVCViewGridDocumentLibraryGrdReplyDocumentsRowCreator = new MVCViewGridRowCreator<DocumentModelValueNode>(delegate(int rowIdxReplyDocuments, DocumentModelValueNode item)
						{
							// The row copies the grid's visibility when it is created; a later
							// change to the grid's IsVisible does not reach rows already built.
							MVCViewGridRow mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument = new MVCViewGridRow(_grdReplyDocuments, rowIdxReplyDocuments) {
									Controller = this,
									IsVisible = _grdReplyDocuments.IsVisible
							};
							// Cell Ids are the same in every row; HeaderId ties each cell to its
							// header column through that column's Id.
							MVCViewGridColumn mVCViewTextDocumentLibraryGrdReplyDocumentstdEnvelope = new MVCViewGridColumn(mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument) {
									Id = "grdReplyDocumentstd_thEnvelope",
									HeaderId = "grdReplyDocuments_thEnvelope",
									Width = new System.Web.UI.WebControls.Unit("15%")
							};

							mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument.Columns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentstdEnvelope);
							// Content builders are virtual and receive the cell, the item and the
							// row index, so a derived controller can replace what a cell shows
							// without rebuilding the row.
							MVCViewSpan mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelope = InitializeEnvelopeP2GenEnvelopeElement(mVCViewTextDocumentLibraryGrdReplyDocumentstdEnvelope, item, rowIdxReplyDocuments);
							mVCViewTextDocumentLibraryGrdReplyDocumentstdEnvelope.Elements.Add(mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelope);


							MVCViewGridColumn mVCViewTextDocumentLibraryGrdReplyDocumentstdDocumentName = new MVCViewGridColumn(mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument) {
									Id = "grdReplyDocumentstd_thDocumentName",
									HeaderId = "grdReplyDocuments_thDocumentName",
									Width = new System.Web.UI.WebControls.Unit("35%")
							};

							mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument.Columns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentstdDocumentName);
							MVCViewSpan mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentName = InitializeDocumentNameP2GenDocumentNameElement(mVCViewTextDocumentLibraryGrdReplyDocumentstdDocumentName, item, rowIdxReplyDocuments);
							mVCViewTextDocumentLibraryGrdReplyDocumentstdDocumentName.Elements.Add(mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentName);


							MVCViewGridColumn mVCViewTextDocumentLibraryGrdReplyDocumentstdSigned = new MVCViewGridColumn(mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument) {
									Id = "grdReplyDocumentstd_thSigned",
									HeaderId = "grdReplyDocuments_thSigned",
									Width = new System.Web.UI.WebControls.Unit("20%")
							};

							mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument.Columns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentstdSigned);
							// The signed cell holds two elements, added in this order: a span,
							// then a signatures table.
							MVCViewSpan mVCViewTextDocumentLibraryTdNoGenElement = InitializeNoGenElement(mVCViewTextDocumentLibraryGrdReplyDocumentstdSigned, item, rowIdxReplyDocuments);
							mVCViewTextDocumentLibraryGrdReplyDocumentstdSigned.Elements.Add(mVCViewTextDocumentLibraryTdNoGenElement);

							MVCViewTable mVCViewTextDocumentLibraryTdSignedP2GenTableSignaturesElement = InitializeSignedP2GenTableSignaturesElement(mVCViewTextDocumentLibraryGrdReplyDocumentstdSigned, item, rowIdxReplyDocuments);
							mVCViewTextDocumentLibraryGrdReplyDocumentstdSigned.Elements.Add(mVCViewTextDocumentLibraryTdSignedP2GenTableSignaturesElement);


							MVCViewGridColumn mVCViewTextDocumentLibraryGrdReplyDocumentstdViewDownloadLinks = new MVCViewGridColumn(mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument) {
									Id = "grdReplyDocumentstd_thViewDownloadLinks",
									HeaderId = "grdReplyDocuments_thViewDownloadLinks",
									Width = new System.Web.UI.WebControls.Unit("15%")
							};

							mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument.Columns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentstdViewDownloadLinks);
							// The view/download cell likewise holds a span followed by a download
							// link.
							MVCViewSpan mVCViewTextDocumentLibraryTdConfidentialGenElement = InitializeConfidentialGenElement(mVCViewTextDocumentLibraryGrdReplyDocumentstdViewDownloadLinks, item, rowIdxReplyDocuments);
							mVCViewTextDocumentLibraryGrdReplyDocumentstdViewDownloadLinks.Elements.Add(mVCViewTextDocumentLibraryTdConfidentialGenElement);

							MVCViewLink mVCViewTextDocumentLibraryTdDownloadP3GenElement = InitializeDownloadP3GenElement(mVCViewTextDocumentLibraryGrdReplyDocumentstdViewDownloadLinks, item, rowIdxReplyDocuments);
							mVCViewTextDocumentLibraryGrdReplyDocumentstdViewDownloadLinks.Elements.Add(mVCViewTextDocumentLibraryTdDownloadP3GenElement);


							MVCViewGridColumn mVCViewTextDocumentLibraryGrdReplyDocumentstdExtraInformation = new MVCViewGridColumn(mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument) {
									Id = "grdReplyDocumentstd_thExtraInformation",
									HeaderId = "grdReplyDocuments_thExtraInformation",
									Width = new System.Web.UI.WebControls.Unit("15%")
							};

							mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument.Columns.Add(mVCViewTextDocumentLibraryGrdReplyDocumentstdExtraInformation);
							MVCViewSpan mVCViewTextDocumentLibraryTdExtraInformationLabelElement = InitializeExtraInformationLabelElement(mVCViewTextDocumentLibraryGrdReplyDocumentstdExtraInformation, item, rowIdxReplyDocuments);
							mVCViewTextDocumentLibraryGrdReplyDocumentstdExtraInformation.Elements.Add(mVCViewTextDocumentLibraryTdExtraInformationLabelElement);

							return mVCViewGridDocumentLibraryGrdReplyDocumentsRowReplyDocument;
						});

				// The collection rows creator drives the delegate over the nodes of
				// Model.ReplyDocuments; the grid gets rows only through it.
				_grdReplyDocuments.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(Model.ReplyDocuments, mVCViewGridDocumentLibraryGrdReplyDocumentsRowCreator);
				#region Node Identifiers

				// The identifier is attached only when the collection node exists and is enabled,
				// and it is named after the grid Id, "grdReplyDocuments".
				if (((object.ReferenceEquals(Model.ReplyDocuments, null) == false) && Model.ReplyDocuments.IsEnabled))
				{
					MVCViewElementNodeIdentifier mVCViewGridDocumentLibraryGrdReplyDocumentsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ReplyDocuments);
					mVCViewGridDocumentLibraryGrdReplyDocumentsNodeIdentifier.Name = "grdReplyDocuments";
					Model.ReplyDocuments.NodeId = mVCViewGridDocumentLibraryGrdReplyDocumentsNodeIdentifier;
				}
				#endregion
			}
		}

		/// <summary>
		/// Builds the envelope span for one row. Its Id carries the row index, so row 3 gets
		/// "tdEnvelopeP2Gen_spnEnvelope_3" and Ids stay unique per row.
		/// </summary>
		public virtual MVCViewSpan InitializeEnvelopeP2GenEnvelopeElement(MVCViewElement envelopeColumn, DocumentModelValueNode item, int rowIdxReplyDocuments)
		{
			MVCViewSpan mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElement = new MVCViewSpan(null) {
					Controller = this,
					Id = String.Format("tdEnvelopeP2Gen_spnEnvelope_{0}", rowIdxReplyDocuments),
					ParentElement = envelopeColumn,
					Text = new DelegateValueWrapper<string>(delegate()
				{
					return GetEnvelopeName(item);
				})
			};
			// For a format-style text, each format value becomes an object with an empty t and v
			// set to its value, or an empty string when it has none. The list is serialized into
			// the data-sentencevalues attribute.
			if ((mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElement.Text is StringFormatValueWrapper))
			{
				List<object> mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElementSentenceValues = new List<object>();
				StringFormatValueWrapper mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElementFormatText = (mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElement.Text as StringFormatValueWrapper);

				foreach (IValueWrapper<string> mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElementSentenceValue in mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElementFormatText.Values)
				{
					mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElementSentenceValues.Add(new {
							t = string.Empty,
							v = (mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElementSentenceValue.HasValue ? mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElementSentenceValue.Value : string.Empty)
					});
				}

				mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElementSentenceValues);
			}
			return mVCViewTextDocumentLibraryTdEnvelopeP2GenEnvelopeElement;
		}


		/// <summary>
		/// Returns null here, so the envelope span's text is null unless a derived class overrides
		/// this. The argument is the row's DocumentModelValueNode, passed through from the delegate
		/// above.
		/// </summary>
		protected virtual string GetEnvelopeName(object parameter0)
		{
			return null;
		}
		/// <summary>
		/// Builds the document name span for one row. Text is set to the Name node only when both
		/// the item and its name have values; otherwise it is null. ValueNode reads item.Value.Name
		/// lazily through the lambda.
		/// </summary>
		public virtual MVCViewSpan InitializeDocumentNameP2GenDocumentNameElement(MVCViewElement documentNameColumn, DocumentModelValueNode item, int rowIdxReplyDocuments)
		{
			MVCViewSpan mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElement = new MVCViewSpan(null) {
					Controller = this,
					Id = String.Format("tdDocumentNameP2Gen_spnDocumentName_{0}", rowIdxReplyDocuments),
					ValueNode = (() => item.Value.Name),
					ParentElement = documentNameColumn,
					Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null)
			};
			// Same sentence-values handling as the envelope span, applied to the name text when it
			// is a format wrapper.
			if ((mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElement.Text is StringFormatValueWrapper))
			{
				List<object> mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementSentenceValues = new List<object>();
				StringFormatValueWrapper mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementFormatText = (mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElement.Text as StringFormatValueWrapper);

				foreach (IValueWrapper<string> mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementSentenceValue in mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementFormatText.Values)
				{
					mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementSentenceValues.Add(new {
							t = string.Empty,
							v = (mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementSentenceValue.HasValue ? mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementSentenceValue.Value : string.Empty)
					});
				}

				mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementSentenceValues);
			}

			#region Node Identifiers

			// Gives the Name node an identifier whose name equals the span Id; for example, row 0
			// gets "tdDocumentNameP2Gen_spnDocumentName_0". The node is skipped when the item has
			// no value, or its Name is null or disabled.
			if ((item.HasValue && (object.ReferenceEquals(item.Value.Name, null) == false) && item.Value.Name.IsEnabled))
			{
				MVCViewElementNodeIdentifier mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
				mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementNodeIdentifier.Name = String.Format("tdDocumentNameP2Gen_spnDocumentName_{0}", rowIdxReplyDocuments);
				item.Value.Name.NodeId = mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElementNodeIdentifier;
			}
			#endregion

			// The caller adds the returned span to the document name cell; this method only sets
			// the cell as ParentElement.
			return mVCViewTextDocumentLibraryTdDocumentNameP2GenDocumentNameElement;
		}

	}

}
