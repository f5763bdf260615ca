#pragma warning disable
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Controllers;
using AlneDex.Mvc.Community.Directory.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Helpers;
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	/// <summary>
	/// CompanyFeedbackReviewControllerGenerated class.
	/// Generated at 29-05-2018 18:23:20 for class CompanyFeedbackReviewController.
	/// Controller-generated controller for the CompanyFeedbackReviewController class
	/// </summary>
	public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
	{
		/// <summary>
		/// InitializeFeedbackReviewElement method.
		/// FeedbackReview textarea node's view element initializer.
		/// Initializes the FeedbackReview text area node view element attached to the controller.
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeFeedbackReviewElement()
		{
			// Every initializer is guarded by a null check, so calling it twice keeps the first
			// element and never adds a duplicate child to the parent.
			if(_txaFeedbackReview == null)
			{
				// One wrapper is shared by HelpText and Title, so a later change to its text shows
				// up in both the help text and the tooltip.
				StringValueWrapper txaFeedbackReviewHelpText = new StringValueWrapper("");
				CompanyFeedbackReviewControllerGenerated txaFeedbackReviewController = this;
				// The ValueNode lambda reads Model.FeedbackLog.Value.Reason each time it is
				// invoked, while Value is read once here. Both go through FeedbackLog.Value before
				// the HasValue check below, so this initializer assumes FeedbackLog is populated
				// when it runs.
				_txaFeedbackReview = new MVCViewTextArea("Community.Directory.CompanyFeedbackReview.txaFeedbackReview")
				{
					Controller = txaFeedbackReviewController,
					Id = "txaFeedbackReview",
					Name = "txaFeedbackReview",
					ValueNode = () => Model.FeedbackLog.Value.Reason,
					ParentElement = _fdsReviewFieldSetTblReviewTableTrRow1TdCell1,
                    HelpText = txaFeedbackReviewHelpText,
                    Title = txaFeedbackReviewHelpText,
                    Value = Model.FeedbackLog.Value.Reason,
				};
				// Only a present, non-null, enabled Reason gets a node identifier. When
				// FeedbackLog has no value, the text area is still created but the Reason node is
				// left untouched, so anything that looks elements up by NodeId will not find this
				// field.
				if(Model.FeedbackLog.HasValue && Model.FeedbackLog.Value.Reason != null && Model.FeedbackLog.Value.Reason.IsEnabled)
				{
					// The identifier wraps the Reason node itself, and its Name is set to the
					// element's Name, which lets posted form values under "txaFeedbackReview" be
					// matched back to the same model node.
					MVCViewElementNodeIdentifier txaFeedbackReviewIdentifier = new MVCViewElementNodeIdentifier(Model.FeedbackLog.Value.Reason);
					txaFeedbackReviewIdentifier.Name = "txaFeedbackReview";
					Model.FeedbackLog.Value.Reason.NodeId = txaFeedbackReviewIdentifier;
				}
			}
		}
		#region MainFormMainTableFormRow
		/// <summary>
		/// InitializeMainFormMainTableFormRowElement method.
		/// MainFormMainTableFormRow tr's view element initializer.
		/// Initializes the main form main table form row tr view element attached to the controller.
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeMainFormMainTableFormRowElement()
		{
			// _frmMainFormTblMainTableTrFormRow for TR
			if(_frmMainFormTblMainTableTrFormRow == null)
			{
				// ParentElement captures _frmMainFormTblMainTable as it is at this moment. If that
				// table has not been created yet, the row keeps a null parent.
				_frmMainFormTblMainTableTrFormRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trFormRow",
					ParentElement = _frmMainFormTblMainTable
				};
				// Cells are created before the cell initializer runs. Each child's ParentElement
				// points at this row, so the row has to be assigned first, which it is by the
				// constructor above.
				_frmMainFormTblMainTableTrFormRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableFormRowCell1Element();
				{
					_frmMainFormTblMainTableTrFormRow.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1);
				}
			}
		}
		/// <summary>
		/// InitializeMainFormMainTableFormRowCell1Element method.
		/// MainFormFormRowCell1 td's view element initializer.
		/// Initializes the main form main table form row td view element attached to the controller.
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeMainFormMainTableFormRowCell1Element()
		{
			// _frmMainFormTblMainTableTrFormRowTdCell1 for TD
			if(_frmMainFormTblMainTableTrFormRowTdCell1 == null)
			{
				// ParentElement refers to _frmMainFormTblMainTableTrFormRow, which is only set
				// once InitializeMainFormMainTableFormRowElement has run. Calling this method on
				// its own leaves the parent null.
				_frmMainFormTblMainTableTrFormRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrFormRow
				};
				_frmMainFormTblMainTableTrFormRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFormFieldSetP2GenElement();
				{
					_frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_fdsFormFieldSetP2Gen);
				}
			}
		}
		/// <summary>
		/// InitializeFormFieldSetP2GenElement method.
		/// FormFieldSetP2Gen fieldset's view element initializer.
		/// Initializes the form field set p2 gen fieldset view element attached to the controller.
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeFormFieldSetP2GenElement()
		{
			// _fdsFormFieldSetP2Gen for FIELDSET
			if(_fdsFormFieldSetP2Gen == null)
			{
				// Help text, tooltip and legend all come from the same "Title" placeholder key, so
				// changing that key affects all three.
				_fdsFormFieldSetP2Gen = new MVCViewFieldSet(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen",
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title"),
				};
				// New fieldset initialization
				_fdsFormFieldSetP2Gen.Legend = InitializePerspectivePlaceholderValue("Title", _fdsFormFieldSetP2Gen);
				_fdsFormFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFormFieldSetP2GenFormTableElement();
				{
					_fdsFormFieldSetP2Gen.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTable);
				}
			}
		}
		/// <summary>
		/// InitializeFormFieldSetP2GenFormTableElement method.
		/// FormFieldSetP2GenFormTable table's view element initializer.
		/// Initializes the form field set p2 gen form table table view element attached to the controller.
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeFormFieldSetP2GenFormTableElement()
		{
			// _fdsFormFieldSetP2GenTblFormTable for TABLE
			if(_fdsFormFieldSetP2GenTblFormTable == null)
			{
				// The "Form" CSS class styles this table as the form layout. Label cells use
				// "Label VerticalAlignTop" and input cells use "Field".
				_fdsFormFieldSetP2GenTblFormTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable",
					CssClass = "Form",
					ParentElement = _fdsFormFieldSetP2Gen
				};
				// The collection must exist before the row initializers run, because each child
				// row is added to it right after it is built.
				_fdsFormFieldSetP2GenTblFormTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in this order, and the form renders them top to bottom in the
				// same order, from author through warranties. Reordering these calls moves the
				// fields on screen.
				InitializeFormFieldSetP2GenFormTableRowAuthorElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrRowAuthor);
				}
				InitializeFormFieldSetP2GenFormTableRowTargetElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrRowTarget);
				}
				// The company group appears twice, as a radio row and as a grid row. Both rows are
				// always added, and any showing or hiding of one of them is left to their own
				// elements.
				InitializeCompanyGroupRadioRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trCompanyGroupRadioRow);
				}
				InitializeCompanyGroupGridRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trCompanyGroupGridRow);
				}
				InitializeStateRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trStateRow);
				}
				InitializeRegisterTypeRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trRegisterTypeRow);
				}
				InitializeSanctionTypeRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trSanctionTypeRow);
				}
				InitializeSanctionTypeOtherRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trSanctionTypeOtherRow);
				}
				InitializeFineValueRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trFineValueRow);
				}
				InitializePaidValueRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trPaidValueRow);
				}
				InitializeSanctionActRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trSanctionActRow);
				}
				InitializeActDateRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trActDateRow);
				}
				InitializeSanctionReasonRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trSanctionReasonRow);
				}
				InitializeProcedureReferenceRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trProcedureReferenceRow);
				}
				InitializeProcurementContractReferenceRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trProcurementContractReferenceRow);
				}
				InitializeDueDateRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trDueDateRow);
				}
				InitializeIsConsideredForCalculationRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trIsConsideredForCalculationRow);
				}
				InitializeIsWarrantiesAppliedRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trIsWarrantiesAppliedRow);
				}
				InitializeWarrantiesRowElement();
				{
					_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trWarrantiesRow);
				}
			}
		}
		/// <summary>
		/// InitializeFormFieldSetP2GenFormTableRowAuthorElement method.
		/// FormFieldSetP2GenFormTableRowAuthor tr's view element initializer.
		/// Initializes the form field set p2 gen form table row author tr view element attached to the controller.
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeFormFieldSetP2GenFormTableRowAuthorElement()
		{
			// _fdsFormFieldSetP2GenTblFormTableTrRowAuthor for TR
			if(_fdsFormFieldSetP2GenTblFormTableTrRowAuthor == null)
			{
				// Each field row follows the same pattern: a label cell, a field cell, and a third
				// cell, each built by its own initializer and added in that order.
				_fdsFormFieldSetP2GenTblFormTableTrRowAuthor = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRowAuthor",
					ParentElement = _fdsFormFieldSetP2GenTblFormTable
				};
				_fdsFormFieldSetP2GenTblFormTableTrRowAuthor.Cells = new MVCViewTableCellCollection();
				InitializeFormFieldSetP2GenFormTableRowAuthorCell1Element();
				{
					_fdsFormFieldSetP2GenTblFormTableTrRowAuthor.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell1);
				}
				InitializeFormFieldSetP2GenFormTableRowAuthorCell2Element();
				{
					_fdsFormFieldSetP2GenTblFormTableTrRowAuthor.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2);
				}
				InitializeFormFieldSetP2GenFormTableRowAuthorCell3Element();
				{
					_fdsFormFieldSetP2GenTblFormTableTrRowAuthor.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell3);
				}
			}
		}
		/// <summary>
		/// InitializeFormFieldSetP2GenFormTableRowAuthorCell1Element method.
		/// FormFieldSetP2GenFormTableRowAuthorCell1 td's view element initializer.
		/// Initializes the form field set p2 gen form table row author td view element attached to the controller.
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeFormFieldSetP2GenFormTableRowAuthorCell1Element()
		{
			// _fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell1 for TD
			if(_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell1 == null)
			{
				// VerticalAlignTop keeps the label aligned with the top of the field cell when the
				// field next to it is taller than one line, as the business card is.
				_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRowAuthor_tdCell1",
					CssClass = "Label VerticalAlignTop",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRowAuthor
				};
				_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanyAuthorLabelElement();
				{
					_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell1.ChildElements.Add(_lblCompanyAuthorLabel);
				}
			}
		}
		/// <summary>
		/// InitializeCompanyAuthorLabelElement method.
		/// CompanyAuthorLabel label's view element initializer.
		/// Initializes the company author label label view element attached to the controller.
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeCompanyAuthorLabelElement()
		{
			// _lblCompanyAuthorLabel for LABEL
			if(_lblCompanyAuthorLabel == null)
			{
				// A single wrapper supplies the help text, the title and the visible text, so all
				// three always show the same "Company Author" string.
				StringValueWrapper lblCompanyAuthorLabelAndCompanyAuthorLabelHelpText = new StringValueWrapper("Company Author");
				_lblCompanyAuthorLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblCompanyAuthorLabel")
				{
					Controller = this,
					Id = "lblCompanyAuthorLabel",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell1,
					HelpText = lblCompanyAuthorLabelAndCompanyAuthorLabelHelpText,
               Title = lblCompanyAuthorLabelAndCompanyAuthorLabelHelpText,
               Text = lblCompanyAuthorLabelAndCompanyAuthorLabelHelpText,
				};
            // This only runs when the label text is a format wrapper. With the plain
            // StringValueWrapper built above, the branch is skipped and no data attribute is
            // written.
            if(_lblCompanyAuthorLabel.Text is StringFormatValueWrapper)
            {
               var sentenceValues = new List<object>();
               var formatExpression = (_lblCompanyAuthorLabel.Text as StringFormatValueWrapper);
               foreach(var valueWrapper in formatExpression.Values)
               {
                  // A wrapper without a value is sent as an empty string, so the client-side
                  // sentence keeps one slot per placeholder and the positions stay aligned.
                  sentenceValues.Add(new { qValue = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
               }
               // The list is serialized for use inside an HTML attribute, so it can be embedded in
               // the rendered markup without breaking the attribute quoting.
               _lblCompanyAuthorLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			}
		}
		/// <summary>
		/// InitializeFormFieldSetP2GenFormTableRowAuthorCell2Element method.
		/// FormFieldSetP2GenFormTableRowAuthorCell2 td's view element initializer.
		/// Initializes the form field set p2 gen form table row author td view element attached to the controller.
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeFormFieldSetP2GenFormTableRowAuthorCell2Element()
		{
			// _fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2 for TD
			if(_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2 == null)
			{
				// This cell holds the supplier business card control. The card's own initializer
				// sets its contents, and this cell only places it.
				_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRowAuthor_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRowAuthor
				};
				_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The business card element must be built before it is added here. If the
				// initializer left it null, a null child would be added to the collection.
				InitializeFormFieldSetP2GenFormTableRowAuthorCell2SupplierBusinessCardElement();
				{
					_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2CtzSupplierBusinessCard);
				}
			}
		}
		#endregion
	}
}
