/*
 * Lazily builds one branch of the edit screen's view element tree: a two-row form table under the
 * _fdsMessageSMSP2Gen element. Each Initialize method creates its element only while its field is
 * null, then sets Controller, Id, CssClass and ParentElement, calls its children's initializers
 * and adds them in order. Row 1 holds a "Message" label, a text area bound to the current event
 * subscription's MessageBody, and a validation cell. Row 2 holds a label cell and a field cell
 * that nests another table, whose first cell carries a grid. The controller's element fields are
 * the shared state: a child reads its parent's field as ParentElement, so each parent is stored
 * before its children are built.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using AlneDex.CommonBusiness.Mvc.Events.Views;
	using AlneDex.CommonBusiness.Services.Client;
	using AlneDex.CommonBusiness.Services.Contracts;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.SystemCore;
	using Fenlalio.CommonLibrary.Utils;
	
	public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{

#region Element Initialization ('MessageSMSP2GenSendMessageTable') 

		/// <summary>
		/// Entry point for this branch. The field is assigned before the row initializers run
		/// because each row reads it as its ParentElement; a second call finds the field set and
		/// does nothing, so rows are never added twice.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableElement()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTable == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTable = new MVCViewTable()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable", 
					CssClass = "Form", 
					ParentElement = this._fdsMessageSMSP2Gen
				};
				// The collection must exist before the Add calls below. Rows are appended in call
				// order, row 1 then row 2.
				this._fdsMessageSMSP2GenTblSendMessageTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMessageSMSP2GenSendMessageTableRow1Element();
				this._fdsMessageSMSP2GenTblSendMessageTable.ChildElements.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow1);
				this.InitializeMessageSMSP2GenSendMessageTableRow2Element();
				this._fdsMessageSMSP2GenTblSendMessageTable.ChildElements.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow2);
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow1') 

		/// <summary>
		/// Row cells go into a Cells collection rather than ChildElements. They are built and added
		/// as label, field, validation, so the label exists before the text area that links to it.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow1Element()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow1 == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow1", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTable
				};
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMessageSMSP2GenSendMessageTableRow1Cell1Element();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1.Cells.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1);
				this.InitializeMessageSMSP2GenSendMessageTableRow1Cell2Element();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1.Cells.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2);
				this.InitializeMessageSMSP2GenSendMessageTableRow1Cell3Element();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1.Cells.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3);
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow1Cell1') 

		/// <summary>
		/// Label cell. It holds only the "Message" label, built by InitializeMessageGenElement.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow1Cell1Element()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1 == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow1_tdCell1", 
					CssClass = "Label", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1
				};
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMessageGenElement();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1.ChildElements.Add(this._lblMessageGen);
			}
		}

#endregion
#region Element Initialization ('MessageGen') 

		/// <summary>
		/// One StringValueWrapper instance is used for HelpText, Title and Text.
		/// AssociatedElementId "txaMessageBody1Gen" matches the Id given to the text area in
		/// InitializeMessageBody1GenElement, which ties the label to that field.
		/// </summary>
		public virtual void InitializeMessageGenElement()
		{
			if (this._lblMessageGen == null)
			{
				StringValueWrapper sentenceTextLblMessageGen = new StringValueWrapper("Message");
				this._lblMessageGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblMessageGen")
				{
					Controller = this, 
					Id = "lblMessageGen", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1, 
					HelpText = sentenceTextLblMessageGen, 
					Title = sentenceTextLblMessageGen, 
					Text = sentenceTextLblMessageGen, 
					AssociatedElementId = "txaMessageBody1Gen"
				};
				// Runs only when Text holds a StringFormatValueWrapper. In that case the label
				// gets a data-sentencevalues attribute listing the format values.
				if (this._lblMessageGen.Text is StringFormatValueWrapper)
				{
					List<object> __listSentence;
					__listSentence = new List<object>();
					StringFormatValueWrapper __sentence = (this._lblMessageGen.Text as StringFormatValueWrapper);
					// Each format value becomes an entry with an empty Name and its Value, or ""
					// when it has none. For example, the values "A" and an empty wrapper give two
					// entries with Values "A" and "". JsonHelper.SerializeToHtmlAttribute then
					// turns that list into the attribute.
					foreach (IValueWrapper<string> _sentenceValue in __sentence.Values)
					{
						__listSentence.Add(new
						{
							Name = "",
							Value = ((_sentenceValue.HasValue? _sentenceValue.Value: ""))
						}
);
					}
					this._lblMessageGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(__listSentence);
				}
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow1Cell2') 

		/// <summary>
		/// Field cell. It holds the message text area.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow1Cell2Element()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2 == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow1_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1
				};
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMessageBody1GenElement();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2.ChildElements.Add(this._txaMessageBody1Gen);
			}
		}

#endregion
#region Element Initialization ('MessageBody1Gen') 

		/// <summary>
		/// ValueNode is a lambda, so it re-reads MessageBody from the model each time it is called.
		/// Value copies the reference held at build time. Both dereference CurrentEventSub.Value,
		/// so the model is expected to hold a subscription when this runs. The element is built in
		/// a local and only then stored in the field.
		/// </summary>
		public virtual void InitializeMessageBody1GenElement()
		{
			if (this._txaMessageBody1Gen == null)
			{
				StringValueWrapper __defaultText = new StringValueWrapper("");
				MVCViewTextArea _txaMessageBody1GenNew = new MVCViewTextArea("CommonBusiness.Events.EventSubscriptionEdit.txaMessageBody1Gen")
				{
					Controller = this, 
					Id = "txaMessageBody1Gen", 
					Name = "txaMessageBody1Gen", 
					ValueNode = (() =>
					{
						return this.Model.CurrentEventSub.Value.MessageBody;
					}
),
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2, 
					HelpText = __defaultText, 
					Title = __defaultText, 
					Value = this.Model.CurrentEventSub.Value.MessageBody
				};
				this._txaMessageBody1Gen = _txaMessageBody1GenNew;
				// Takes _lblMessageGen as it stands. Row 1 builds cell 1, and with it the label,
				// before cell 2, so the label is set on that path; calling this initializer on its
				// own first would leave AssociatedLabel null.
				this._txaMessageBody1Gen.AssociatedLabel = this._lblMessageGen;
				// A node identifier is attached only when there is a subscription, its MessageBody
				// is non-null and MessageBody.IsEnabled is true. Otherwise the model node is left
				// untouched.
				if ((this.Model.CurrentEventSub.HasValue && (!object.ReferenceEquals(this.Model.CurrentEventSub.Value.MessageBody, null) && this.Model.CurrentEventSub.Value.MessageBody.IsEnabled)))
				{
					// The identifier reuses the text area's name, the label's text and the label's
					// sentence code. This lets the model node MessageBody be matched back to this
					// field and its label.
					MVCViewElementNodeIdentifier __nodeIdentifierMessageBody1Gen = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.MessageBody);
					__nodeIdentifierMessageBody1Gen.Name = "txaMessageBody1Gen";
					__nodeIdentifierMessageBody1Gen.Label = new StringValueWrapper("Message");
					__nodeIdentifierMessageBody1Gen.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblMessageGen");
					this.Model.CurrentEventSub.Value.MessageBody.NodeId = __nodeIdentifierMessageBody1Gen;
				}
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow1Cell3') 

		/// <summary>
		/// Validation cell. It gets no ChildElements collection and no children here.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow1Cell3Element()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3 == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow1_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1
				};
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow2') 

		/// <summary>
		/// Second row of the outer table. It is built the same way as row 1, with three cells
		/// appended in order.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow2Element()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow2 == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow2", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTable
				};
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeMessageSMSP2GenSendMessageTableRow2Cell1Element();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2.Cells.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell1);
				this.InitializeMessageSMSP2GenSendMessageTableRow2Cell2Element();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2.Cells.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2);
				this.InitializeMessageSMSP2GenSendMessageTableRow2Cell3Element();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2.Cells.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell3);
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow2Cell1') 

		/// <summary>
		/// Label cell for row 2. It has no children, so no ChildElements collection is created.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow2Cell1Element()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell1 == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow2_tdCell1", 
					CssClass = "Label", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow2
				};
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow2Cell2') 

		/// <summary>
		/// Field cell for row 2. Its only child is a nested table rather than an input.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow2Cell2Element()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2 == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow2_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow2
				};
				// The collection is created before the nested table is added. The nested table
				// reads this cell's field as its ParentElement.
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableElement();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2.ChildElements.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTable);
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow2Cell2Table') 

		/// <summary>
		/// Nested table inside row 2's field cell. It uses the same "Form" CSS class as the outer
		/// table and holds a single row.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableElement()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTable == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTable = new MVCViewTable()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow2_tdCell2_tblTable", 
					CssClass = "Form", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2
				};
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableRowElement();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTable.ChildElements.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow);
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow2Cell2TableRow') 

		/// <summary>
		/// The single row of the nested table. Its three cells are appended in call order; only the
		/// first cell is built in this document.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableRowElement()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow2_tdCell2_tblTable_trRow", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTable
				};
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableRowCell1Element();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow.Cells.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1);
				this.InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableRowCell2Element();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow.Cells.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell2);
				this.InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableRowCell3Element();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow.Cells.Add(this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell3);
			}
		}

#endregion
#region Element Initialization ('MessageSMSP2GenSendMessageTableRow2Cell2TableRowCell1') 

		/// <summary>
		/// First cell of the nested row. It gets an inline style and holds the grid.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableRowCell1Element()
		{
			if (this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1 == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow2_tdCell2_tblTable_trRow_tdCell1", 
					ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow
				};
				// The style goes in through AddAttributes, keyed and valued with
				// StringValueWrapper rather than plain strings. It top-aligns the grid within the
				// cell.
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("vertical-align: top");
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid field is filled by InitializeListVarNamesGridP2GenElement before being
				// added. If that initializer left it null, the null would be added as a child.
				this.InitializeListVarNamesGridP2GenElement();
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1.ChildElements.Add(this._grdListVarNamesGridP2Gen);
			}
		}

#endregion
	}
}
