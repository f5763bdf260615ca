/*
 * Lazily builds part of the contract notice view's element tree: the delivery-conditions span in
 * row 7's second cell, row 7's third cell, and all of row 8 with its label cell, value cell and
 * validation cell. Each Initialize method creates its element only while its field is null, so
 * repeated calls reuse the first instance. A child copies its parent's field into ParentElement
 * when it is constructed, so the parent must already exist. The row 8 initializer creates its cell
 * collection, then calls each cell initializer in turn and adds the result. The value spans take
 * their text from Model.CurrentNotice, add JSON sentence values when the text is a format wrapper,
 * and stamp a node identifier on enabled model nodes.
 */
#pragma warning disable 0169 // field is never used
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Controllers;
	using Models;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.TreeModel;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Data;
	
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
	{
		/// <summary>
		/// A null field means the element has not been built yet; each Initialize method below
		/// tests its own field before constructing.
		/// </summary>
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2;
		protected MVCViewSpan _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2SpnDeliveryConditions;
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell3;
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell1;
		protected MVCViewLabel _lblDeliveryOptionsGen;
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2;
		protected MVCViewSpan _fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2SpnDeliveryConditions;
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell3;
		
		public virtual void InitializeObjectOfTheContractP2GenDetailRow7Cell2DeliveryConditionsElement()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2SpnDeliveryConditions == null)
			{
				// ParentElement copies the cell field as it stands now, so if the row 7 second
				// cell has not been built it stays null. ValueNode is a lambda and reads the
				// notice each time it is invoked, while Text below is captured once.
				_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2SpnDeliveryConditions = 
					new MVCViewSpan()
					{
						Controller = this,
						Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow7_tdCell2_spnDeliveryConditions",
						ValueNode = () => Model.CurrentNotice.Value.DeliveryConditions,
						ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2,
					};
				// Text is set only when both the notice and its DeliveryConditions have values;
				// otherwise it is null and the span renders with no text.
				_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2SpnDeliveryConditions.Text = (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.DeliveryConditions.HasValue ? Model.CurrentNotice.Value.DeliveryConditions : null);
				// For a format wrapper, each wrapped value becomes an entry with an empty Url. For
				// example, values "a" and one without a value give two entries, the second with an
				// empty Value. The list is serialized into the data-sentencevalues attribute.
				if (_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2SpnDeliveryConditions.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2SpnDeliveryConditions.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new {
							Url = string.Empty, Value = value.HasValue ? value.Value : string.Empty
						});
					}
					_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2SpnDeliveryConditions.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(
						sentenceValues);
				}
				// Unlike the Text check, this tests the node for null rather than HasValue, and it
				// tags the node only when it is enabled. The identifier's Name is the span's Id,
				// tying the model node to this element.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.DeliveryConditions != null && Model.CurrentNotice.Value.DeliveryConditions.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DeliveryConditions);
					nodeId.Name = "fdsObjectOfTheContractP2Gen_tblDetail_trRow7_tdCell2_spnDeliveryConditions";
					Model.CurrentNotice.Value.DeliveryConditions.NodeId = nodeId;
				}
			}
		}
		
		public virtual void InitializeObjectOfTheContractP2GenDetailRow7Cell3Element()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell3 == null)
			{
				// Validation cell for row 7; it gets no child elements here.
				_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell3 = 
					new MVCViewTableCell()
					{
						Controller = this,
						Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow7_tdCell3",
						CssClass = "Validation",
						ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow7,
					};
			}
		}
		
		public virtual void InitializeObjectOfTheContractP2GenDetailRow8Element()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow8 == null)
			{
				// IsVisible wraps a delegate, so visibility is worked out when it is read: the row
				// shows only while AcceptedBidsFormat has a value.
				_fdsObjectOfTheContractP2GenTblDetailTrRow8 = 
					new MVCViewTableRow()
					{
						Controller = this,
						Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow8",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AcceptedBidsFormat.HasValue),
						ParentElement = _fdsObjectOfTheContractP2GenTblDetail,
					};
				// The row is assigned before its cells are built, so each cell's ParentElement
				// refers to it. The Add calls fix the column order as label, field, validation.
				_fdsObjectOfTheContractP2GenTblDetailTrRow8.Cells = 
					new MVCViewTableCellCollection();
				InitializeObjectOfTheContractP2GenDetailRow8Cell1Element();
				_fdsObjectOfTheContractP2GenTblDetailTrRow8.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell1);
				InitializeObjectOfTheContractP2GenDetailRow8Cell2Element();
				_fdsObjectOfTheContractP2GenTblDetailTrRow8.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2);
				InitializeObjectOfTheContractP2GenDetailRow8Cell3Element();
				_fdsObjectOfTheContractP2GenTblDetailTrRow8.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell3);
			}
		}
		
		public virtual void InitializeObjectOfTheContractP2GenDetailRow8Cell1Element()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell1 == null)
			{
				_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell1 = 
					new MVCViewTableCell()
					{
						Controller = this,
						Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow8_tdCell1",
						CssClass = "Label",
						ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow8,
					};
				// The child collection must exist before the label is added. The label is built
				// after this cell is assigned, so its ParentElement is set.
				_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell1.ChildElements = 
					new MVCViewElementCollection<MVCViewElement>();
				InitializeDeliveryOptionsGenElement();
				_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell1.ChildElements.Add(_lblDeliveryOptionsGen);
			}
		}
		
		public virtual void InitializeDeliveryOptionsGenElement()
		{
			if (_lblDeliveryOptionsGen == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so changing it later
				// changes all three.
				StringValueWrapper helpText = new StringValueWrapper("Delivery options:");
				_lblDeliveryOptionsGen = 
					new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDeliveryOptionsGen")
					{
						Controller = this,
						Id = "lblDeliveryOptionsGen",
						ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell1,
						HelpText = helpText,
						Title = helpText,
					};
				_lblDeliveryOptionsGen.Text = helpText;
				// Same sentence-values step as for the spans; it runs only if the assigned text is
				// a format wrapper.
				if (_lblDeliveryOptionsGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblDeliveryOptionsGen.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new {
							Url = string.Empty, Value = value.HasValue ? value.Value : string.Empty
						});
					}
					_lblDeliveryOptionsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(
						sentenceValues);
				}
			}
		}
		
		public virtual void InitializeObjectOfTheContractP2GenDetailRow8Cell2Element()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2 == null)
			{
				_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2 = 
					new MVCViewTableCell()
					{
						Controller = this,
						Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow8_tdCell2",
						CssClass = "Field",
						ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow8,
					};
				// Same order as cell 1: the collection is created, then the span is built with
				// this cell already assigned as its parent.
				_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2.ChildElements = 
					new MVCViewElementCollection<MVCViewElement>();
				InitializeObjectOfTheContractP2GenDetailRow8Cell2DeliveryConditionsElement();
				_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2SpnDeliveryConditions);
			}
		}
		
		public virtual void InitializeObjectOfTheContractP2GenDetailRow8Cell2DeliveryConditionsElement()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2SpnDeliveryConditions == null)
			{
				// AddIfNew registers the screen code at most once per controller. The span key is
				// that code plus "." plus the current AcceptedBidsFormat, so a value of X gives
				// "CommonLibrary.Common.AcceptedBidsFormat.X". The key is computed once, at first
				// initialization.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.AcceptedBidsFormat");
				_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2SpnDeliveryConditions = 
					new MVCViewSpan("CommonLibrary.Common.AcceptedBidsFormat." + Model.CurrentNotice.Value.AcceptedBidsFormat)
					{
						Controller = this,
						Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow8_tdCell2_spnDeliveryConditions",
						ValueNode = () => Model.CurrentNotice.Value.AcceptedBidsFormat,
						ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2,
					};
				// Despite the DeliveryConditions name in its Id, this span reads
				// AcceptedBidsFormat. Its text is null unless both the notice and that value are
				// present.
				_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2SpnDeliveryConditions.Text = (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.AcceptedBidsFormat.HasValue ? Model.CurrentNotice.Value.AcceptedBidsFormat : null);
				if (_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2SpnDeliveryConditions.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = _fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2SpnDeliveryConditions.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new {
							Url = string.Empty, Value = value.HasValue ? value.Value : string.Empty
						});
					}
					_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell2SpnDeliveryConditions.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(
						sentenceValues);
				}
				// The enabled AcceptedBidsFormat node gets an identifier named after this span's
				// Id, just as row 7 tags DeliveryConditions.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.AcceptedBidsFormat != null && Model.CurrentNotice.Value.AcceptedBidsFormat.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.AcceptedBidsFormat);
					nodeId.Name = "fdsObjectOfTheContractP2Gen_tblDetail_trRow8_tdCell2_spnDeliveryConditions";
					Model.CurrentNotice.Value.AcceptedBidsFormat.NodeId = nodeId;
				}
			}
		}
		
		public virtual void InitializeObjectOfTheContractP2GenDetailRow8Cell3Element()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell3 == null)
			{
				// Validation cell for row 8, created without children and added last by the row
				// initializer.
				_fdsObjectOfTheContractP2GenTblDetailTrRow8TdCell3 = 
					new MVCViewTableCell()
					{
						Controller = this,
						Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow8_tdCell3",
						CssClass = "Validation",
						ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow8,
					};
			}
		}
	}
}
#pragma warning restore 0169
