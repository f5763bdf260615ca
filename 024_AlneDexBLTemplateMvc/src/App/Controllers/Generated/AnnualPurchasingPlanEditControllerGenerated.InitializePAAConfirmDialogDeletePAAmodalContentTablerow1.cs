/*
 * Builds, on demand, the element tree for one row of the delete-plan confirmation dialog, and
 * builds the dialog's cancel button, storing each element in a controller field. The row method
 * creates the row and then calls the cell method. The cell method creates the cell, then calls the
 * three label methods and three break-line methods in display order, attaching each result as a
 * child. Every method returns early when its field is already set, so a repeated call neither
 * rebuilds an element nor adds a child twice. Each element is registered with
 * AddViewElementInstance once it is fully assembled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Marketplace.MetaModel;
using AlneDex.Community.MetaModel;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.BusinessBase;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Services.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Workflow;
using AlneDex.BLTemplate.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Entry point for the row subtree. The row's ParentElement is read from the table field at
		/// this moment, so the table must be initialized first or the row gets a null parent.
		/// </summary>
		public virtual void InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1Element()
		{
			// The null test makes the method idempotent: on a second call nothing is created, and
			// the cell is not appended to Cells again.
			if (_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1 == null)
			{
				// The field is assigned before the cell is built because the cell's initializer
				// reads this field for its ParentElement. Swapping the order would leave the cell
				// without a parent.
				this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "mdboxDeletePAAConfirmDialog_tblDeletePAAmodalContentTable_trrow1", ParentElement = this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTable };
				// Cells starts as a fresh, empty collection, so the single Add below is its only
				// entry and the row holds exactly one cell.
				_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Calling the initializer before Add guarantees the cell field is non-null when it
				// is added. If the cell was already created elsewhere, the call does nothing and
				// that existing instance is added.
				this.InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1Element();
				_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1.Cells.Add(_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1);
				// Registration comes last so the instance stored under this name already contains
				// its cell.
				AddViewElementInstance("DeletePAAConfirmDialogDeletePAAmodalContentTablerow1", _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1);
			}
		}

		/// <summary>
		/// Builds the only cell of the row, styled with the bWarning class, and fills it with six
		/// children in this sequence: label 1, break 1, label 2, break 2, break 3, label 3. The Add
		/// order is the order of ChildElements, so moving a pair of lines changes how the text
		/// stacks. The two consecutive breaks sit between the second and third labels.
		/// </summary>
		public virtual void InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1Element()
		{
			if (_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1 == null)
			{
				// As in the row, the field is set before any child is built, since every child's
				// ParentElement reads it.
				this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "mdboxDeletePAAConfirmDialog_tblDeletePAAmodalContentTable_trrow1_tdDeletePAAcell1", CssClass = "bWarning", ParentElement = this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1 };
				// ChildElements is created empty here, before the six Adds below. Its element type
				// is the common MVCViewElement, which lets labels and break lines share one
				// collection.
				_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeDeletePAAValidationDialoglblTop1Element();
				_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1.ChildElements.Add(_lblDeletePAAValidationDialoglblTop1);
				this.InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1BR_1Element();
				_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1.ChildElements.Add(_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_1);
				this.InitializeDeletePAAValidationDialoglblTop2Element();
				_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1.ChildElements.Add(_lblDeletePAAValidationDialoglblTop2);
				this.InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1BR_2Element();
				_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1.ChildElements.Add(_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_2);
				this.InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1BR_3Element();
				_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1.ChildElements.Add(_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_3);
				this.InitializeDeletePAAValidationDialoglblTop3Element();
				_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1.ChildElements.Add(_lblDeletePAAValidationDialoglblTop3);
				AddViewElementInstance("DeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1", _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1);
			}
		}

		/// <summary>
		/// Creates the first line of the warning text. The other two label methods follow the same
		/// steps, and only the key, id, registration name and literal text differ.
		/// </summary>
		public virtual void InitializeDeletePAAValidationDialoglblTop1Element()
		{
			if (_lblDeletePAAValidationDialoglblTop1 == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same literal.
				StringValueWrapper lblDeletePAAValidationDialoglblTop1text = new StringValueWrapper("You are removing the annual purchasing plan!");
				// The constructor argument, the Id and the registration name below are three
				// separate literals, so renaming one does not rename the others.
				this._lblDeletePAAValidationDialoglblTop1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblDeletePAAValidationDialoglblTop1") { Controller = this, Id = "lblDeletePAAValidationDialoglblTop1", ParentElement = this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1, HelpText = lblDeletePAAValidationDialoglblTop1text, Title = lblDeletePAAValidationDialoglblTop1text, Text = lblDeletePAAValidationDialoglblTop1text };
				// The branch runs only when the Text read back is a StringFormatValueWrapper. It
				// then copies that wrapper's Values into the data-sentencevalues attribute.
				if (_lblDeletePAAValidationDialoglblTop1.Text is StringFormatValueWrapper)
				{
					List<Object> lblDeletePAAValidationDialoglblTop1wrapperValues = new List<Object>();
					var wrt_lblDeletePAAValidationDialoglblTop1 = _lblDeletePAAValidationDialoglblTop1.Text as StringFormatValueWrapper;
					// Each value becomes an object with an empty key and its Value, or an empty
					// string when HasValue is false. For a present value "A" followed by a missing
					// one, the list becomes [{key:"",value:"A"},{key:"",value:""}], keeping
					// positions even for missing entries.
					foreach (var v in wrt_lblDeletePAAValidationDialoglblTop1.Values)
						lblDeletePAAValidationDialoglblTop1wrapperValues.Add(new { key = String.Empty, value = (v.HasValue ? v.Value : String.Empty) });
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
					// under the data-sentencevalues key, replacing any earlier value under that
					// key.
					_lblDeletePAAValidationDialoglblTop1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblDeletePAAValidationDialoglblTop1wrapperValues);
				}
				// Registered under a name without the mdbox and table prefixes used in the element
				// Id.
				AddViewElementInstance("DeletePAAValidationDialoglblTop1", _lblDeletePAAValidationDialoglblTop1);
			}
		}

		/// <summary>
		/// Creates the first break line. Break lines carry only an id and their parent cell, with
		/// no text. Each of the three break methods is the same apart from its field, id and
		/// registration name.
		/// </summary>
		public virtual void InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1BR_1Element()
		{
			if (_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_1 == null)
			{
				// Null is passed to the constructor, unlike the labels, which receive a key
				// string.
				this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = "mdboxDeletePAAConfirmDialog_tblDeletePAAmodalContentTable_trrow1_tdDeletePAAcell1_brkBR_1", ParentElement = this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1 };
				AddViewElementInstance("DeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1BR_1", _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_1);
			}
		}

		/// <summary>
		/// Second warning line. It follows the same steps as the first label, and only the literal
		/// and names differ.
		/// </summary>
		public virtual void InitializeDeletePAAValidationDialoglblTop2Element()
		{
			if (_lblDeletePAAValidationDialoglblTop2 == null)
			{
				StringValueWrapper lblDeletePAAValidationDialoglblTop2text = new StringValueWrapper("This is a non-reversible action.");
				this._lblDeletePAAValidationDialoglblTop2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblDeletePAAValidationDialoglblTop2") { Controller = this, Id = "lblDeletePAAValidationDialoglblTop2", ParentElement = this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1, HelpText = lblDeletePAAValidationDialoglblTop2text, Title = lblDeletePAAValidationDialoglblTop2text, Text = lblDeletePAAValidationDialoglblTop2text };
				if (_lblDeletePAAValidationDialoglblTop2.Text is StringFormatValueWrapper)
				{
					List<Object> lblDeletePAAValidationDialoglblTop2wrapperValues = new List<Object>();
					var wrt_lblDeletePAAValidationDialoglblTop2 = _lblDeletePAAValidationDialoglblTop2.Text as StringFormatValueWrapper;
					foreach (var v in wrt_lblDeletePAAValidationDialoglblTop2.Values)
						lblDeletePAAValidationDialoglblTop2wrapperValues.Add(new { key = String.Empty, value = (v.HasValue ? v.Value : String.Empty) });
					_lblDeletePAAValidationDialoglblTop2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblDeletePAAValidationDialoglblTop2wrapperValues);
				}
				AddViewElementInstance("DeletePAAValidationDialoglblTop2", _lblDeletePAAValidationDialoglblTop2);
			}
		}

		/// <summary>
		/// Second break line, placed between the second label and the third break.
		/// </summary>
		public virtual void InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1BR_2Element()
		{
			if (_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_2 == null)
			{
				this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = "mdboxDeletePAAConfirmDialog_tblDeletePAAmodalContentTable_trrow1_tdDeletePAAcell1_brkBR_2", ParentElement = this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1 };
				AddViewElementInstance("DeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1BR_2", _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_2);
			}
		}

		/// <summary>
		/// Third break line. Together with the second, it leaves two consecutive breaks before the
		/// last label.
		/// </summary>
		public virtual void InitializeDeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1BR_3Element()
		{
			if (_mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_3 == null)
			{
				this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = "mdboxDeletePAAConfirmDialog_tblDeletePAAmodalContentTable_trrow1_tdDeletePAAcell1_brkBR_3", ParentElement = this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1 };
				AddViewElementInstance("DeletePAAConfirmDialogDeletePAAmodalContentTablerow1DeletePAAcell1BR_3", _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_3);
			}
		}

		/// <summary>
		/// Last warning line, added as the final child of the cell, with the same steps as the
		/// other labels.
		/// </summary>
		public virtual void InitializeDeletePAAValidationDialoglblTop3Element()
		{
			if (_lblDeletePAAValidationDialoglblTop3 == null)
			{
				StringValueWrapper lblDeletePAAValidationDialoglblTop3text = new StringValueWrapper("Do you want to proceed?");
				this._lblDeletePAAValidationDialoglblTop3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblDeletePAAValidationDialoglblTop3") { Controller = this, Id = "lblDeletePAAValidationDialoglblTop3", ParentElement = this._mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1, HelpText = lblDeletePAAValidationDialoglblTop3text, Title = lblDeletePAAValidationDialoglblTop3text, Text = lblDeletePAAValidationDialoglblTop3text };
				if (_lblDeletePAAValidationDialoglblTop3.Text is StringFormatValueWrapper)
				{
					List<Object> lblDeletePAAValidationDialoglblTop3wrapperValues = new List<Object>();
					var wrt_lblDeletePAAValidationDialoglblTop3 = _lblDeletePAAValidationDialoglblTop3.Text as StringFormatValueWrapper;
					foreach (var v in wrt_lblDeletePAAValidationDialoglblTop3.Values)
						lblDeletePAAValidationDialoglblTop3wrapperValues.Add(new { key = String.Empty, value = (v.HasValue ? v.Value : String.Empty) });
					_lblDeletePAAValidationDialoglblTop3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblDeletePAAValidationDialoglblTop3wrapperValues);
				}
				AddViewElementInstance("DeletePAAValidationDialoglblTop3", _lblDeletePAAValidationDialoglblTop3);
			}
		}

		/// <summary>
		/// Builds the dialog's cancel button. Its parent is the dialog field itself rather than the
		/// row or cell, so it sits outside the row subtree, and no method here adds it to any
		/// collection. Its ParentElement reads _mdboxDeletePAAConfirmDialog, which must already be
		/// set for the link to be non-null.
		/// </summary>
		public virtual void InitializeDeletePAAConfirmCancelDialogModalElement()
		{
			if (_btnDeletePAAConfirmCancelDialogModal == null)
			{
				StringValueWrapper btnDeletePAAConfirmCancelDialogModaltext = new StringValueWrapper("Cancel");
				// Three CSS classes are given in one space-separated string. Text, title and help
				// text share one wrapper, as with the labels.
				this._btnDeletePAAConfirmCancelDialogModal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnDeletePAAConfirmCancelDialogModal") { Controller = this, Id = "btnDeletePAAConfirmCancelDialogModal", CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter", ParentElement = this._mdboxDeletePAAConfirmDialog, HelpText = btnDeletePAAConfirmCancelDialogModaltext, Title = btnDeletePAAConfirmCancelDialogModaltext, Text = btnDeletePAAConfirmCancelDialogModaltext };
				if (_btnDeletePAAConfirmCancelDialogModal.Text is StringFormatValueWrapper)
				{
					List<Object> btnDeletePAAConfirmCancelDialogModalwrapperValues = new List<Object>();
					var wrt_btnDeletePAAConfirmCancelDialogModal = _btnDeletePAAConfirmCancelDialogModal.Text as StringFormatValueWrapper;
					foreach (var v in wrt_btnDeletePAAConfirmCancelDialogModal.Values)
						btnDeletePAAConfirmCancelDialogModalwrapperValues.Add(new { key = String.Empty, value = (v.HasValue ? v.Value : String.Empty) });
					_btnDeletePAAConfirmCancelDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnDeletePAAConfirmCancelDialogModalwrapperValues);
				}
				// OnClick is a collection and Add appends to it. The trigger is attached only
				// inside the null guard, so repeated calls do not add a second CloseModalDialog
				// call. The trigger names the client method CloseModalDialog and sets
				// InsertThisLiteralAsFirstArgument.
				this._btnDeletePAAConfirmCancelDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });
				// Registration follows the trigger, so the stored button already carries its click
				// handler.
				AddViewElementInstance("DeletePAAConfirmCancelDialogModal", _btnDeletePAAConfirmCancelDialogModal);
			}
		}
	}
}
