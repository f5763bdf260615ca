/*
 * Builds, on demand, part of the view element tree for an event subscription detail screen: the
 * three cells of the first row of an SMS message table, and a hidden home alert block made of a
 * fieldset, a table, one row and three cells. Each Initialize method creates its element only
 * while the backing field is null. It then sets Controller, Id and ParentElement, calls each
 * child's initializer and adds the child's field to its own collection, so one call on a container
 * builds its whole subtree. Both message text areas are bound to the same MessageBody node of
 * Model.CurrentEventSub and may each tag that node with a node identifier.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.Caf.Ioc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Portal;
using Fenlalio.CommonLibrary.Common.Portal.ExecutionContext;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeNodeDescriptors;
using Fenlalio.CommonLibrary.MvcLib.ValueSerializer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.Belretro.Common.Collections;

using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// EventSubscriptionDetailController class.
	/// Is used for rendering and storing objects from EventSubscriptionDetail ViewModel
	/// </summary>
	public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
	{
		#region Construct Element Methods

		/// <summary>
		/// Builds the label cell of the SMS table's first row and puts the message label inside it.
		/// ParentElement is copied from the row field at this moment, so calling this before that
		/// field is assigned leaves the cell without a parent link.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow1Cell1Element()
		{
			// The null check makes repeated calls do nothing, so the label is never added to
			// ChildElements twice.
			if (_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1 == null)
			{
				// The cell field is assigned before the child's initializer runs, so the label's
				// ParentElement, which is read from this field, points at this cell rather than
				// null.
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1 = new MVCViewTableCell(null);
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1.Controller = this; 				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1.Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow1_tdCell1"; 				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1.CssClass = "Label"; 				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1.ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1; 			this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														this.InitializeMessageGenElement();
																						// The label's initializer has just run, so
																						// _lblMessageGen is non-null when it is added here.
																						this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1.ChildElements.Add(_lblMessageGen);
			}
		}
		/// <summary>
		/// Creates the fixed "Message" label. One wrapper instance serves as HelpText, Title and
		/// Text, so all three show the same string.
		/// </summary>
		public virtual void InitializeMessageGenElement()
		{
			if (_lblMessageGen == null)
			{
				var message = new StringValueWrapper("Message");
				this._lblMessageGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.lblMessageGen");
				this._lblMessageGen.Controller = this; 				this._lblMessageGen.Id = "lblMessageGen"; 				this._lblMessageGen.ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1; 			this._lblMessageGen.HelpText = message; 				this._lblMessageGen.Title = message; 				this._lblMessageGen.Text = message; 		
		
				// Runs only when Text is a format wrapper. Each format value becomes an object
				// with an empty Name, and a value without HasValue becomes an empty string. For
				// example, the values "5" and a missing one are serialized into
				// data-sentencevalues as two entries, the second with an empty Value.
				if (_lblMessageGen.Text is StringFormatValueWrapper) 				{ 					var stringValues = new List<object>(); 					var values = (_lblMessageGen.Text as StringFormatValueWrapper); 					foreach (var item in values.Values) 					{ 						stringValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty }); 					} 					this._lblMessageGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues); 				} 			}
		}

		/// <summary>
		/// Field cell of the SMS row, built with the same create-once pattern; its only child is
		/// the first message body text area.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow1Cell2Element()
		{
			if (_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2 == null)
			{
				// Assigned before the child initializer so the text area's ParentElement picks up
				// this cell.
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2 = new MVCViewTableCell(null);
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2.Controller = this; 				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2.Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow1_tdCell2"; 				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2.CssClass = "Field"; 				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2.ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1; 			this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														this.InitializeMessageBody1P3GenElement();
																						this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2.ChildElements.Add(_txaMessageBody1P3Gen);
			}
		}
		/// <summary>
		/// Creates a disabled text area for the subscription's message body. ValueNode is a lambda,
		/// so it reads Model.CurrentEventSub each time it is invoked. Value, in contrast, is taken
		/// once here from the model as it stands during construction.
		/// </summary>
		public virtual void InitializeMessageBody1P3GenElement()
		{
			if (_txaMessageBody1P3Gen == null)
			{
				// A single empty wrapper is shared by HelpText and Title.
				var emptyString = new StringValueWrapper("");
				var txaMessageBody1P3Gen = new MVCViewTextArea("CommonBusiness.Events.EventSubscriptionDetail.txaMessageBody1P3Gen");
				txaMessageBody1P3Gen.Controller = this;
				txaMessageBody1P3Gen.Id = "txaMessageBody1P3Gen";
				txaMessageBody1P3Gen.Name = "txaMessageBody1P3Gen";
				txaMessageBody1P3Gen.ValueNode = () => { return Model.CurrentEventSub.Value.MessageBody; };
				txaMessageBody1P3Gen.CssClass = "TinyMCEFenlalioTextArea";
				// The width is a percentage, so the text area takes the full width of its cell.
				txaMessageBody1P3Gen.Width = new System.Web.UI.WebControls.Unit("100%");
				txaMessageBody1P3Gen.IsEnabled = false;
				txaMessageBody1P3Gen.ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2; 			
					txaMessageBody1P3Gen.HelpText = emptyString; 				txaMessageBody1P3Gen.Title = emptyString; 					txaMessageBody1P3Gen.Value = Model.CurrentEventSub.Value.MessageBody;
				// The text area is configured in a local variable and stored in the field only
				// after every property is set.
				this._txaMessageBody1P3Gen = txaMessageBody1P3Gen;

				// The node identifier is attached only when a subscription is present and its
				// MessageBody exists and is enabled; otherwise the node's NodeId is left as it
				// was.
				if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.MessageBody != null && Model.CurrentEventSub.Value.MessageBody.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.MessageBody);
					nodeIdentifier.Name = "txaMessageBody1P3Gen";
					// The identifier, named after this text area, is stored on the shared
					// MessageBody node. InitializeMessageBody2P3GenElement writes the same
					// property with its own name, so when both run, the name from the later call
					// is the one that remains.
					Model.CurrentEventSub.Value.MessageBody.NodeId = nodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Validation cell of the SMS row. It is given a CssClass and a parent but no ChildElements
		/// collection.
		/// </summary>
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow1Cell3Element()
		{
			if (_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3 == null)
			{
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3 = new MVCViewTableCell(null);
				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3.Controller = this; 				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3.Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow1_tdCell3"; 				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3.CssClass = "Validation"; 				this._fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3.ParentElement = this._fdsMessageSMSP2GenTblSendMessageTableTrRow1; 		}
		}

		/// <summary>
		/// Builds the home alert container inside a cell of the main form, then its fieldset
		/// subtree.
		/// </summary>
		public virtual void InitializeTypeSendHomeAlertDIVElement()
		{
			if (_divTypeSendHomeAlertDIV == null)
			{
				this._divTypeSendHomeAlertDIV = new MVCViewDiv(null);
				// IsVisible is a delegate that always returns false, so this block always reports
				// itself as not visible. Its children are still built and bound to the model.
				this._divTypeSendHomeAlertDIV.Controller = this; 				this._divTypeSendHomeAlertDIV.Id = "divTypeSendHomeAlertDIV"; 				this._divTypeSendHomeAlertDIV.IsVisible = new DelegateValueWrapper<bool?>(() => { return false; }); 				this._divTypeSendHomeAlertDIV.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1; 			this._divTypeSendHomeAlertDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														// The div field is already assigned, so the
														// fieldset's ParentElement resolves to this div.
														this.InitializeMessageHomeAlertP2GenElement();
																						this._divTypeSendHomeAlertDIV.ChildElements.Add(_fdsMessageHomeAlertP2Gen);
			}
		}
		/// <summary>
		/// Fieldset titled "Home Alert". One wrapper supplies HelpText, Title and Legend, while
		/// SentenceCode is set to a separate string ending in ScreenElementHelpText.
		/// </summary>
		public virtual void InitializeMessageHomeAlertP2GenElement()
		{
			if (_fdsMessageHomeAlertP2Gen == null)
			{
				var message = new StringValueWrapper("Home Alert");
				this._fdsMessageHomeAlertP2Gen = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionDetail.fdsMessageHomeAlertP2Gen");
				this._fdsMessageHomeAlertP2Gen.Controller = this; 				this._fdsMessageHomeAlertP2Gen.Id = "fdsMessageHomeAlertP2Gen"; 				this._fdsMessageHomeAlertP2Gen.ParentElement = this._divTypeSendHomeAlertDIV; 			this._fdsMessageHomeAlertP2Gen.HelpText = message; 				this._fdsMessageHomeAlertP2Gen.Title = message; 				this._fdsMessageHomeAlertP2Gen.Legend = message; 				this._fdsMessageHomeAlertP2Gen.SentenceCode = "CommonBusiness.Events.EventSubscriptionDetail.fdsMessageHomeAlertP2Gen.ScreenElementHelpText"; 		
				this._fdsMessageHomeAlertP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														// Builds the inner table before adding it, so the
														// table field is non-null when added.
														this.InitializeMessageHomeAlertP2GenSendMessageTableElement();
																						this._fdsMessageHomeAlertP2Gen.ChildElements.Add(_fdsMessageHomeAlertP2GenTblSendMessageTable);
			}
		}
		/// <summary>
		/// Table with CssClass "Form" whose only child is the first row.
		/// </summary>
		public virtual void InitializeMessageHomeAlertP2GenSendMessageTableElement()
		{
			if (_fdsMessageHomeAlertP2GenTblSendMessageTable == null)
			{
				this._fdsMessageHomeAlertP2GenTblSendMessageTable = new MVCViewTable(null);
				this._fdsMessageHomeAlertP2GenTblSendMessageTable.Controller = this; 				this._fdsMessageHomeAlertP2GenTblSendMessageTable.Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable"; 				this._fdsMessageHomeAlertP2GenTblSendMessageTable.CssClass = "Form"; 				this._fdsMessageHomeAlertP2GenTblSendMessageTable.ParentElement = this._fdsMessageHomeAlertP2Gen; 			this._fdsMessageHomeAlertP2GenTblSendMessageTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														this.InitializeMessageHomeAlertP2GenSendMessageTableRow1Element();
																						this._fdsMessageHomeAlertP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1);
			}
		}
		/// <summary>
		/// Unlike the other containers, the row keeps its children in a Cells collection instead of
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow1Element()
		{
			if (_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1 == null)
			{
				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1 = new MVCViewTableRow(null);
				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Controller = this; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow1"; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTable; 			this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Cells = new MVCViewTableCellCollection();
																					// Cells are added in the order label, field,
																					// validation, which matches the CssClass of each
																					// cell. Each initializer runs just before its Add so
																					// the cell field is non-null when it is added.
																					this.InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell1Element();
																																		this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Cells.Add(this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1);
																					this.InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell2Element();
																																		this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Cells.Add(this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2);
																					this.InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell3Element();
																																		this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Cells.Add(this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3);
			}
		}

		/// <summary>
		/// Label cell of the home alert row. Unlike the SMS row's label cell, it has no child and
		/// no ChildElements collection.
		/// </summary>
		public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell1Element()
		{
			if (_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1 == null)
			{
				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1 = new MVCViewTableCell(null);
				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1.Controller = this; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1.Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow1_tdCell1"; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1.CssClass = "Label"; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1.ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1; 		}
		}

		/// <summary>
		/// Field cell of the home alert row; its only child is the second message body text area.
		/// </summary>
		public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell2Element()
		{
			if (_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2 == null)
			{
				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2 = new MVCViewTableCell(null);
				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2.Controller = this; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2.Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow1_tdCell2"; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2.CssClass = "Field"; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2.ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1; 			this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														this.InitializeMessageBody2P3GenElement();
																						this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2.ChildElements.Add(_txaMessageBody2P3Gen);
			}
		}
		/// <summary>
		/// Mirrors InitializeMessageBody1P3GenElement with its own Id, Name and parent cell. Both
		/// text areas take ValueNode and Value from the same MessageBody, so the SMS and home alert
		/// areas show the same text.
		/// </summary>
		public virtual void InitializeMessageBody2P3GenElement()
		{
			if (_txaMessageBody2P3Gen == null)
			{
				var emptyString = new StringValueWrapper("");
				var txaMessageBody2P3Gen = new MVCViewTextArea("CommonBusiness.Events.EventSubscriptionDetail.txaMessageBody2P3Gen");
				txaMessageBody2P3Gen.Controller = this;
				txaMessageBody2P3Gen.Id = "txaMessageBody2P3Gen";
				txaMessageBody2P3Gen.Name = "txaMessageBody2P3Gen";
				txaMessageBody2P3Gen.ValueNode = () => { return Model.CurrentEventSub.Value.MessageBody; };
				txaMessageBody2P3Gen.CssClass = "TinyMCEFenlalioTextArea";
				txaMessageBody2P3Gen.Width = new System.Web.UI.WebControls.Unit("100%");
				txaMessageBody2P3Gen.IsEnabled = false;
				txaMessageBody2P3Gen.ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2; 			
					txaMessageBody2P3Gen.HelpText = emptyString; 				txaMessageBody2P3Gen.Title = emptyString; 					txaMessageBody2P3Gen.Value = Model.CurrentEventSub.Value.MessageBody;
				this._txaMessageBody2P3Gen = txaMessageBody2P3Gen;

				// Same three-part condition as for the first text area: subscription present,
				// MessageBody non-null, and MessageBody enabled.
				if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.MessageBody != null && Model.CurrentEventSub.Value.MessageBody.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.MessageBody);
					nodeIdentifier.Name = "txaMessageBody2P3Gen";
					// Overwrites any identifier set by the first text area, because both write
					// NodeId on the same node.
					Model.CurrentEventSub.Value.MessageBody.NodeId = nodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Validation cell of the home alert row. It is set up with CssClass and parent only, and
		/// gets no children.
		/// </summary>
		public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell3Element()
		{
			if (_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3 == null)
			{
				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3 = new MVCViewTableCell(null);
				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3.Controller = this; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3.Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow1_tdCell3"; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3.CssClass = "Validation"; 				this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3.ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1; 		}
		}

		#endregion

	}
}
