/*
 * Builds, once per controller instance, the view-element tree for a read-only blocking-policy
 * display. It holds a disabled dropdown of blocking period types, a table row with a label, a
 * disabled e-mail text box and a validation cell, and a content-table row that wraps the
 * _fdsPACFSP2Gen element. Each Initialize method returns at once when its backing field is already
 * set; otherwise it creates the element with Controller, Id and ParentElement, and a container
 * also fills its child collection by calling the child initializers and adding their fields.
 * ParentElement and AssociatedLabel copy whatever the named fields hold at that moment, so parents
 * must be built before children. The elements read Model.CurrentBlockingPolicy, and some read it
 * during initialization. Warning CS1591, about missing XML comments on public members, is off for
 * the whole file.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Web;
	using System.Web.Caching;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Routing;
	using System.Web.Security;
	using System.Web.UI;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Models;
	using Fenlalio.CommonLibrary.MvcLib.Base;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.Mvc.Community.Users.Models.Generated;
	public abstract partial class BlockingPolicyDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyDisplayModel>
	{
		/// <summary>
		/// Creates the disabled period-type dropdown, whose options come from
		/// Model.BlockingPeriodTypes. Its parent is the
		/// _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 cell, so that field must already
		/// be set, or the dropdown is left with a null parent.
		/// </summary>
		public virtual void InitializeBlockingPeriodTypeElement()
		{
			// The null guard keeps the first element, so repeated calls change nothing, including
			// the model's NodeId.
			if ((this._selBlockingPeriodType == null))
			{
				// One empty wrapper instance serves as both HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._selBlockingPeriodType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Users.BlockingPolicyDisplay.selBlockingPeriodType")
					{
						Controller = this,
						Id = "selBlockingPeriodType",
						Name = "selBlockingPeriodType",
						ValueNode = () =>
						{
							// This lambda is deferred and reads CurrentBlockingPolicy.Value only
							// when the framework calls it, so the policy must hold a value at
							// render time rather than now.
							return this.Model.CurrentBlockingPolicy.Value.BlockingPeriodType;
						},
						CssClass = "MVCViewDropDown",
						Width = new System.Web.UI.WebControls.Unit("100"),
						IsEnabled = false,
						ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2,
						HelpText = _stringValueWrapper,
						Title = _stringValueWrapper,
						LoadMSDropdownScript = false,
						DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DropDown
					};
				Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Users.Models.BlockingPeriodValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPeriodDataContract>> selBlockingPeriodTypeValueNodeCollection = this.Model.BlockingPeriodTypes;
				// Maps each period-type item to one option. An item whose Value prints as "X" gets
				// sentence code "Community.Users.BlockingPeriod.X", and "X" as both its text and
				// its submitted value.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<AlneDex.Mvc.Community.Users.Models.BlockingPeriodValueNode> blockingPeriodOptionCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<AlneDex.Mvc.Community.Users.Models.BlockingPeriodValueNode>((itemBlockingnPeriodType) =>
				{
					return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.Users.BlockingPeriod." + itemBlockingnPeriodType.Value)
						{
							Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemBlockingnPeriodType.Value.ToString()),
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemBlockingnPeriodType.Value.ToString()),
							Selected = (this.Model.CurrentBlockingPolicy.Value.BlockingPeriodType.HasValue && this.Model.CurrentBlockingPolicy.Value.BlockingPeriodType.Value.Equals(itemBlockingnPeriodType.Value))
						};
				}
				);
				// The item creator pairs the source collection with the per-item factory, so
				// options are built from the collection later, not here.
				this._selBlockingPeriodType.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Users.Models.BlockingPeriodValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPeriodDataContract>>(selBlockingPeriodTypeValueNodeCollection, blockingPeriodOptionCreator);
				// Registers the screen-code prefix that the option sentence codes start with.
				// AddIfNew keeps repeated calls from adding a duplicate.
				this.IncludedScreenCodes.AddIfNew("Community.Users.BlockingPeriod");
				// NodeId is attached only when a policy is present, its period-type node is
				// non-null and that node is enabled. In every other case the node keeps whatever
				// NodeId it already had. The Name matches the dropdown's Id.
				if ((this.Model.CurrentBlockingPolicy.HasValue && (this.Model.CurrentBlockingPolicy.Value.BlockingPeriodType != null)))
				{
					if (this.Model.CurrentBlockingPolicy.Value.BlockingPeriodType.IsEnabled)
					{
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _aSModelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentBlockingPolicy.Value.BlockingPeriodType);
						_aSModelNodeId.Name = "selBlockingPeriodType";
						this.Model.CurrentBlockingPolicy.Value.BlockingPeriodType.NodeId = _aSModelNodeId;
					}
				}
			}
		}
		
		/// <summary>
		/// An empty cell styled "Validation" at the end of row SIR2, with no children.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR2SIC6Element()
		{
			if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC6 == null))
			{
				this._fdsSIFSP2GenTblSITTrSIR2TdSIC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC6",
						CssClass = "Validation",
						ParentElement = this._fdsSIFSP2GenTblSITTrSIR2
					};
			}
		}
		
		/// <summary>
		/// The row field is assigned before the child initializers run, so each cell takes this row
		/// as its parent. The label, text-field and validation cells are added in that order, which
		/// is their left-to-right order in the row. Building the label first also lets the text box
		/// find its label.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITEmailToUnblockUserRowElement()
		{
			if ((this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow == null))
			{
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
					{
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trEmailToUnblockUserRow",
						ParentElement = this._fdsSIFSP2GenTblSIT
					};
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserLabelCellElement();
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow.Cells.Add(this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell);
				this.InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserTextFieldCellElement();
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow.Cells.Add(this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell);
				this.InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserValidationCellElement();
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow.Cells.Add(this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell);
			}
		}
		
		/// <summary>
		/// ChildElements is created before the label initializer runs, and the label, which takes
		/// this cell as its parent, is then added as the only child.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserLabelCellElement()
		{
			if ((this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell == null))
			{
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trEmailToUnblockUserRow_tdEmailToUnblockUserLabelCell",
						CssClass = "Label",
						ParentElement = this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow
					};
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeEmailToUnblockUserGenElement();
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell.ChildElements.Add(this._lblEmailToUnblockUserGen);
			}
		}
		
		/// <summary>
		/// One wrapper with the fixed caption is shared by HelpText, Title and Text.
		/// AssociatedElementId equals the text box's Id, which ties the label to that field.
		/// </summary>
		public virtual void InitializeEmailToUnblockUserGenElement()
		{
			if ((this._lblEmailToUnblockUserGen == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Email to unblock the user:");
				this._lblEmailToUnblockUserGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.BlockingPolicyDisplay.lblEmailToUnblockUserGen")
					{
						Controller = this,
						Id = "lblEmailToUnblockUserGen",
						ParentElement = this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell,
						HelpText = _stringValueWrapper_Text,
						Title = _stringValueWrapper_Text,
						Text = _stringValueWrapper_Text,
						AssociatedElementId = "txtEmailToUnblockUser"
					};
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// entry with an empty key and its value, or an empty string when it has none. For
				// example, values "a" and an unset one give
				// [{key:"",value:"a"},{key:"",value:""}], which is serialized into the
				// data-sentencevalues attribute.
				if ((this._lblEmailToUnblockUserGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> txtEmailToUnblockUser_Attributedatasentencevalues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFoS = (this._lblEmailToUnblockUserGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> _ivalueItem in strFoS.Values)
					{
						txtEmailToUnblockUser_Attributedatasentencevalues.Add(
							new 
								{
									key = string.Empty, 
									value = (_ivalueItem.HasValue ? _ivalueItem.Value : string.Empty)
								});
					}
					this._lblEmailToUnblockUserGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(txtEmailToUnblockUser_Attributedatasentencevalues);
				}
			}
		}
		
		/// <summary>
		/// Creates the "Field" cell and puts the e-mail text box in it as its only child.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserTextFieldCellElement()
		{
			if ((this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell == null))
			{
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trEmailToUnblockUserRow_tdEmailToUnblockUserTextFieldCell",
						CssClass = "Field",
						ParentElement = this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow
					};
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeEmailToUnblockUserElement();
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell.ChildElements.Add(this._txtEmailToUnblockUser);
			}
		}
		
		/// <summary>
		/// Creates the disabled e-mail text box. Name "EmailToUnblockUser" is the form field key,
		/// separate from its Id. Unlike ValueNode, Value is read right away from
		/// CurrentBlockingPolicy.Value, so the policy must hold a value when this runs. Input is
		/// capped at 100 characters.
		/// </summary>
		public virtual void InitializeEmailToUnblockUserElement()
		{
			if ((this._txtEmailToUnblockUser == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._txtEmailToUnblockUser = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.BlockingPolicyDisplay.txtEmailToUnblockUser")
					{
						Controller = this,
						Id = "txtEmailToUnblockUser",
						Name = "EmailToUnblockUser",
						ValueNode = () =>
						{
							return this.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser;
						},
						CssClass = "MVCViewTextBox",
						Width = new System.Web.UI.WebControls.Unit("250px"),
						IsEnabled = false,
						ParentElement = this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell,
						HelpText = _stringValueWrapper,
						Title = _stringValueWrapper,
						Value = this.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser,
						MaxLength = 100
					};
				// Takes the label field as it stands now. Called through the row initializer, the
				// label is already built; called on its own first, the label may still be null
				// here.
				this._txtEmailToUnblockUser.AssociatedLabel = this._lblEmailToUnblockUserGen;
				// The same guard as for the dropdown. The NodeId also repeats the label's caption
				// and sentence code, so the model node points back to that wording.
				if ((this.Model.CurrentBlockingPolicy.HasValue && (this.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser != null)))
				{
					if (this.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser.IsEnabled)
					{
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _aSModelNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser);
						_aSModelNodeId.Name = "txtEmailToUnblockUser";
						_aSModelNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Email to unblock the user:");
						_aSModelNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.BlockingPolicyDisplay.lblEmailToUnblockUserGen");
						this.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser.NodeId = _aSModelNodeId;
					}
				}
			}
		}
		
		/// <summary>
		/// An empty cell styled "Validation", third in the e-mail row.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserValidationCellElement()
		{
			if ((this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell == null))
			{
				this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trEmailToUnblockUserRow_tdEmailToUnblockUserValidationCell",
						CssClass = "Validation",
						ParentElement = this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow
					};
			}
		}
		
		/// <summary>
		/// Row CTR3 of the content table, holding a single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3Element()
		{
			if ((this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 == null))
			{
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3",
						ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentT
					};
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element();
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3);
			}
		}
		
		/// <summary>
		/// The CTC3 cell's only child is _fdsPACFSP2Gen, built by InitializePACFSP2GenElement after
		/// this cell exists, so it can take this cell as its parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element()
		{
			if ((this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 == null))
			{
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3_tdCTC3",
						ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3
					};
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializePACFSP2GenElement();
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements.Add(this._fdsPACFSP2Gen);
			}
		}
	}
}

#pragma warning restore 1591
