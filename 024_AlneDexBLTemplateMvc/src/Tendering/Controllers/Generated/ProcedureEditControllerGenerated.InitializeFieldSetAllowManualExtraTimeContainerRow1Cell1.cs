/*
 * Lazily builds part of a form's view-element tree: the label, field and validation cells of the
 * table row for the manual-extra-time Yes/No choice, and a table whose single row holds the
 * test-auction cells and label. Each Initialize method works only while its backing field is null,
 * so repeat calls return without doing anything. Each one creates the element, sets Controller,
 * Id, CssClass and ParentElement, stores it in its field, builds and adds its children, and
 * finally registers it under a string key with AddViewElementInstance. A child takes its
 * ParentElement from the parent's field, so a parent must be stored before its children are
 * initialized. Values bound to the model are read either once while the tree is built or later
 * through delegates.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ModelTemplates;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.MvcLib.Charts;
using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region Generated
/// <summary>
/// Builds the label cell of the manual-extra-time row. It takes its ParentElement from the row
/// field, so the row must already be stored or the cell gets a null parent.
/// </summary>
public virtual void InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Cell1Element()
		{
			if (_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1 == null)
			{
				var fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1 = new MVCViewTableCell(null);
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1.Controller = this;
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1.Id = "fdsAuctionDetailsFieldSet_tblAllowManualExtraTime_Container_trRow1_tdCell1";
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1.CssClass = "Label";
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1.ParentElement = _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1;
				// The cell is stored in its field before the label is initialized, because the
				// label reads this field for its ParentElement; reversing the two steps would
				// leave the label with a null parent.
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1 = fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1;
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAllowManualExtraTime_LabelElement();
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1.ChildElements.Add(_lblAllowManualExtraTime_Label);
				// Registration comes last, once the child label is attached. The key passed here
				// differs from the element's Id, so a lookup must use this key.
				AddViewElementInstance("AuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Cell1", _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Creates the label text once as a single wrapper and uses that same instance for
		/// HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeAllowManualExtraTime_LabelElement()
		{
			if (_lblAllowManualExtraTime_Label == null)
			{
				var allowManualExtraTime_LabelStringValueWrapper = new StringValueWrapper("Allow manual extra time");
				var lblAllowManualExtraTime_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAllowManualExtraTime_Label");
				lblAllowManualExtraTime_Label.Controller = this;
				lblAllowManualExtraTime_Label.Id = "lblAllowManualExtraTime_Label";
				lblAllowManualExtraTime_Label.ParentElement = _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1;
				lblAllowManualExtraTime_Label.HelpText = allowManualExtraTime_LabelStringValueWrapper;
				lblAllowManualExtraTime_Label.Title = allowManualExtraTime_LabelStringValueWrapper;
				lblAllowManualExtraTime_Label.Text = allowManualExtraTime_LabelStringValueWrapper;
				_lblAllowManualExtraTime_Label = lblAllowManualExtraTime_Label;
				// Runs only when Text is a StringFormatValueWrapper. It then turns each of the
				// wrapper's Values into an entry with an empty PlaceHolder, writing an empty
				// string for any value that has none. The list is serialized into the
				// data-sentencevalues HTML attribute, so two values give a two-entry JSON array.
				if (_lblAllowManualExtraTime_Label.Text is StringFormatValueWrapper)
				{
					var sentenceData = new List<object>();
					var sentenceValue = _lblAllowManualExtraTime_Label.Text as StringFormatValueWrapper;
					foreach (var item in sentenceValue.Values)
					{
						sentenceData.Add(new { PlaceHolder = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_lblAllowManualExtraTime_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
				}
				AddViewElementInstance("AllowManualExtraTime_Label", _lblAllowManualExtraTime_Label);
			}
		}
		/// <summary>
		/// Builds the field cell that holds the radio group. The same store-then-initialize order
		/// as in the label cell keeps the group's ParentElement set.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Cell2Element()
		{
			if (_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2 == null)
			{
				var fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2 = new MVCViewTableCell(null);
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2.Controller = this;
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblAllowManualExtraTime_Container_trRow1_tdCell2";
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2.CssClass = "Field";
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2.ParentElement = _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1;
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2 = fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2;
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAllowManualExtraTime_FieldElement();
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2.ChildElements.Add(_rdbgAllowManualExtraTime_Field);
				AddViewElementInstance("AuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Cell2", _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2);
			}
		}
		/// <summary>
		/// Builds the Yes/No radio group bound to the auction request's AllowManualAuctionExtraTime
		/// node.
		/// </summary>
		public virtual void InitializeAllowManualExtraTime_FieldElement()
		{
			if (_rdbgAllowManualExtraTime_Field == null)
			{
				var allowManualExtraTime_FieldStringValueWrapper = new StringValueWrapper("");
				// The constructor gets the false-text translation key, the same key later passed
				// as the last argument of the boolean item creator.
				var rdbgAllowManualExtraTime_Field = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAllowManualExtraTime_FieldFalseText");
				rdbgAllowManualExtraTime_Field.Controller = this;
				rdbgAllowManualExtraTime_Field.Id = "rdbgAllowManualExtraTime_Field";
				// Name and Id are the same string. That string is also the name given to the model
				// node's identifier further down, which ties the node to this input.
				rdbgAllowManualExtraTime_Field.Name = "rdbgAllowManualExtraTime_Field";
				// The lambda reads the model only when it is invoked, so it returns whatever the
				// request holds at that moment, not at construction time.
				rdbgAllowManualExtraTime_Field.ValueNode = () => {return Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime;};
				rdbgAllowManualExtraTime_Field.CssClass = "DisplayInline";
				rdbgAllowManualExtraTime_Field.ParentElement = _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2;
				rdbgAllowManualExtraTime_Field.HelpText = allowManualExtraTime_FieldStringValueWrapper;
				rdbgAllowManualExtraTime_Field.Title = allowManualExtraTime_FieldStringValueWrapper;
				_rdbgAllowManualExtraTime_Field = rdbgAllowManualExtraTime_Field;
				// Unlike ValueNode, this reads CurrentEAuctionRequest.Value right away while the
				// tree is built. The creator gets the Yes and No texts plus the translation keys
				// for true and false, in that order.
				_rdbgAllowManualExtraTime_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowManualExtraTime_Field, Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgAllowManualExtraTime_FieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgAllowManualExtraTime_FieldFalseText");
				// Checks that the request has a value, the node is non-null and the node is
				// enabled. Only then is a node identifier attached; a disabled or missing node
				// keeps whatever NodeId it already had.
				if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime != null && Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.IsEnabled)
				{
					// The identifier wraps the model node and carries the radio group's name, so
					// the node and the input share the name "rdbgAllowManualExtraTime_Field".
					var m_AutoAllowManualExtraTimeNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime);
					m_AutoAllowManualExtraTimeNodeIdentifier.Name = "rdbgAllowManualExtraTime_Field";
					Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.NodeId = m_AutoAllowManualExtraTimeNodeIdentifier;
				}
				AddViewElementInstance("AllowManualExtraTime_Field", _rdbgAllowManualExtraTime_Field);
			}
		}
		/// <summary>
		/// Builds the validation cell of the row. Unlike the label and field cells, it gets no
		/// ChildElements collection and no children here.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Cell3Element()
		{
			if (_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3 == null)
			{
				var fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3 = new MVCViewTableCell(null);
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3.Controller = this;
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3.Id = "fdsAuctionDetailsFieldSet_tblAllowManualExtraTime_Container_trRow1_tdCell3";
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3.CssClass = "Validation";
				fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3.ParentElement = _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1;
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3 = fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3;
				AddViewElementInstance("AuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Cell3", _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3);
			}
		}
		/// <summary>
		/// Builds the test-auction table under the auction-details field set. The table's field is
		/// stored before its row is initialized, because the row reads it for its ParentElement.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetTestAuction_ContainerElement()
		{
			if (_fdsAuctionDetailsFieldSetTblTestAuction_Container == null)
			{
				var fdsAuctionDetailsFieldSetTblTestAuction_Container = new MVCViewTable(null);
				fdsAuctionDetailsFieldSetTblTestAuction_Container.Controller = this;
				fdsAuctionDetailsFieldSetTblTestAuction_Container.Id = "fdsAuctionDetailsFieldSet_tblTestAuction_Container";
				fdsAuctionDetailsFieldSetTblTestAuction_Container.CssClass = "Form";
				fdsAuctionDetailsFieldSetTblTestAuction_Container.ParentElement = _fdsAuctionDetailsFieldSet;
				_fdsAuctionDetailsFieldSetTblTestAuction_Container = fdsAuctionDetailsFieldSetTblTestAuction_Container;
				_fdsAuctionDetailsFieldSetTblTestAuction_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAuctionDetailsFieldSetTestAuction_ContainerRow1Element();
				_fdsAuctionDetailsFieldSetTblTestAuction_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1);
				AddViewElementInstance("AuctionDetailsFieldSetTestAuction_Container", _fdsAuctionDetailsFieldSetTblTestAuction_Container);
			}
		}
		/// <summary>
		/// Builds the test-auction row, which holds cells in a Cells collection instead of
		/// ChildElements.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetTestAuction_ContainerRow1Element()
		{
			if (_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1 == null)
			{
				var fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1 = new MVCViewTableRow(null);
				fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1.Controller = this;
				fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1.Id = "fdsAuctionDetailsFieldSet_tblTestAuction_Container_trRow1";
				// Visibility is a delegate, so each time it is evaluated it follows the model's
				// current TestAuction.IsVisible rather than a value fixed at build time.
				fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1.IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentEAuctionRequest.Value.TestAuction.IsVisible;});
				fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1.ParentElement = _fdsAuctionDetailsFieldSetTblTestAuction_Container;
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1 = fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1;
				// The three cells are initialized and added in order 1, 2, 3, each right after its
				// initializer stores it in its field.
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeAuctionDetailsFieldSetTestAuction_ContainerRow1Cell1Element();
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1);
				InitializeAuctionDetailsFieldSetTestAuction_ContainerRow1Cell2Element();
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2);
				InitializeAuctionDetailsFieldSetTestAuction_ContainerRow1Cell3Element();
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell3);
				AddViewElementInstance("AuctionDetailsFieldSetTestAuction_ContainerRow1", _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1);
			}
		}
		/// <summary>
		/// Builds the label cell of the test-auction row, with the same store-before-children order
		/// as the manual-extra-time label cell.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetTestAuction_ContainerRow1Cell1Element()
		{
			if (_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1 == null)
			{
				var fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1 = new MVCViewTableCell(null);
				fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1.Controller = this;
				fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1.Id = "fdsAuctionDetailsFieldSet_tblTestAuction_Container_trRow1_tdCell1";
				fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1.CssClass = "Label";
				fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1.ParentElement = _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1;
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1 = fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1;
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTestAuction_LabelElement();
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1.ChildElements.Add(_lblTestAuction_Label);
				AddViewElementInstance("AuctionDetailsFieldSetTestAuction_ContainerRow1Cell1", _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Builds the test-auction label, with one text wrapper shared by HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeTestAuction_LabelElement()
		{
			if (_lblTestAuction_Label == null)
			{
				var testAuction_LabelStringValueWrapper = new StringValueWrapper("Test Auction");
				var lblTestAuction_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblTestAuction_Label");
				lblTestAuction_Label.Controller = this;
				lblTestAuction_Label.Id = "lblTestAuction_Label";
				lblTestAuction_Label.ParentElement = _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1;
				lblTestAuction_Label.HelpText = testAuction_LabelStringValueWrapper;
				lblTestAuction_Label.Title = testAuction_LabelStringValueWrapper;
				lblTestAuction_Label.Text = testAuction_LabelStringValueWrapper;
				_lblTestAuction_Label = lblTestAuction_Label;
				// As with the other label, a format-wrapper text has its values serialized into
				// data-sentencevalues with empty placeholders, and a missing value becomes an
				// empty string.
				if (_lblTestAuction_Label.Text is StringFormatValueWrapper)
				{
					var sentenceData = new List<object>();
					var sentenceValue = _lblTestAuction_Label.Text as StringFormatValueWrapper;
					foreach (var item in sentenceValue.Values)
					{
						sentenceData.Add(new { PlaceHolder = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_lblTestAuction_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
				}
				// Registers the label under its key only after its text and attributes are set.
				AddViewElementInstance("TestAuction_Label", _lblTestAuction_Label);
			}
		}
#endregion Generated
	}
}
