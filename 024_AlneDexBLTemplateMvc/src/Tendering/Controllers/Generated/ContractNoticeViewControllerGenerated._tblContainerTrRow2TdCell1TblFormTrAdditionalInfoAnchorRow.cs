/*
 * Builds the view elements for the additional-information part of a contract notice view. It makes
 * per-row spans for a document's name, periodicity year, periodicity year fraction and
 * paper-submission flag, plus a "View Text" link that opens a modal support view for the row's
 * item. Each per-row method takes the parent column, the item node and the row index, and puts the
 * index into the element Id so every row's elements get distinct ids. The anchor row is built
 * once: the row method calls the cell method, which builds the anchor bar, and each level adds its
 * child only after that child's field has been assigned.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ContentProviders;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Model;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;

using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.CommonBusiness.Mvc.Filters;
using AlneDex.CommonBusiness.Mvc.Attributes;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Private constants
        #endregion
        #region Protected members
        /// <summary>
        /// Lazily built table row that holds the anchor bar; it stays null until
        /// InitializeContainerRow2Cell1FormAdditionalInfoAnchorRowElement runs, and that null check
        /// is what stops the row from being rebuilt.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRow;
        /// <summary>
        /// Single cell of the anchor row, created on demand by the cell initializer with the row
        /// field as its parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1;
        /// <summary>
        /// Anchor bar placed in the anchor row's cell; the cell initializer adds whatever this
        /// field holds right after the anchor bar initializer returns.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar _tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1AncbarAdditionalInfoAnchorBar;
        #endregion

        #region view elements initialization

		#region Base Spans

		#region DocumentName1P2GenDocumentName

		/// <summary>
		/// Text becomes the item's Description only when both the item node and its Description
		/// have a value; otherwise it is null. For example, an item with no value gives a null
		/// Text, the type check below fails and no data-sentencevalues attribute is written.
		/// </summary>
		public virtual MVCViewSpan InitializeDocumentName1P2GenDocumentNameElement(MVCViewElement documentNameColumn, ContractEnvelopeItemDocModelValueNode item, int rowIdxAwardDocs)
		{ 
			var documentName1P2GenDocumentNameElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = $"tdDocumentName1P2Gen_spnDocumentName_{rowIdxAwardDocs}",
				ParentElement = documentNameColumn,
				Text = item.HasValue ? item.Value.Description.HasValue ? item.Value.Description : (IValueWrapper<string>)null : (IValueWrapper<string>)null
			};

           
            // Only format-string text gets client-side sentence values. Each wrapped value becomes
            // an entry with an empty OriginalText, and an absent value becomes an empty
            // ReplacementText. So two values "A" and an absent one serialize as entries with
            // ReplacementText "A" and "".
            if (documentName1P2GenDocumentNameElement.Text is StringFormatValueWrapper)
            {
                var spnList = new List<object>();
                var spnWrapper = documentName1P2GenDocumentNameElement.Text as StringFormatValueWrapper;
                foreach (var wrapValue in spnWrapper.Values)
                {
                    spnList.Add(new { OriginalText = string.Empty, ReplacementText = wrapValue.HasValue ? wrapValue.Value : string.Empty });
                }
                // Values are encoded with SerializeToHtmlAttribute so the JSON can sit inside an
                // HTML attribute.
                documentName1P2GenDocumentNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnList);
            }
			return documentName1P2GenDocumentNameElement;
		}

		#endregion
		#region DocumentPeriodicityYear1P2GenDocumentPeriodicityYear

		/// <summary>
		/// Same pattern as the name span, but one &amp;&amp; condition decides between
		/// PeriodicityYear and null, and the result is cast to IValueWrapper&lt;string&gt; once.
		/// </summary>
		public virtual MVCViewSpan InitializeDocumentPeriodicityYear1P2GenDocumentPeriodicityYearElement(MVCViewElement documentPeriodicityYearColumn, ContractEnvelopeItemDocModelValueNode item, int rowIdxAwardDocs)
		{ 
			var documentPeriodicityYear1P2GenDocumentPeriodicityYearElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = $"tdDocumentPeriodicityYear1P2Gen_spnDocumentPeriodicityYear_{rowIdxAwardDocs}",
				ParentElement = documentPeriodicityYearColumn,
				Text = (IValueWrapper<string>)(item.HasValue && item.Value.PeriodicityYear.HasValue ? item.Value.PeriodicityYear : null)
			};

           
            if (documentPeriodicityYear1P2GenDocumentPeriodicityYearElement.Text is StringFormatValueWrapper)
            {
                var spnList = new List<object>();
                var spnWrapper = documentPeriodicityYear1P2GenDocumentPeriodicityYearElement.Text as StringFormatValueWrapper;
                foreach (var wrapValue in spnWrapper.Values)
                {
                    spnList.Add(new { OriginalText = string.Empty, ReplacementText = wrapValue.HasValue ? wrapValue.Value : string.Empty });
                }
                documentPeriodicityYear1P2GenDocumentPeriodicityYearElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnList);
            }
			return documentPeriodicityYear1P2GenDocumentPeriodicityYearElement;
		}

		#endregion
		#region DocumentPeriodicityYearFractio1P2GenDocumentPeriodicityYearFraction

		/// <summary>
		/// Text is PeriodicityYearFraction when the item and that field both have values, otherwise
		/// null. The sentence-values step below works the same way as in the other spans.
		/// </summary>
		public virtual MVCViewSpan InitializeDocumentPeriodicityYearFractio1P2GenDocumentPeriodicityYearFractionElement(MVCViewElement documentPeriodicityYearFractionColumn, ContractEnvelopeItemDocModelValueNode item, int rowIdxAwardDocs)
		{ 
			var documentPeriodicityYearFractio1P2GenDocumentPeriodicityYearFractionElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = $"tdDocumentPeriodicityYearFractio1P2Gen_spnDocumentPeriodicityYearFraction_{rowIdxAwardDocs}",
				ParentElement = documentPeriodicityYearFractionColumn,
				Text = item.HasValue ? item.Value.PeriodicityYearFraction.HasValue ? item.Value.PeriodicityYearFraction : (IValueWrapper<string>)null : (IValueWrapper<string>)null
			};

           
            if (documentPeriodicityYearFractio1P2GenDocumentPeriodicityYearFractionElement.Text is StringFormatValueWrapper)
            {
                var spnList = new List<object>();
                var spnWrapper = documentPeriodicityYearFractio1P2GenDocumentPeriodicityYearFractionElement.Text as StringFormatValueWrapper;
                foreach (var wrapValue in spnWrapper.Values)
                {
                    spnList.Add(new { OriginalText = string.Empty, ReplacementText = wrapValue.HasValue ? wrapValue.Value : string.Empty });
                }
                documentPeriodicityYearFractio1P2GenDocumentPeriodicityYearFractionElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnList);
            }
			return documentPeriodicityYearFractio1P2GenDocumentPeriodicityYearFractionElement;
		}

		#endregion
		#region SubmissionAlsoInPaper1P2GenSubmissionAlsoInPaper

		/// <summary>
		/// The nested conditional has three outcomes. If the item or its SubmissionAlsoInPaper flag
		/// is missing, Text is null. A true flag gives a translated button-scope
		/// "Global.Actions.Yes" with default "Yes". A false flag gives "Global.Actions.No" with
		/// default "No".
		/// </summary>
		public virtual MVCViewSpan InitializeSubmissionAlsoInPaper1P2GenSubmissionAlsoInPaperElement(MVCViewElement submissionAlsoInPaperColumn, ContractEnvelopeItemDocModelValueNode item, int rowIdxAwardDocs)
		{ 
			var submissionAlsoInPaper1P2GenSubmissionAlsoInPaperElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = $"tdSubmissionAlsoInPaper1P2Gen_spnSubmissionAlsoInPaper_{rowIdxAwardDocs}",
				ParentElement = submissionAlsoInPaperColumn,
				Text = item.HasValue ? item.Value.SubmissionAlsoInPaper.HasValue ? item.Value.SubmissionAlsoInPaper.Value.Value ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Button, DefaultValue = new StringValueWrapper("Yes") } : (IValueWrapper<string>)new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Button, DefaultValue = new StringValueWrapper("No") } : (IValueWrapper<string>)null : (IValueWrapper<string>)null
			};

           
            if (submissionAlsoInPaper1P2GenSubmissionAlsoInPaperElement.Text is StringFormatValueWrapper)
            {
                var spnList = new List<object>();
                var spnWrapper = submissionAlsoInPaper1P2GenSubmissionAlsoInPaperElement.Text as StringFormatValueWrapper;
                foreach (var wrapValue in spnWrapper.Values)
                {
                    spnList.Add(new { OriginalText = string.Empty, ReplacementText = wrapValue.HasValue ? wrapValue.Value : string.Empty });
                }
                submissionAlsoInPaper1P2GenSubmissionAlsoInPaperElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnList);
            }
			return submissionAlsoInPaper1P2GenSubmissionAlsoInPaperElement;
		}

		#endregion
		
		#endregion
		#region Base Links

		#region ViewTextLink1P3GenElement

		/// <summary>
		/// Text, Title and HelpText all share one "View Text" wrapper. Visibility is a delegate, so
		/// it is worked out when it is read, not when the link is built. It yields true only when
		/// the item's AdditionalInformation has a value, and false otherwise. OpenInNewWindow
		/// always evaluates to false.
		/// </summary>
		public virtual MVCViewLink InitializeViewTextLink1P3GenElement(MVCViewElement viewTextColumn, ContractEnvelopeItemDocModelValueNode item, int rowIdxAwardDocs)
		{
			var viewTextLinkText = new StringValueWrapper("View Text");
			var viewTextLink1P3GenElement = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkViewTextLink1P3Gen@")
			{
				Controller = this,
				Id = $"lnkViewTextLink1P3Gen_{rowIdxAwardDocs}",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.AdditionalInformation.HasValue ? true : (bool?)false),
				ParentElement = viewTextColumn,
				HelpText = viewTextLinkText,
				Title = viewTextLinkText,
				Text = viewTextLinkText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};

			// Same sentence-values serialization as in the spans, applied to the link's shared
			// text wrapper.
			if (viewTextLink1P3GenElement.Text is StringFormatValueWrapper)
			{
				var spnList = new List<object>();
				var spnWrapper = viewTextLink1P3GenElement.Text as StringFormatValueWrapper;
				foreach (var wrapValue in spnWrapper.Values)
				{
					spnList.Add(new { OriginalText = string.Empty, ReplacementText = wrapValue.HasValue ? wrapValue.Value : string.Empty });
				}
				viewTextLink1P3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnList);
			}
			
			// On click, a modal dialog with a fixed dialog id loads the ViewAwardDoc action of the
			// ContractNoticeViewAddtionalInformationSupport controller in this controller's area.
			// The Esc key does not close it, but the modal close option is on, a title is shown
			// and the iframe gets a scroll bar. The "id" argument is read from item.Value.Id here,
			// at build time, not when the link is clicked.
			viewTextLink1P3GenElement.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
			{
				ModalDialogId = $"ContractNoticeViewAddtionalInformation",
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = AREA_NAME,
				ControllerName = $"ContractNoticeViewAddtionalInformationSupport",
				ActionName = $"ViewAwardDoc",
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument() { Name = "id", Value = item.Value.Id }
				},
			});

			return viewTextLink1P3GenElement;
		}

		#endregion

		#endregion
		#region Multiple rows

		#region Container Row 2 items initialization

		#region Container Row 2 Cell 1 items initialization
		/// <summary>
		/// Builds the anchor row only when its field is still null, so repeated calls reuse the
		/// first instance. The row's parent is whatever _tblContainerTrRow2TdCell1TblForm holds at
		/// the time of the call.
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormAdditionalInfoAnchorRowElement() 
		{
			if (_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRow == null)
            {
				_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trAdditionalInfoAnchorRow",
					ParentElement = _tblContainerTrRow2TdCell1TblForm
				};

				// The Cells collection has to exist before the Add below, which would fail on a
				// null collection.
				_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRow.Cells = new MVCViewTableCellCollection();
           
                // The cell initializer runs after the row field is assigned, so a cell made here
                // gets this row as its parent. If the cell was already built earlier, it is not
                // rebuilt and keeps the parent it had then, but it is still added to this row.
                InitializeContainerRow2Cell1FormAdditionalInfoAnchorRowCell1Element();
				_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRow.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1);
			}
		}

		/// <summary>
		/// Creates the anchor row's single cell only once, guarded by the null check on its field.
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormAdditionalInfoAnchorRowCell1Element() 
		{
			if (_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1 == null)
            {
				_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trAdditionalInfoAnchorRow_tdCell1",
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRow
				};

				// The child collection is created before the anchor bar is added, because the Add
				// needs a non-null collection.
				_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
           
                // This call must assign the anchor bar field before the next line reads it; if the
                // field is still null, a null child is added to the cell.
                InitializeContainerRow2Cell1FormAdditionalInfoAnchorRowCell1AdditionalInfoAnchorBarElement();
				_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1.ChildElements.Add(_tblContainerTrRow2TdCell1TblFormTrAdditionalInfoAnchorRowTdCell1AncbarAdditionalInfoAnchorBar);
			}
		}
		#endregion
		#endregion

		#endregion
		#endregion
    }
}
