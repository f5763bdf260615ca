/*
 * Builds, on demand, the view elements for part of a blocking-policy edit screen: a drop-down of
 * blocking period types, a table row holding a label cell, a text-box cell and a validation cell
 * for the unblock email, and a content row whose single cell hosts a fieldset element. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * leave earlier elements untouched. A parent's initializer stores itself in its field first, then
 * calls its children's initializers and adds the resulting fields to its Cells or ChildElements.
 * Inputs bind to Model.CurrentBlockingPolicy through ValueNode lambdas and, when the bound model
 * node is enabled, give that node an identifier with a name, label and sentence code.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using AlneDex.Services.Community.Contracts.Users;

	using AlneDex.Mvc.Community.Users.Models;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Base;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.Screens;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using Constants = Fenlalio.CommonLibrary.Common.Constants;

	using AlneDex.CommonBusiness.Services.Contracts.Users;


	/// <summary>
	/// This class is generated from code. 
	/// it defines elementary Portal elements for 'BlockingPolicyEdit' controller
	/// </summary>
	public abstract partial class BlockingPolicyEditControllerGenerated: CommunityControllerBase<BlockingPolicyEditModel>
	{
		#region Public methods
		
		/// <summary>
		/// Initializes passed ViewElement Select
		/// </summary>
		public virtual void InitializeBlockingPeriodTypeElement()
		{
			// The null check makes this initializer idempotent: a second call keeps the existing
			// drop-down, its option creator and its node identifier.
			if (_selBlockingPeriodType == null)
			{
				// One empty wrapper is shared as both help text and title.
				var valueNullObject = new StringValueWrapper("");
				// ParentElement takes the cell field's value at this moment, so the parent cell
				// should already be initialized; the ValueNode lambda is only evaluated later,
				// when the element reads its bound node.
				var currentSelect = _selBlockingPeriodType = new MVCViewSelect("Community.Users.BlockingPolicyEdit.selBlockingPeriodType")
				{
					Controller = this,
					Id = "selBlockingPeriodType",
					Name = "selBlockingPeriodType",
					ValueNode = () => base.Model.CurrentBlockingPolicy.Value.BlockingPeriodType,
					CssClass = "MVCViewDropDown",
					Width = new Unit("100"),
					ParentElement = _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2,
					HelpText = valueNullObject,
					Title = valueNullObject,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Inline,
				};
				//itemCreator
				var nodeCollection = base.Model.BlockingPeriodTypes;
				// For each period node, its Value.ToString() feeds the option's sentence code
				// suffix, its text and its posted value; a node whose value prints as X yields
				// code "Community.Users.BlockingPeriod.X" with text and value X.
				var itemCreator = new MVCViewOptionCreator<BlockingPeriodValueNode>(
					(itemBlockingnPeriodType) =>
					{
						// Selected is true only when the current policy's period type has a value
						// equal to this option's, so with no period set no option is preselected.
						return new MVCViewOption("Community.Users.BlockingPeriod." + itemBlockingnPeriodType.Value.ToString())
						{
							Text = new StringValueWrapper(itemBlockingnPeriodType.Value.ToString()),
							Value = new StringValueWrapper(itemBlockingnPeriodType.Value.ToString()),
							Selected = base.Model.CurrentBlockingPolicy.Value.BlockingPeriodType.HasValue && base.Model.CurrentBlockingPolicy.Value.BlockingPeriodType.Value.Equals(itemBlockingnPeriodType.Value),
						};
					});
				// The collection creator pairs the model's BlockingPeriodTypes nodes with the
				// per-item factory above, typed by the node class and the nullable
				// BlockingPeriodDataContract value.
				currentSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BlockingPeriodValueNode, BlockingPeriodDataContract?>(nodeCollection, itemCreator);

				// Registers the screen code that prefixes every option's sentence code; AddIfNew
				// keeps it from being listed twice when several elements need it.
				base.IncludedScreenCodes.AddIfNew("Community.Users.BlockingPeriod");
				// Links the label field as it stands now; if the label has not been initialized
				// yet, this stores null.
				_selBlockingPeriodType.AssociatedLabel = _lblBlockingnPeriodTypeLabel;
				// The identifier is attached only when a policy exists, its period-type node is
				// non-null and that node is enabled; otherwise the node keeps whatever NodeId it
				// already had.
				if (base.Model.CurrentBlockingPolicy.HasValue &&
						base.Model.CurrentBlockingPolicy.Value.BlockingPeriodType != null &&
						base.Model.CurrentBlockingPolicy.Value.BlockingPeriodType.IsEnabled)
				{
					var blockingPeriodTypeRestNodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentBlockingPolicy.Value.BlockingPeriodType);
					blockingPeriodTypeRestNodeId.Name = "selBlockingPeriodType";
					blockingPeriodTypeRestNodeId.Label = new StringValueWrapper("Period until user is locked:");
					// The sentence code points at the label's code, not the drop-down's, so the
					// identifier carries the label's translated caption.
					blockingPeriodTypeRestNodeId.SentenceCode = new StringValueWrapper("Community.Users.BlockingPolicyEdit.lblBlockingnPeriodTypeLabel");
					base.Model.CurrentBlockingPolicy.Value.BlockingPeriodType.NodeId = blockingPeriodTypeRestNodeId;
				}
			}
		}

		/// <summary>
		/// Initializes passed ViewElement MVCViewTableCell
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR2SIC6Element()
		{
			// This validation cell is created with no child elements.
			if (_fdsSIFSP2GenTblSITTrSIR2TdSIC6 == null)
			{
				_fdsSIFSP2GenTblSITTrSIR2TdSIC6 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC6",
					CssClass = "Validation",
					ParentElement =  _fdsSIFSP2GenTblSITTrSIR2,
				};
			}
		}

		/// <summary>
		/// Initializes passed ViewElement MVCViewTableRow
		/// </summary>
		public virtual void InitializeSIFSP2GenSITEmailToUnblockUserRowElement()
		{
			if (_fdsSIFSP2GenTblSITTrEmailToUnblockUserRow == null)
			{
				// The row is stored in its field before its cells are built, so each cell's
				// ParentElement picks up this row rather than null.
				_fdsSIFSP2GenTblSITTrEmailToUnblockUserRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsSIFSP2Gen_tblSIT_trEmailToUnblockUserRow",
					ParentElement =  _fdsSIFSP2GenTblSIT,
					Cells = new MVCViewTableCellCollection(),
				};
				// Cells are added in this order: label, text field, validation. The label cell
				// must come first because the text box links to the label field when it is
				// created.
				InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserLabelCellElement();
				_fdsSIFSP2GenTblSITTrEmailToUnblockUserRow.Cells.Add(_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell);
				
				InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserTextFieldCellElement();
				_fdsSIFSP2GenTblSITTrEmailToUnblockUserRow.Cells.Add(_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell);
				
				InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserValidationCellElement();
				_fdsSIFSP2GenTblSITTrEmailToUnblockUserRow.Cells.Add(_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell);
				

			}
		}

		/// <summary>
		/// Initializes passed ViewElement MVCViewTableCell
		/// </summary>
		public virtual void InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserLabelCellElement()
		{
			if (_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell == null)
			{
				// Label cell with CSS class "Label"; it holds the email label as its only child.
				_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsSIFSP2Gen_tblSIT_trEmailToUnblockUserRow_tdEmailToUnblockUserLabelCell",
					CssClass = "Label",
					ParentElement =  _fdsSIFSP2GenTblSITTrEmailToUnblockUserRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeEmailToUnblockUserGenElement();
				_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell.ChildElements.Add(_lblEmailToUnblockUserGen);
				
			}
		}

		/// <summary>
		/// Initializes passed ViewElement MVCViewLabel
		/// </summary>
		public virtual void InitializeEmailToUnblockUserGenElement()
		{
			if (_lblEmailToUnblockUserGen == null)
			{
				// This one literal serves as help text, title and visible text of the label.
				var valueNullObject = new StringValueWrapper("Email to unblock the user:");
				// AssociatedElementId matches the text box's Id "txtEmailToUnblockUser", tying the
				// label to that input.
				_lblEmailToUnblockUserGen = new MVCViewLabel("Community.Users.BlockingPolicyEdit.lblEmailToUnblockUserGen")
				{
					Controller = this,
					Id = "lblEmailToUnblockUserGen",
					ParentElement =  _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell,
					HelpText = valueNullObject,
					Title = valueNullObject,
					Text = valueNullObject,
					AssociatedElementId = "txtEmailToUnblockUser",
				};
				// This branch runs only when Text holds a StringFormatValueWrapper, letting the
				// label publish its format arguments to the page.
				if (_lblEmailToUnblockUserGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceWrapper = _lblEmailToUnblockUserGen.Text as StringFormatValueWrapper;
					foreach (var value in sentenceWrapper.Values)
					{
						// Each format value becomes an entry with an empty key and the value's
						// content, or an empty string when the value has none.
						sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
		
					// The list is serialized for use as an HTML attribute and stored as
					// data-sentencevalues on the label.
					_lblEmailToUnblockUserGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Initializes passed ViewElement MVCViewTableCell
		/// </summary>
		public virtual void InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserTextFieldCellElement()
		{
			if (_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell == null)
			{
				// Field cell with CSS class "Field" whose only child is the email text box.
				_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsSIFSP2Gen_tblSIT_trEmailToUnblockUserRow_tdEmailToUnblockUserTextFieldCell",
					CssClass = "Field",
					ParentElement =  _fdsSIFSP2GenTblSITTrEmailToUnblockUserRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeEmailToUnblockUserElement();
				_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell.ChildElements.Add(_txtEmailToUnblockUser);
			}
		}

		/// <summary>
		/// Initializes passed ViewElement Input
		/// </summary>
		public virtual void InitializeEmailToUnblockUserElement()
		{
			if (_txtEmailToUnblockUser == null)
			{
				var valueNullObject = new StringValueWrapper("");
				// Name "EmailToUnblockUser" differs from Id "txtEmailToUnblockUser". Value is read
				// from the model when the box is created, while ValueNode re-reads it through the
				// lambda. Input is capped at 100 characters.
				var currentInput = _txtEmailToUnblockUser = new MVCViewTextBox("Community.Users.BlockingPolicyEdit.txtEmailToUnblockUser")
				{
					Controller = this,
					Id = "txtEmailToUnblockUser",
					Name = "EmailToUnblockUser",
					ValueNode = () => base.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser,
					CssClass = "MVCViewTextBox",
					Width = new Unit("250px"),
					ParentElement =  _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell,
					HelpText = valueNullObject,
					Title = valueNullObject,
					Value = base.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser,
					MaxLength = 100,
				};
			// Still inside the null check; the label exists here only if its initializer ran
			// first, which the row's cell order ensures.
			_txtEmailToUnblockUser.AssociatedLabel = _lblEmailToUnblockUserGen;
				// Same guard as for the drop-down: the policy must exist and its email node must
				// be non-null and enabled.
				if (base.Model.CurrentBlockingPolicy.HasValue &&
						base.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser != null &&
						base.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser.IsEnabled)
				{
					var emailToUnblockUserRestNodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser);
					emailToUnblockUserRestNodeId.Name = "txtEmailToUnblockUser";
					// Label text and sentence code repeat those of lblEmailToUnblockUserGen, so
					// the identifier and the visible label stay consistent.
					emailToUnblockUserRestNodeId.Label = new StringValueWrapper("Email to unblock the user:");
					emailToUnblockUserRestNodeId.SentenceCode = new StringValueWrapper("Community.Users.BlockingPolicyEdit.lblEmailToUnblockUserGen");
					base.Model.CurrentBlockingPolicy.Value.EmailToUnblockUser.NodeId = emailToUnblockUserRestNodeId;
				}
			}
		}

		/// <summary>
		/// Initializes passed ViewElement MVCViewTableCell
		/// </summary>
		public virtual void InitializeSIFSP2GenSITEmailToUnblockUserRowEmailToUnblockUserValidationCellElement()
		{
			if (_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell == null)
			{
				// Validation cell with CSS class "Validation"; like the drop-down's validation
				// cell, it gets no child collection.
				_fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsSIFSP2Gen_tblSIT_trEmailToUnblockUserRow_tdEmailToUnblockUserValidationCell",
					CssClass = "Validation",
					ParentElement =  _fdsSIFSP2GenTblSITTrEmailToUnblockUserRow,
				};
			}
		}

		/// <summary>
		/// Initializes passed ViewElement MVCViewTableRow
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 == null)
			{
				// Third row of the content table; it holds one cell.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3",
					ParentElement =  _frmMainFormTblMainTableTrMainRTdMainCTblContentT,
					Cells = new MVCViewTableCellCollection(),
				};
				// The row is already stored in its field, so the cell created here gets it as its
				// parent.
				InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element();
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3);
				
			}
		}

		/// <summary>
		/// Initializes passed ViewElement MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 == null)
			{
				// This cell's only child is the fieldset built by InitializePACFSP2GenElement.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3_tdCTC3",
					ParentElement =  _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The fieldset is initialized before being added, so the field added on the next
				// line is non-null whenever that initializer assigns it.
				InitializePACFSP2GenElement();
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements.Add(_fdsPACFSP2Gen);
			}
		}
		#endregion Public methods
	}
}
