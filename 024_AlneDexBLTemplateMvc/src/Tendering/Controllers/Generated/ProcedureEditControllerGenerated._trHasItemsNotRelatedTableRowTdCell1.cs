/*
 * Lazily builds part of the view element tree for the procedure edit form: a three-cell table row
 * (label, Yes/No radio group, validation cell) asking whether the request includes goods and
 * services not related to a decree article, plus a neighbouring validation cell and the fieldset
 * and table that open another section. Each Initialize method builds its element only while its
 * field is still null, sets the controller and parent element, builds and adds any children, and
 * registers the element by key through AddViewElementInstance. Parents are read from fields when a
 * child is built, so a parent's initializer should run before its children's; the row's
 * initializer keeps that order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{ 
		/// <summary>
		/// A null field means the element has not been built yet, which is what makes each
		/// initializer run its body only once.
		/// </summary>
		protected MVCViewTableCell _trHasItemsNotRelatedTableRowTdCell1;
		protected MVCViewLabel _lblHasItemsNotRelatedTableRowLabel;
		protected MVCViewTableCell _trHasItemsNotRelatedTableRowTdCell2;
		protected MVCViewRadioButtonGroup _rdbgHasItemsNotRelatedTableRowRadioButton;
		protected MVCViewTableCell _trHasItemsNotRelatedTableRowTdCell3;
		
		/// <summary>
		/// Builds the empty validation cell of the minimal-purchase row; its parent field should
		/// already be set, because a null field here leaves the cell without a parent.
		/// </summary>
		public virtual void InitializeComplyWithMinimalPurchaseTableRowCell3Element()
		{
			if (this._trComplyWithMinimalPurchaseTableRowTdCell3 == null)
			{
				this._trComplyWithMinimalPurchaseTableRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplyWithMinimalPurchaseTableRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trComplyWithMinimalPurchaseTableRow,
				};
				this.AddViewElementInstance("ComplyWithMinimalPurchaseTableRowCell3", this._trComplyWithMinimalPurchaseTableRowTdCell3);
			}
		}
		
		/// <summary>
		/// The visibility rule is wrapped in a delegate rather than computed here. The row shows
		/// only when the minimal-purchase node has a value and its inner value is true, so a "No"
		/// or unanswered choice hides it.
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedTableRowElement()
		{
			if (this._trHasItemsNotRelatedTableRow == null)
			{
				this._trHasItemsNotRelatedTableRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trHasItemsNotRelatedTableRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && this.Model.CurrentRequest.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value),
					ParentElement = this._fdsDecree248TblDecree248Table,
				};
				// The collection must exist before the Add calls. Cell 1 is built before cell 2
				// because it creates the label that the radio group later links to as its
				// AssociatedLabel.
				this._trHasItemsNotRelatedTableRow.Cells = new MVCViewTableCellCollection();
				this.InitializeHasItemsNotRelatedTableRowCell1Element();
				this._trHasItemsNotRelatedTableRow.Cells.Add(this._trHasItemsNotRelatedTableRowTdCell1);
				this.InitializeHasItemsNotRelatedTableRowCell2Element();
				this._trHasItemsNotRelatedTableRow.Cells.Add(this._trHasItemsNotRelatedTableRowTdCell2);
				this.InitializeHasItemsNotRelatedTableRowCell3Element();
				this._trHasItemsNotRelatedTableRow.Cells.Add(this._trHasItemsNotRelatedTableRowTdCell3);
				this.AddViewElementInstance("HasItemsNotRelatedTableRow", this._trHasItemsNotRelatedTableRow);
			}
		}
		
		public virtual void InitializeHasItemsNotRelatedTableRowCell1Element()
		{
			if (this._trHasItemsNotRelatedTableRowTdCell1 == null)
			{
				this._trHasItemsNotRelatedTableRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trHasItemsNotRelatedTableRow_tdCell1",
					CssClass = "Label",
					ParentElement = this._trHasItemsNotRelatedTableRow,
				};
				// The child collection is created before the label initializer runs, and the label
				// is built after this cell so that its ParentElement can point to the cell.
				this._trHasItemsNotRelatedTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHasItemsNotRelatedTableRowLabelElement();
				this._trHasItemsNotRelatedTableRowTdCell1.ChildElements.Add(this._lblHasItemsNotRelatedTableRowLabel);
				this.AddViewElementInstance("HasItemsNotRelatedTableRowCell1", this._trHasItemsNotRelatedTableRowTdCell1);
			}
		}
		
		public virtual void InitializeHasItemsNotRelatedTableRowLabelElement()
		{
			// The text wrapper is created on every call, even when the label already exists. When
			// the label is built, the same instance serves as its help text, title and text.
			var _hasItemsNotRelatedTableRowLabelText = (new StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?" as string));
			if (this._lblHasItemsNotRelatedTableRowLabel == null)
			{
				this._lblHasItemsNotRelatedTableRowLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblHasItemsNotRelatedTableRowLabel")
				{
					Controller = this,
					Id = "lblHasItemsNotRelatedTableRowLabel",
					ParentElement = this._trHasItemsNotRelatedTableRowTdCell1,
					HelpText = _hasItemsNotRelatedTableRowLabelText,
					Title = _hasItemsNotRelatedTableRowLabelText,
					Text = _hasItemsNotRelatedTableRowLabelText,
					AssociatedElementId = "rdbgHasItemsNotRelatedTableRowRadioButton",
				};
				// This branch runs only when the label text is a format wrapper. Its values are
				// then serialized into a data-sentencevalues HTML attribute.
				if (this._lblHasItemsNotRelatedTableRowLabel.Text as StringFormatValueWrapper is StringFormatValueWrapper _hasItemsNotRelatedTableRowLabelTextStringFormat)
				{
					var _hasItemsNotRelatedTableRowLabelTextValues = new List<object>();
					foreach (var _hasItemsNotRelatedTableRowLabelTextValue in _hasItemsNotRelatedTableRowLabelTextStringFormat.Values)
					{
						// Each value becomes a pair with an empty key name. A value without
						// content becomes an empty string, so values [a, missing] serialize as
						// [{KeyName:"",KeyValue:a},{KeyName:"",KeyValue:""}].
						_hasItemsNotRelatedTableRowLabelTextValues.Add(new { KeyName = string.Empty, KeyValue = _hasItemsNotRelatedTableRowLabelTextValue.HasValue ? _hasItemsNotRelatedTableRowLabelTextValue.Value : string.Empty });
					}

					this._lblHasItemsNotRelatedTableRowLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_hasItemsNotRelatedTableRowLabelTextValues);
				}

				this.AddViewElementInstance("HasItemsNotRelatedTableRowLabel", this._lblHasItemsNotRelatedTableRowLabel);
			}
		}
		
		public virtual void InitializeHasItemsNotRelatedTableRowCell2Element()
		{
			if (this._trHasItemsNotRelatedTableRowTdCell2 == null)
			{
				this._trHasItemsNotRelatedTableRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trHasItemsNotRelatedTableRow_tdCell2",
					CssClass = "Field",
					ParentElement = this._trHasItemsNotRelatedTableRow,
				};
				this._trHasItemsNotRelatedTableRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHasItemsNotRelatedTableRowRadioButtonElement();
				this._trHasItemsNotRelatedTableRowTdCell2.ChildElements.Add(this._rdbgHasItemsNotRelatedTableRowRadioButton);
				this.AddViewElementInstance("HasItemsNotRelatedTableRowCell2", this._trHasItemsNotRelatedTableRowTdCell2);
			}
		}
		
		public virtual void InitializeHasItemsNotRelatedTableRowRadioButtonElement()
		{
			// An empty wrapper that gives the radio group an empty help text and title.
			var _hasItemsNotRelatedTableRowRadioButtonText = (new StringValueWrapper("" as string));
			if (this._rdbgHasItemsNotRelatedTableRowRadioButton == null)
			{
				// The Name matches the Id and the label's AssociatedElementId. ValueNode is a
				// lambda, so the bound model node is looked up when it is called, not when the
				// group is built.
				this._rdbgHasItemsNotRelatedTableRowRadioButton = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgHasItemsNotRelatedTableRowRadioButtonFalseText")
				{
					Controller = this,
					Id = "rdbgHasItemsNotRelatedTableRowRadioButton",
					Name = "rdbgHasItemsNotRelatedTableRowRadioButton",
					ValueNode = () => base.Model.CurrentRequest.Value.HasItemsNotRelatedToTheArticle,
					ParentElement = this._trHasItemsNotRelatedTableRowTdCell2,
					HelpText = _hasItemsNotRelatedTableRowRadioButtonText,
					Title = _hasItemsNotRelatedTableRowRadioButtonText,
				};

				// This takes whatever the label field holds now, so the label initializer must run
				// first or the group gets no label.
				this._rdbgHasItemsNotRelatedTableRowRadioButton.AssociatedLabel = this._lblHasItemsNotRelatedTableRowLabel;
				// Unlike ValueNode, the node passed here is read once, at construction. The
				// creator gets the "Yes" and "No" texts and the sentence codes for the true and
				// false items.
				this._rdbgHasItemsNotRelatedTableRowRadioButton.ItemCreator =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgHasItemsNotRelatedTableRowRadioButton, base.Model.CurrentRequest.Value.HasItemsNotRelatedToTheArticle, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgHasItemsNotRelatedTableRowRadioButtonTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgHasItemsNotRelatedTableRowRadioButtonFalseText");
				// The node gets an identifier only when a request exists, the node is present and
				// the node is enabled. The identifier carries the radio group's name, the question
				// text and the label's sentence code.
				if (base.Model.CurrentRequest.HasValue)
				{
					if (base.Model.CurrentRequest.Value.HasItemsNotRelatedToTheArticle != null)
					{
						if (base.Model.CurrentRequest.Value.HasItemsNotRelatedToTheArticle.IsEnabled)
						{
							var nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.HasItemsNotRelatedToTheArticle);
							nodeId.Name = "rdbgHasItemsNotRelatedTableRowRadioButton";
							nodeId.Label = new StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
							nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblHasItemsNotRelatedTableRowLabel");
							base.Model.CurrentRequest.Value.HasItemsNotRelatedToTheArticle.NodeId = nodeId;
						}
					}
				}

				this.AddViewElementInstance("HasItemsNotRelatedTableRowRadioButton", this._rdbgHasItemsNotRelatedTableRowRadioButton);
			}
		}
		
		/// <summary>
		/// Builds the validation cell of the row. It has no children and its parent is the row
		/// field.
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedTableRowCell3Element()
		{
			if (this._trHasItemsNotRelatedTableRowTdCell3 == null)
			{
				this._trHasItemsNotRelatedTableRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trHasItemsNotRelatedTableRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trHasItemsNotRelatedTableRow,
				};
				this.AddViewElementInstance("HasItemsNotRelatedTableRowCell3", this._trHasItemsNotRelatedTableRowTdCell3);
			}
		}
		
		/// <summary>
		/// The fieldset is built from its own legend text and sentence code, then given a single
		/// table child.
		/// </summary>
		public virtual void InitializeSentenceT302Element()
		{
			var _sentenceT302FDSText = (new StringValueWrapper("Sentencia T-302 de 2017" as string));
			if (this._fdsSentenceT302 == null)
			{
				this._fdsSentenceT302 = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsSentenceT302")
				{
					Controller = this,
					Id = "fdsSentenceT302",
					IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentRequest.Value.ProcessAssociatedWithSentenceT302.IsVisible && (((base.Model.CurrentRequest.Value.ProcessAssociatedWithSentenceT302 != null) && base.Model.CurrentRequest.Value.ProcessAssociatedWithSentenceT302.HasValue) || !this.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest))),
					ParentElement = this._divRequestSettingsWrapper,
					SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsSentenceT302",
				};
				// The legend is set after construction from the same text wrapper that was created
				// at the top of the method.
				this._fdsSentenceT302.Legend = _sentenceT302FDSText;
				this._fdsSentenceT302.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table is built after the fieldset field is set, so that its ParentElement
				// points to the fieldset.
				this.InitializeSentenceT302SentenceT302TableElement();
				this._fdsSentenceT302.ChildElements.Add(this._fdsSentenceT302TblSentenceT302Table);
				this.AddViewElementInstance("SentenceT302", this._fdsSentenceT302);
			}
		}
		
		/// <summary>
		/// Builds the form table for the section. Its only child is the row whose initializer is
		/// called before that row is added.
		/// </summary>
		public virtual void InitializeSentenceT302SentenceT302TableElement()
		{
			if (this._fdsSentenceT302TblSentenceT302Table == null)
			{
				this._fdsSentenceT302TblSentenceT302Table = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsSentenceT302_tblSentenceT302Table",
					CssClass = "Form",
					ParentElement = this._fdsSentenceT302,
				};
				this._fdsSentenceT302TblSentenceT302Table.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProcessAssociatedWithSentenceT302TableRowElement();
				this._fdsSentenceT302TblSentenceT302Table.ChildElements.Add(this._trProcessAssociatedWithSentenceT302TableRow);
				this.AddViewElementInstance("SentenceT302SentenceT302Table", this._fdsSentenceT302TblSentenceT302Table);
			}
		}
		
	}
}
