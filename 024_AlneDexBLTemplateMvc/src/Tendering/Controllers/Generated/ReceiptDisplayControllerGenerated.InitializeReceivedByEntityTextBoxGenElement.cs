/*
 * Builds part of a receipt display page as a tree of view elements: a label or a span for the
 * receiving company, and table rows 5 and 6 of the action and document information table, whose
 * row 5 holds an "Executed By (User)" label cell and a cell with a text box bound to the model's
 * display name. Each initializer does work only while its backing field is null, so repeated calls
 * keep the first element. A parent initializer assigns its own field, creates the child
 * collection, then calls each child initializer and adds the field that call set. A child's
 * ParentElement takes whatever the parent field holds at that moment, so the parent must be
 * assigned first. Elements whose text is a StringFormatValueWrapper get their format arguments
 * serialized into a data-sentencevalues attribute, and enabled model nodes get a node identifier
 * naming their element.
 */
using AlneDex.BLTemplate.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
	{
		/// <summary>
		/// Creates the company label shown when a VAT value exists and DisplayVAT is true; the
		/// condition sits in a lambda, so it reads the model when the wrapper is evaluated rather
		/// than when the label is built.
		/// </summary>
		public virtual void InitializeReceivedByEntityTextBoxGenElement() 
		{
			// Guard that makes the method idempotent: a second call leaves the existing label and
			// its attributes untouched.
			if (_lblReceivedByEntityTextBoxGen == null)
			{
				_lblReceivedByEntityTextBoxGen = new MVCViewLabel(null)
				{
					Controller = this,
					Id = "lblReceivedByEntityTextBoxGen",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.ReceivedByCompanyVAT.HasValue && Model.DisplayVAT.Value.Value),
					CssClass = "MVCViewTextBox",
					ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell,
				};
				// Text joins name and VAT through "{0} | {1} ", so name A and VAT B give "A | B "
				// with a trailing space; the wrapper holds the nodes themselves rather than their
				// current strings.
				_lblReceivedByEntityTextBoxGen.Text = new StringFormatValueWrapper {FormatString = new StringValueWrapper("{0} | {1} "), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.ReceivedByCompanyName, Model.ReceivedByCompanyVAT, })};
				if (_lblReceivedByEntityTextBoxGen.Text is StringFormatValueWrapper) {
						// Arguments are taken straight from the two model nodes, in the same order
						// as {0} and {1}; a node without a value contributes an empty string, and
						// every key is empty.
						var viewModelSentenceArguments = new List<Object>{
						new { Key = String.Empty, Value = Model.ReceivedByCompanyName.HasValue ? Model.ReceivedByCompanyName.Value.ToString() :string.Empty },
						new { Key = String.Empty, Value = Model.ReceivedByCompanyVAT.HasValue ? Model.ReceivedByCompanyVAT.Value.ToString() :string.Empty },
						
						};
						// The arguments go into the HTML as JSON through JsonHelper, alongside the
						// formatted text.
						_lblReceivedByEntityTextBoxGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(viewModelSentenceArguments);
				}
			}
		}
		
		/// <summary>
		/// Creates the span that shows only the company name; its visibility is the exact negation
		/// of the label's condition (not A or not B equals not (A and B)), so within this cell
		/// either the label or the span is visible, never both.
		/// </summary>
		public virtual void InitializeReceivedByEntityEmptyTextBoxGenElement() 
		{
			if (_spnReceivedByEntityEmptyTextBoxGen == null)
			{
				_spnReceivedByEntityEmptyTextBoxGen = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnReceivedByEntityEmptyTextBoxGen",
					ValueNode = () => Model.ReceivedByCompanyName,
					CssClass = "MVCViewTextBox",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => {return (!Model.ReceivedByCompanyVAT.HasValue || !Model.DisplayVAT.Value.Value);}),
					ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell,
				};
				// Text is the name node when it has a value and null otherwise, so an empty name
				// leaves the span without text.
				_spnReceivedByEntityEmptyTextBoxGen.Text = Model.ReceivedByCompanyName.HasValue ? Model.ReceivedByCompanyName : null;
				// Only taken when the name node is itself a format wrapper; its arguments are then
				// copied from its Values in order, with empty strings for arguments lacking a
				// value.
				if (_spnReceivedByEntityEmptyTextBoxGen.Text is StringFormatValueWrapper) {
						var viewModelSentenceArguments = new List<Object>();
						StringFormatValueWrapper sfArgs = _spnReceivedByEntityEmptyTextBoxGen.Text as StringFormatValueWrapper;
						foreach (var arg in sfArgs.Values)
						{
							viewModelSentenceArguments.Add(new { Key = String.Empty, Value = arg.HasValue ? arg.Value.ToString() :string.Empty });
						}
						_spnReceivedByEntityEmptyTextBoxGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(viewModelSentenceArguments);
				}
				// The null check runs before IsEnabled is read; an enabled name node is tagged
				// with an identifier naming this span, linking the model node to the element.
				if (!ReferenceEquals(Model.ReceivedByCompanyName, null) && Model.ReceivedByCompanyName.IsEnabled)
				{
					var mvcNodeId = new MVCViewElementNodeIdentifier(Model.ReceivedByCompanyName);
					mvcNodeId.Name = "spnReceivedByEntityEmptyTextBoxGen";
					Model.ReceivedByCompanyName.NodeId = mvcNodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds row 5 under the information table; cells are appended in call order, so the
		/// "Label" cell comes before the "Field" cell.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow5Element() 
		{
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5 == null)
			{
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow5",
					ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation,
				};
				// The cell collection must exist before the Add calls below.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5.Cells = new MVCViewTableCellCollection();
				// The initializer sets the cell field; if that field was already set, nothing is
				// rebuilt and the existing cell is added.
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell1Element();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1);
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell2Element();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2);
			}
		}
		/// <summary>
		/// Label-column cell of row 5; it holds one child, the executed-by label, which is built
		/// after this cell is assigned so that its ParentElement points here.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell1Element() 
		{
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1 == null)
			{
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow5_tdTableActionAndDocumentInformationRow5Cell1",
					CssClass = "Label",
					ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5,
				};
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeExecutedByUserGenElement();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1.ChildElements.Add(_lblExecutedByUserGen);
			}
		}
		/// <summary>
		/// Creates the static caption; the label gets a resource key, and one StringValueWrapper
		/// instance is shared by HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeExecutedByUserGenElement() 
		{
			if (_lblExecutedByUserGen == null)
			{
				var helpText = new StringValueWrapper("Executed By (User) :");
				_lblExecutedByUserGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblExecutedByUserGen")
				{
					Controller = this,
					Id = "lblExecutedByUserGen",
					ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};
				// The same sentence-attribute step as for the other elements; it applies only when
				// Text is a format wrapper.
				if (_lblExecutedByUserGen.Text is StringFormatValueWrapper) {
						var viewModelSentenceArguments = new List<Object>();
						StringFormatValueWrapper sfArgs = _lblExecutedByUserGen.Text as StringFormatValueWrapper;
						foreach (var arg in sfArgs.Values)
						{
							viewModelSentenceArguments.Add(new { Key = String.Empty, Value = arg.HasValue ? arg.Value.ToString() :string.Empty });
						}
						_lblExecutedByUserGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(viewModelSentenceArguments);
				}
			}
		}
		
		/// <summary>
		/// Field-column cell of row 5, holding the executed-by text box.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow5TableActionAndDocumentInformationRow5Cell2Element() 
		{
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2 == null)
			{
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow5_tdTableActionAndDocumentInformationRow5Cell2",
					CssClass = "Field",
					ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5,
				};
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeExecutedByUserTBGenElement();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2.ChildElements.Add(_txtExecutedByUserTBGen);
			}
		}
		/// <summary>
		/// Creates the text box for the display name; an empty help text is shared by HelpText and
		/// Title.
		/// </summary>
		public virtual void InitializeExecutedByUserTBGenElement() 
		{
			if (_txtExecutedByUserTBGen == null)
			{
				var helpText = new StringValueWrapper("");
				// Value is given the display name node at construction, while ValueNode is a
				// lambda that reads Model.DisplayName each time it is invoked.
				_txtExecutedByUserTBGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtExecutedByUserTBGen")
				{
					Controller = this,
					Id = "txtExecutedByUserTBGen",
					Name = "ExecutedByUser",
					ValueNode = () => Model.DisplayName,
					CssClass = "MVCViewTextBox",
					ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2,
					HelpText = helpText,
					Title = helpText,
					Value = Model.DisplayName,
				};
				// As with the company name, only a non-null and enabled display name node is
				// tagged with an identifier naming this text box.
				if (!ReferenceEquals(Model.DisplayName, null) && Model.DisplayName.IsEnabled)
				{
					var mvcNodeId = new MVCViewElementNodeIdentifier(Model.DisplayName);
					mvcNodeId.Name = "txtExecutedByUserTBGen";
					Model.DisplayName.NodeId = mvcNodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds row 6 in the same way as row 5: row first, then the cell collection, then both
		/// cells in order.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6Element() 
		{
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6 == null)
			{
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow6",
					ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation,
				};
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6.Cells = new MVCViewTableCellCollection();
				// Cell 1 of row 6 must be added before cell 2, since the Add order fixes the
				// column order.
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell1Element();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1);
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6TableActionAndDocumentInformationRow6Cell2Element();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2);
			}
		}
	}
}
