/*
 * Lazily builds part of the password policy edit view's element tree: a table row with two cells,
 * one holding a numeric box bound to RecoveryTimeBlocked and one holding a drop-down bound to
 * RecoveryTimeBlockedType, plus a validation cell and a third row. Each Initialize method creates
 * its element only while its field is still null, sets Controller, Id and ParentElement, then
 * calls its children's initializers and adds the children in call order. The partial class's
 * element fields and Model are the shared state. A parent's field must be assigned before its
 * children are initialized, because each child copies that field into ParentElement. Warning 108
 * (CS0108, a member hiding an inherited member without the new keyword) is disabled for the whole
 * file and restored at its end.
 */
#pragma warning disable 108
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	#region Imports...

	using System;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	using Fenlalio.CommonLibrary.Metadata;
	using Fenlalio.CommonLibrary.WSConnectors;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Report;
	using Fenlalio.CommonLibrary.Security;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
	using Fenlalio.CommonLibrary.MvcLib.DataTypeViewProviders;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


	using AlneDex.Mvc.Community.Users.Models;
	using AlneDex.Mvc.Community.Users.Preprocessing;

	#endregion
	
	public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel>
	{
		
		
		#region UI elements initialization methods...
		
		
		/// <summary>
		/// Builds the row, then its two cells in order: the RecoveryTimeBlocked number box cell
		/// first and the RecoveryTimeBlockedType cell second.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR2A1SICTC1A1SICT1A1SICTR1A1Element()
		{
			// The null check makes repeated calls do nothing, so each element is created at most
			// once per controller instance.
			if (_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1 == null)
			{
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1 = new MVCViewTableRow(null);
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1.Controller = this;
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1.Id = "fdsSIFSP2Gen_tblSIT_trSIR2A1_tdSICTC1A1_tblSICT1A1_trSICTR1A1";
				// Reads the parent table field as it is now, so the parent's initializer has to
				// have assigned it first or ParentElement stays null.
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1.ParentElement = _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1;
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1.Cells = new MVCViewTableCellCollection();

				// Runs only after the row field is assigned above, because the cell's initializer
				// stores that field as its parent.
				InitializeSIFSP2GenSITSIR2A1SICTC1A1SICT1A1SICTR1A1RecoveryTimeBlockedCellNumberBoxElement();
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox);
				InitializeSIFSP2GenSITSIR2A1SICTC1A1SICT1A1SICTR1A1SICTC2A1Element();
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1);
			}
		}
		
		public virtual void InitializeSIFSP2GenSITSIR2A1SICTC1A1SICT1A1SICTR1A1RecoveryTimeBlockedCellNumberBoxElement()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox == null)
			{
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox = new MVCViewTableCell(null);
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox.Controller = this;
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox.Id = "fdsSIFSP2Gen_tblSIT_trSIR2A1_tdSICTC1A1_tblSICT1A1_trSICTR1A1_tdRecoveryTimeBlockedCellNumberBox";
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox.ParentElement = _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1;
				// ChildElements must exist before the Add below, which runs right after the child
				// is initialized.
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRecoveryTimeBlockedElement();
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox.ChildElements.Add(_nbxRecoveryTimeBlocked);
			}
		}
		
		public virtual void InitializeRecoveryTimeBlockedElement()
		{
			if (_nbxRecoveryTimeBlocked == null)
			{
				_nbxRecoveryTimeBlocked = new MvcViewNumericBox("Community.Users.PasswordPolicyEdit.nbxRecoveryTimeBlocked");
				_nbxRecoveryTimeBlocked.Controller = this;
				_nbxRecoveryTimeBlocked.Id = "nbxRecoveryTimeBlocked";
				// The lambda reads the model each time it is evaluated, while the Value assignment
				// below takes the node as it is at initialization.
				_nbxRecoveryTimeBlocked.ValueNode = () => Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked;
				_nbxRecoveryTimeBlocked.Name = "RecoveryTimeBlocked";
				_nbxRecoveryTimeBlocked.Width = new Unit("120");
				_nbxRecoveryTimeBlocked.ParentElement = _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox;
				// One wrapper object serves as both HelpText and Title.
				StringValueWrapper helpTextValueWrapper0 = new StringValueWrapper("");
				_nbxRecoveryTimeBlocked.HelpText = helpTextValueWrapper0;
				_nbxRecoveryTimeBlocked.Title = helpTextValueWrapper0;
				// Stores the label field's current value, so a label not yet initialized leaves
				// AssociatedLabel null.
				_nbxRecoveryTimeBlocked.AssociatedLabel = _lblRecoveryTimeBlockedGen;
				_nbxRecoveryTimeBlocked.MaskType = NumberDataMask.Numeric;
				_nbxRecoveryTimeBlocked.Value = Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked;
				// The minimum falls back to 1 when the node is null, its MinValue wrapper is null
				// or that wrapper has no value. For example, a node with no MinValue gets a
				// minimum of 1.
				if (Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked != null && Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MinValue != null && Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MinValue.HasValue)
					_nbxRecoveryTimeBlocked.MinValue = Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MinValue;
				else
					_nbxRecoveryTimeBlocked.MinValue = new IntValueWrapper( 1 );
				// Unlike the minimum, the maximum has no fallback and is set only when the node
				// supplies one.
				if (Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked != null && Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MaxValue != null && Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MaxValue.HasValue)
					_nbxRecoveryTimeBlocked.MaxValue = Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.MaxValue;
				// A node identifier is attached only when the policy has a value, the node exists
				// and it is enabled. It carries the element name, the display label and the
				// label's sentence code.
				if (Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked != null && Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.IsEnabled)
				{
					MVCViewElementNodeIdentifier myNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked);
					myNodeIdentifier.Name = "nbxRecoveryTimeBlocked";
					myNodeIdentifier.Label = new StringValueWrapper("Blocking period:");
					myNodeIdentifier.SentenceCode = new StringValueWrapper( "Community.Users.PasswordPolicyEdit.lblRecoveryTimeBlockedGen" );
					Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked.NodeId = myNodeIdentifier;
				}
			}
		}
		
		public virtual void InitializeSIFSP2GenSITSIR2A1SICTC1A1SICT1A1SICTR1A1SICTC2A1Element()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1 == null)
			{
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1 = new MVCViewTableCell(null);
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1.Controller = this;
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1.Id = "fdsSIFSP2Gen_tblSIT_trSIR2A1_tdSICTC1A1_tblSICT1A1_trSICTR1A1_tdSICTC2A1";
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1.ParentElement = _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1;
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRecoveryTimeBlockedTypeElement();
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1.ChildElements.Add(_selRecoveryTimeBlockedType);
			}
		}
		
		public virtual void InitializeRecoveryTimeBlockedTypeElement()
		{
			if (_selRecoveryTimeBlockedType == null)
			{
				_selRecoveryTimeBlockedType = new MVCViewSelect("Community.Users.PasswordPolicyEdit.selRecoveryTimeBlockedType");
				_selRecoveryTimeBlockedType.Controller = this;
				_selRecoveryTimeBlockedType.Id = "selRecoveryTimeBlockedType";
				// As with the number box, the bound node is reached through a lambda read on
				// demand.
				_selRecoveryTimeBlockedType.ValueNode = () => Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType;
				_selRecoveryTimeBlockedType.Name = "selRecoveryTimeBlockedType";
				_selRecoveryTimeBlockedType.CssClass = "MVCViewDropDown";
				_selRecoveryTimeBlockedType.Width = new Unit("100");
				_selRecoveryTimeBlockedType.ParentElement = _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1;
				StringValueWrapper helpTextValueWrapper1 = new StringValueWrapper("");
				_selRecoveryTimeBlockedType.HelpText = helpTextValueWrapper1;
				_selRecoveryTimeBlockedType.Title = helpTextValueWrapper1;
				_selRecoveryTimeBlockedType.LoadMSDropdownScript = false;
				_selRecoveryTimeBlockedType.DropDownOrientation = MVCViewEnumDropDownOrientation.RIGHT;
				// Creates one option per item in Model.RecoveryTimeBlockedType. Each option's code
				// is the screen prefix plus the item's value string, and that same string is used
				// as both Text and Value. Selected is true only when the current policy's type has
				// a value equal to the item's. For an item whose value string is X, the code is
				// "Community.Users.RecoveryTimeBlockedType.X" and the text is "X".
				_selRecoveryTimeBlockedType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<RecoveryTimeBlockedTypeValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Users.RecoveryTimeBlockedTypeDataContract>>( Model.RecoveryTimeBlockedType,
				itemRecoveryTimeBlockedType => new MVCViewOption("Community.Users.RecoveryTimeBlockedType." + itemRecoveryTimeBlockedType.Value.ToString())
				{
					Text = new StringValueWrapper( itemRecoveryTimeBlockedType.Value.ToString() ),
					Value = new StringValueWrapper( itemRecoveryTimeBlockedType.Value.ToString() ),
					Selected = Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType.HasValue && Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType.Value.Equals( itemRecoveryTimeBlockedType.Value )
				} );
				// Adds the screen code that prefixes every option code above, through AddIfNew
				// rather than a plain add.
				IncludedScreenCodes.AddIfNew( "Community.Users.RecoveryTimeBlockedType" );
				_selRecoveryTimeBlockedType.AssociatedLabel = _lblRecoveryTimeBlockedTypeGen;
				// The same guard as for the number box: the identifier is set only for an
				// existing, enabled node.
				if (Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType != null && Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType.IsEnabled)
				{
					MVCViewElementNodeIdentifier myNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType);
					myNodeIdentifier.Name = "selRecoveryTimeBlockedType";
					myNodeIdentifier.Label = new StringValueWrapper("Blocking period type");
					myNodeIdentifier.SentenceCode = new StringValueWrapper( "Community.Users.PasswordPolicyEdit.lblRecoveryTimeBlockedTypeGen" );
					Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType.NodeId = myNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// The validation cell gets no ChildElements collection and no children here, only its CSS
		/// class and parent.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR2A1SIC6A1Element()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2A1TdSIC6A1 == null)
			{
				_fdsSIFSP2GenTblSITTrSIR2A1TdSIC6A1 = new MVCViewTableCell(null);
				_fdsSIFSP2GenTblSITTrSIR2A1TdSIC6A1.Controller = this;
				_fdsSIFSP2GenTblSITTrSIR2A1TdSIC6A1.Id = "fdsSIFSP2Gen_tblSIT_trSIR2A1_tdSIC6A1";
				_fdsSIFSP2GenTblSITTrSIR2A1TdSIC6A1.CssClass = "Validation";
				_fdsSIFSP2GenTblSITTrSIR2A1TdSIC6A1.ParentElement = _fdsSIFSP2GenTblSITTrSIR2A1;
			}
		}
		
		/// <summary>
		/// The third row holds a single cell, added once its initializer has run.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR3Element()
		{
			if (_fdsSIFSP2GenTblSITTrSIR3 == null)
			{
				_fdsSIFSP2GenTblSITTrSIR3 = new MVCViewTableRow(null);
				_fdsSIFSP2GenTblSITTrSIR3.Controller = this;
				_fdsSIFSP2GenTblSITTrSIR3.Id = "fdsSIFSP2Gen_tblSIT_trSIR3";
				_fdsSIFSP2GenTblSITTrSIR3.ParentElement = _fdsSIFSP2GenTblSIT;
				_fdsSIFSP2GenTblSITTrSIR3.Cells = new MVCViewTableCellCollection();

				InitializeSIFSP2GenSITSIR3SIC9Element();
				_fdsSIFSP2GenTblSITTrSIR3.Cells.Add(_fdsSIFSP2GenTblSITTrSIR3TdSIC9);
			}
		}
		#endregion
	}
}
#pragma warning restore 108
