/*
 * Builds two parts of the contract notice view's element tree on demand: the
 * additional-information row and the budget-settings row. Each initializer creates its element
 * only while its field is still null, so repeated calls return the same instance. A parent
 * initializer assigns its own field first, then calls each child initializer and adds the child to
 * its Cells or ChildElements collection in display order. Children read their parent from that
 * field as they are built, so they must be created through the parent to get a non-null
 * ParentElement. Visibility rules are lambdas that read Model each time they are invoked, while
 * some values are copied from Model once, at build time.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Controllers.Generated;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class for Contract Notice View view model controller.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Elements

		/// <summary>
		/// Field for storing element "cell" with ID equals to "TdAdditionalInformationLabelCell".
		/// </summary>
		protected MVCViewTableCell _tdAdditionalInformationLabelCell;

		/// <summary>
		/// Field for storing element "label" with ID equals to "LblAdditionalInformationLabel".
		/// </summary>
		protected MVCViewLabel _lblAdditionalInformationLabel;

		/// <summary>
		/// Field for storing element "cell" with ID equals to "TdAdditionalInformationFieldCell".
		/// </summary>
		protected MVCViewTableCell _tdAdditionalInformationFieldCell;

		/// <summary>
		/// Field for storing element "textarea" with ID equals to "TxaAdditionalInformationField".
		/// </summary>
		protected MVCViewTextArea _txaAdditionalInformationField;

		/// <summary>
		/// Field for storing element "validationMessage" with ID equals to "TrAdditionalInformationRow_TdCell3".
		/// </summary>
		protected MVCViewTableCell _trAdditionalInformationRowTdCell3;

		/// <summary>
		/// Field for storing element "row" with ID equals to "TblForm_TrBudgetSettingsRow".
		/// </summary>
		protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow;

		/// <summary>
		/// Field for storing element "cell" with ID equals to "TblForm_TrBudgetSettingsRow_TdCellFromArchive".
		/// </summary>
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive;

		/// <summary>
		/// Field for storing element "literal" with ID equals to "budgetSettingsHTMLLiteral".
		/// </summary>
		protected MVCViewLiteral _litBudgetSettingsHTMLLiteral;

		/// <summary>
		/// Field for storing element "cell" with ID equals to "TblForm_TrBudgetSettingsRow_TdCellFromBlob".
		/// </summary>
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob;

		/// <summary>
		/// Field for storing element "cell" with ID equals to "TblForm_TrBudgetSettingsRow_TdCellErrorMessage".
		/// </summary>
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage;

		/// <summary>
		/// Initializes element "row" with ID equals to "TrAdditionalInformationRow".
		/// </summary>
		public virtual void InitializeAdditionalInformationRowElement()
		{
			// The null check makes the method idempotent: a second call keeps the existing row and
			// does not rebuild or re-add its cells.
			if (_trAdditionalInformationRow == null)
			{
#pragma warning disable 618
				var controller = this;
#pragma warning restore 618
				// The IsVisible condition is evaluated left to right and stops at the first false
				// operand, so AllowVisitsToThePlaceOfWork.Value.Value is read only after both
				// earlier checks pass. The row is shown only when that nested value is true.
				// ParentElement takes whatever _fdsVisitsTblVisitsTable holds at this moment, so
				// it is null if that field has not been set yet.
				_trAdditionalInformationRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "trAdditionalInformationRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork != null && Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork.Value.Value),
					ParentElement = _fdsVisitsTblVisitsTable
				};
				#region Cells
				// The row is assigned above before any cell initializer runs, which lets each cell
				// pick up the row as its ParentElement.
				_trAdditionalInformationRow.Cells = new MVCViewTableCellCollection();
				// Each initializer runs before its Add so that the field being added is already
				// non-null. The Add order fixes the cell order: label, then field, then
				// validation.
				InitializeAdditionalInformationLabelCellElement();
				_trAdditionalInformationRow.Cells.Add(_tdAdditionalInformationLabelCell);
				InitializeAdditionalInformationFieldCellElement();
				_trAdditionalInformationRow.Cells.Add(_tdAdditionalInformationFieldCell);
				InitializeAdditionalInformationRowCell3Element();
				_trAdditionalInformationRow.Cells.Add(_trAdditionalInformationRowTdCell3);
				#endregion
			}
		}

		/// <summary>
		/// Initializes element "cell" with ID equals to "TdAdditionalInformationLabelCell".
		/// </summary>
		public virtual void InitializeAdditionalInformationLabelCellElement()
		{
			if (_tdAdditionalInformationLabelCell == null)
			{
#pragma warning disable 618
				var controller = this;
#pragma warning restore 618
				// If this method is called directly before the row exists, ParentElement stays
				// null. Because of the null guard, it is never corrected by a later row
				// initialization.
				_tdAdditionalInformationLabelCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tdAdditionalInformationLabelCell",
					CssClass = "Label",
					ParentElement = _trAdditionalInformationRow
				};
				#region Child Elements
				// Same pattern one level down: the collection is created first, then the label
				// initializer runs, and only then is the label added.
				_tdAdditionalInformationLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAdditionalInformationLabelElement();
				_tdAdditionalInformationLabelCell.ChildElements.Add(_lblAdditionalInformationLabel);
				#endregion
			}
		}

		/// <summary>
		/// Initializes element "label" with ID equals to "LblAdditionalInformationLabel".
		/// </summary>
		public virtual void InitializeAdditionalInformationLabelElement()
		{
			if (_lblAdditionalInformationLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string. The same text is also set as the node label in the text-area
				// initializer.
				var labelStaticValue5 = new StringValueWrapper("Additional information:");
#pragma warning disable 618
				var controller = this;
#pragma warning restore 618
				// The key passed to the constructor is the same string that the text-area
				// initializer assigns as the node's SentenceCode, which keeps the label and the
				// model node tied to one key.
				_lblAdditionalInformationLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAdditionalInformationLabel")
				{
					Controller = this,
					Id = "lblAdditionalInformationLabel",
					ParentElement = _tdAdditionalInformationLabelCell,
					HelpText = labelStaticValue5,
					Title = labelStaticValue5,
					AssociatedElementId = "txaAdditionalInformationField"
				};
				_lblAdditionalInformationLabel.Text = labelStaticValue5;
				// This block runs only when Text is a StringFormatValueWrapper. It then builds one
				// entry per format value, each with an empty key. A value that has none becomes an
				// empty string. For example, values [x, none] give [{key:"", values:x}, {key:"",
				// values:""}]. The list is serialized into the data-sentencevalues HTML attribute.
				if (_lblAdditionalInformationLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues1 = new List<object>();
				  	var tempText6 = _lblAdditionalInformationLabel.Text as StringFormatValueWrapper;
					foreach (var dynamicValue9 in tempText6.Values)
					{
						sentenceValues1.Add(new { key = string.Empty, values = dynamicValue9.HasValue ? dynamicValue9.Value : string.Empty });
					}
					_lblAdditionalInformationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues1);
				}

			}

		}

		/// <summary>
		/// Initializes element "cell" with ID equals to "TdAdditionalInformationFieldCell".
		/// </summary>
		public virtual void InitializeAdditionalInformationFieldCellElement()
		{
			// The field cell follows the label cell's pattern. Its parent is the row, and its only
			// child is the text area.
			if (_tdAdditionalInformationFieldCell == null)
			{
#pragma warning disable 618
				var controller = this;
#pragma warning restore 618
				_tdAdditionalInformationFieldCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tdAdditionalInformationFieldCell",
					CssClass = "Field",
					ParentElement = _trAdditionalInformationRow
				};
				#region Child Elements
				_tdAdditionalInformationFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAdditionalInformationFieldElement();
				_tdAdditionalInformationFieldCell.ChildElements.Add(_txaAdditionalInformationField);
				#endregion
			}
		}

		/// <summary>
		/// Initializes element "textarea" with ID equals to "TxaAdditionalInformationField".
		/// </summary>
		public virtual void InitializeAdditionalInformationFieldElement()
		{
			if (_txaAdditionalInformationField == null)
			{
				// The empty wrapper is used for both HelpText and Title, so the text area gets
				// empty help and title text.
				var staticValue7 = new StringValueWrapper(@"");
#pragma warning disable 618
				var controller = this;
#pragma warning restore 618
				// ValueNode is a lambda that reads AdditionalInformation each time it is invoked,
				// while Value copies it once when the element is built. Later model changes
				// therefore reach only ValueNode. IsEnabled is false, so the element is built
				// disabled, and it is four rows high.
				_txaAdditionalInformationField = new MVCViewTextArea("BusinessLine.Tendering.ContractNoticeView.txaAdditionalInformationField")
				{
					Controller = this,
					Id = "txaAdditionalInformationField",
					ValueNode = () => Model.CurrentNotice.Value.AdditionalInformation,
					Name = "txaAdditionalInformationField",
					Value = Model.CurrentNotice.Value.AdditionalInformation,
					IsEnabled = false,
					ParentElement = _tdAdditionalInformationFieldCell,
					Rows = new ShortValueWrapper(4),
					HelpText = staticValue7,
					Title = staticValue7
				};
				// This assignment runs after the label initializer, so when the text area is built
				// through the row, the label field is already set. Called on its own first, it
				// assigns whatever the label field holds, possibly null.
				_txaAdditionalInformationField.AssociatedLabel = _lblAdditionalInformationLabel;
				// NodeId is set only when the notice has a value, AdditionalInformation is
				// non-null and that node is enabled. In that case the model node carries the
				// element name, label text and sentence code used by the label above.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.AdditionalInformation != null && Model.CurrentNotice.Value.AdditionalInformation.IsEnabled)
				{
					var mvcViewElementNodeIdentifier1 = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.AdditionalInformation);
					mvcViewElementNodeIdentifier1.Name = "txaAdditionalInformationField";mvcViewElementNodeIdentifier1.Label = new StringValueWrapper("Additional information:");mvcViewElementNodeIdentifier1.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblAdditionalInformationLabel");
					Model.CurrentNotice.Value.AdditionalInformation.NodeId = mvcViewElementNodeIdentifier1;
				}
			}
		}

		/// <summary>
		/// Initializes element "validationMessage" with ID equals to "TrAdditionalInformationRow_TdCell3".
		/// </summary>
		public virtual void InitializeAdditionalInformationRowCell3Element()
		{
			// The validation cell is created empty: this method adds no child elements, only the
			// "Validation" CSS class.
			if (_trAdditionalInformationRowTdCell3 == null)
			{
#pragma warning disable 618
				var controller = this;
#pragma warning restore 618
				_trAdditionalInformationRowTdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trAdditionalInformationRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trAdditionalInformationRow
				};
			}
		}

		/// <summary>
		/// Initializes element "row" with ID equals to "TblForm_TrBudgetSettingsRow".
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormBudgetSettingsRowElement()
		{
			// Same lazy pattern as the additional-information row. The three cells are added in
			// order: archive content, blob content, error message.
			if (_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow == null)
			{
#pragma warning disable 618
				var controller = this;
#pragma warning restore 618
				_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow",
					ParentElement = _tblContainerTrRow2TdCell1TblForm
				};
				#region Cells
				_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow.Cells = new MVCViewTableCellCollection();
				InitializeContainerRow2Cell1FormBudgetSettingsRowCellFromArchiveElement();
				_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive);
				InitializeContainerRow2Cell1FormBudgetSettingsRowCellFromBlobElement();
				_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob);
				InitializeContainerRow2Cell1FormBudgetSettingsRowCellErrorMessageElement();
				_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage);
				#endregion
			}
		}

		/// <summary>
		/// Initializes element "cell" with ID equals to "TblForm_TrBudgetSettingsRow_TdCellFromArchive".
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormBudgetSettingsRowCellFromArchiveElement()
		{
			if (_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive == null)
			{
#pragma warning disable 618
				var controller = this;
#pragma warning restore 618
				// The && operators bind tighter than ?:, so the condition is (URL non-null and
				// external-storage flag present and true) ? InPrintMode : true. For example, with
				// a URL and external storage true, the cell shows only in print mode. With no URL,
				// or with the flag absent or false, it is always shown. The lambda re-reads the
				// model on every evaluation.
				_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellFromArchive",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.BudgetSettingsHtmlUrl.Value != null
							&& Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue
							&& Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value
								? Model.InPrintMode.Value.Value
								: true),
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow
				};
				#region Child Elements
				// The literal is created and added as the only child of the archive cell, after
				// the cell field has been assigned so the literal can use it as its parent.
				_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBudgetSettingsHTMLLiteralElement();
				_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive.ChildElements.Add(_litBudgetSettingsHTMLLiteral);
				#endregion
			}
		}

		/// <summary>
		/// Initializes element "literal" with ID equals to "budgetSettingsHTMLLiteral".
		/// </summary>
		public virtual void InitializeBudgetSettingsHTMLLiteralElement()
		{
			if (_litBudgetSettingsHTMLLiteral == null)
			{
#pragma warning disable 618
				var controller = this;
#pragma warning restore 618
				// Text is read from Model.BudgetSettingsHTML once, here. Later changes to the
				// model property do not update this literal, because the null guard prevents it
				// from being rebuilt.
				_litBudgetSettingsHTMLLiteral = new MVCViewLiteral
				{
					Controller = this,
					Id = "litBudgetSettingsHTMLLiteral",
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive,
					Text = Model.BudgetSettingsHTML
				};
				// Same sentence-values handling as the label: it runs only for a
				// StringFormatValueWrapper. Values that have none become empty strings, and the
				// result is stored in data-sentencevalues.
				if (_litBudgetSettingsHTMLLiteral.Text is StringFormatValueWrapper)
				{
					var sentenceValues2 = new List<object>();
				  	var tempText1 = _litBudgetSettingsHTMLLiteral.Text as StringFormatValueWrapper;
					foreach (var dynamicValue3 in tempText1.Values)
					{
						sentenceValues2.Add(new { key = string.Empty, values = dynamicValue3.HasValue ? dynamicValue3.Value : string.Empty });
					}
					_litBudgetSettingsHTMLLiteral.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues2);
				}

			}

		}
		#endregion

	}
}
