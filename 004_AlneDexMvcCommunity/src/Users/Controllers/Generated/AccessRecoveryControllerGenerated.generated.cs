/*
 * Builds the access-recovery form as a tree of view elements. It holds a three-row table and a
 * warning-box div that contains a one-row table. The table's rows are a label, a username textbox
 * with a field cell and a validation cell, and a Send Email button. Each Initialize method creates
 * its element only while its field is null and stores it there. Where the element has children, it
 * then calls their initializers and adds the results, so repeated calls reuse the same objects.
 * Within these methods each parent is stored before its children are built, so every child's
 * ParentElement is the finished parent. The button posts back to SendMail.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Diagnostics.CodeAnalysis;
	
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.DataContracts;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.State;
	using Fenlalio.CommonLibrary.MvcLib.Parameters;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Behavior;

	using AlneDex.CommonBusiness.Mvc;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Translations;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.Extensions;
	
	public abstract partial class AccessRecoveryControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel>
	{

		/// <summary>
		/// ParentElement copies the value _divUseSimpleDIVFrmSubmitForm holds at this moment, so
		/// that field must already be set or the table keeps a null parent even if the div is
		/// created later.
		/// </summary>
		public virtual void InitializeUseSimpleDIVSubmitFormUETable1Element()
		{
			if (_divUseSimpleDIVFrmSubmitFormTblUETable1 == null)
			{
				_divUseSimpleDIVFrmSubmitFormTblUETable1 = new MVCViewTable(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm_tblUETable1",
					CssClass = "Form",
					ParentElement = _divUseSimpleDIVFrmSubmitForm,
				};
				// The table is already in its field here, so each row initializer below reads a
				// non-null parent; the add order fixes the row order 1, 2, 3.
				_divUseSimpleDIVFrmSubmitFormTblUETable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUseSimpleDIVSubmitFormUETable1UsrRow1Element();
				_divUseSimpleDIVFrmSubmitFormTblUETable1.ChildElements.Add(_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1);
				InitializeUseSimpleDIVSubmitFormUETable1UsrRow2Element();
				_divUseSimpleDIVFrmSubmitFormTblUETable1.ChildElements.Add(_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2);
				InitializeUseSimpleDIVSubmitFormUETable1UsrRow3Element();
				_divUseSimpleDIVFrmSubmitFormTblUETable1.ChildElements.Add(_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3);
			}
		}

		/// <summary>
		/// Row 1 has a single cell that spans the three columns used by row 2.
		/// </summary>
		public virtual void InitializeUseSimpleDIVSubmitFormUETable1UsrRow1Element()
		{
			if (_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1 == null)
			{
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm_tblUETable1_trUsrRow1",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1,
				};
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1.Cells = new MVCViewTableCellCollection();
				InitializeUseSimpleDIVSubmitFormUETable1UsrRow1C1Element();
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1.Cells.Add(_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1TdC1);
			}
		}

		public virtual void InitializeUseSimpleDIVSubmitFormUETable1UsrRow1C1Element()
		{
			if (_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1TdC1 == null)
			{
				// The span of 3 matches row 2's three cells, so the label stretches across the
				// whole table width.
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1TdC1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm_tblUETable1_trUsrRow1_tdC1",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1,
					ColumnSpan = new IntValueWrapper(3),
				};
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSimpleAccountUsernameGenElement();
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1TdC1.ChildElements.Add(_spnSimpleAccountUsernameGen);
				// ColumnSpan already holds 3 from the initializer; this replaces it with a fresh
				// wrapper of the same value.
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1TdC1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		public virtual void InitializeSimpleAccountUsernameGenElement()
		{
			if (_spnSimpleAccountUsernameGen == null)
			{
				// One wrapper object serves as help text, title and text, so all three show "1.
				// Username" and share any later change to it.
				var _spnSimpleAccountUsernameGenSwp_Text = new StringValueWrapper("1. Username");
				_spnSimpleAccountUsernameGen = new MVCViewSpan("Community.Users.AccessRecovery.spnSimpleAccountUsernameGen")
				{
					Controller = this,
					Id = "spnSimpleAccountUsernameGen",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1TdC1,
					HelpText = _spnSimpleAccountUsernameGenSwp_Text,
					Title = _spnSimpleAccountUsernameGenSwp_Text,
					Text = _spnSimpleAccountUsernameGenSwp_Text,
				};
				// Runs only when Text is a format wrapper. Each format parameter becomes an entry
				// {element: "", text: value}, and a parameter without a value gives an empty text.
				// The list is written as JSON into data-sentencevalues. For example, parameters
				// "a" and one with no value give two entries with texts "a" and "".
				if (_spnSimpleAccountUsernameGen.Text as StringFormatValueWrapper != null)
				{
					var _spnSimpleAccountUsernameGenSentence = new List<object>();
					var _spnSimpleAccountUsernameGenSformat = _spnSimpleAccountUsernameGen.Text as StringFormatValueWrapper;
					foreach (var _spnSimpleAccountUsernameGenParam in _spnSimpleAccountUsernameGenSformat.Values)
					{
						_spnSimpleAccountUsernameGenSentence.Add(new { element = string.Empty, text = ((IValueWrapper)_spnSimpleAccountUsernameGenParam).HasValue ? _spnSimpleAccountUsernameGenParam.Value : string.Empty });
					}
					_spnSimpleAccountUsernameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnSimpleAccountUsernameGenSentence);
				}

			}

		}

		public virtual void InitializeUseSimpleDIVSubmitFormUETable1UsrRow2Element()
		{
			if (_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2 == null)
			{
				// Row 2 is built under the same table field as rows 1 and 3, so all three rows
				// share one parent.
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm_tblUETable1_trUsrRow2",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1,
				};
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2.Cells = new MVCViewTableCellCollection();
				// Cells are added in the order C1, C2, C3: the username textbox cell, an empty
				// Field cell, then a Validation cell.
				InitializeUseSimpleDIVSubmitFormUETable1UsrRow2C1Element();
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2.Cells.Add(_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC1);
				InitializeUseSimpleDIVSubmitFormUETable1UsrRow2C2Element();
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2.Cells.Add(_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC2);
				InitializeUseSimpleDIVSubmitFormUETable1UsrRow2C3Element();
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2.Cells.Add(_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC3);
			}
		}

		public virtual void InitializeUseSimpleDIVSubmitFormUETable1UsrRow2C1Element()
		{
			if (_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC1 == null)
			{
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm_tblUETable1_trUsrRow2_tdC1",
					CssClass = "Field",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2,
				};
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSimpleUsernameValueGenElement();
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC1.ChildElements.Add(_txtSimpleUsernameValueGen);
			}
		}

		public virtual void InitializeSimpleUsernameValueGenElement()
		{
			if (_txtSimpleUsernameValueGen == null)
			{
				var _txtSimpleUsernameValueGenSwp_HelpText = new StringValueWrapper("");
				// The delegate reads this.Model.Username each time it is invoked, so the element
				// follows the model's current node rather than the one present now.
				var	expr__txtSimpleUsernameValueGen_ValueNode = new Func<INode>(() => this.Model.Username);
				_txtSimpleUsernameValueGen = new MVCViewTextBox("Community.Users.AccessRecovery.txtSimpleUsernameValueGen")
				{
					Controller = this,
					Id = "txtSimpleUsernameValueGen",
					Name = "txtSimpleUsernameValueGen",
					ValueNode = expr__txtSimpleUsernameValueGen_ValueNode,
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC1,
					HelpText = _txtSimpleUsernameValueGenSwp_HelpText,
					Title = _txtSimpleUsernameValueGenSwp_HelpText,
				};
				// Value takes the node as it is at this moment, unlike ValueNode, which is
				// resolved later through the delegate.
				_txtSimpleUsernameValueGen.Value = this.Model.Username;
				// The identifier is attached only when Username exists and is enabled. It gives
				// the model node the same name as the textbox, "txtSimpleUsernameValueGen". A null
				// node skips this, and so does a disabled one.
				if (!object.ReferenceEquals(this.Model.Username, null) && this.Model.Username.IsEnabled)
				{
					var _txtSimpleUsernameValueGenVEI = new MVCViewElementNodeIdentifier(this.Model.Username);
					_txtSimpleUsernameValueGenVEI.Name = "txtSimpleUsernameValueGen";
					this.Model.Username.NodeId = _txtSimpleUsernameValueGenVEI;
				}

			}
		}

		public virtual void InitializeUseSimpleDIVSubmitFormUETable1UsrRow2C2Element()
		{
			if (_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC2 == null)
			{
				// A Field-styled cell that gets no child collection here; it only holds a place in
				// row 2.
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm_tblUETable1_trUsrRow2_tdC2",
					CssClass = "Field",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2,
				};
			}

		}

		public virtual void InitializeUseSimpleDIVSubmitFormUETable1UsrRow2C3Element()
		{
			if (_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC3 == null)
			{
				// Styled "Validation" and left empty here; it is the third cell of row 2.
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm_tblUETable1_trUsrRow2_tdC3",
					CssClass = "Validation",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2,
				};
			}

		}

		public virtual void InitializeUseSimpleDIVSubmitFormUETable1UsrRow3Element()
		{
			if (_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3 == null)
			{
				// Row 3, like row 1, holds one cell spanning all three columns.
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm_tblUETable1_trUsrRow3",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1,
				};
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3.Cells = new MVCViewTableCellCollection();
				InitializeUseSimpleDIVSubmitFormUETable1UsrRow3C1Element();
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3.Cells.Add(_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3TdC1);
			}
		}

		public virtual void InitializeUseSimpleDIVSubmitFormUETable1UsrRow3C1Element()
		{
			if (_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3TdC1 == null)
			{
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3TdC1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm_tblUETable1_trUsrRow3_tdC1",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3,
					ColumnSpan = new IntValueWrapper(3),
				};
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSimpleBtElement();
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3TdC1.ChildElements.Add(_btnSimpleBt);
				// As in row 1, the span is assigned again with the same value 3.
				_divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3TdC1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		public virtual void InitializeSimpleBtElement()
		{
			if (_btnSimpleBt == null)
			{
				// The same wrapper is used for help text, title and button text, so all three read
				// "Send Email".
				var _btnSimpleBtSwp_Text = new StringValueWrapper("Send Email");
				_btnSimpleBt = new MVCViewButton("Community.Users.AccessRecovery.btnSimpleBt")
				{
					Controller = this,
					Id = "btnSimpleBt",
					ParentElement = _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3TdC1,
					HelpText = _btnSimpleBtSwp_Text,
					Title = _btnSimpleBtSwp_Text,
					Text = _btnSimpleBtSwp_Text,
				};
				if (_btnSimpleBt.Text as StringFormatValueWrapper != null)
				{
					var _btnSimpleBtSentence = new List<object>();
					var _btnSimpleBtSformat = _btnSimpleBt.Text as StringFormatValueWrapper;
					foreach (var _btnSimpleBtParam in _btnSimpleBtSformat.Values)
					{
						_btnSimpleBtSentence.Add(new { element = string.Empty, text = ((IValueWrapper)_btnSimpleBtParam).HasValue ? _btnSimpleBtParam.Value : string.Empty });
					}
					_btnSimpleBt.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnSimpleBtSentence);
				}

				// A click submits the form by AJAX to SendMail on this controller's area and name.
				// BlockForm blocks the form while the request runs. BypassFormSubmit is false, so
				// the posted values reach SetModelState.
				_btnSimpleBt.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = @"SendMail",
					UseAjax = true,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument{
							// The constant 0 is the argument SendMail maps to
							// RecoveryType.Username; 1 would select Email, and nothing here sends
							// 1.
							Name = @"recoveryType",
							Value = new Int32ValueNode(0),
							},
					}),
				});
				
				// Applies whatever configuration is registered under the key
				// "AccessRecovery.SendMail" to this button after the trigger is attached.
				GetServiceActionConfiguration(new string[] {"AccessRecovery.SendMail"}, _btnSimpleBt);
			}
		}

		public virtual void InitializeUseSimpleDIVWarningBoxElement()
		{
			if (_divUseSimpleDIVDivWarningBox == null)
			{
				// The warning box hangs under _divUseSimpleDIV, which must already be set for
				// ParentElement to be non-null.
				_divUseSimpleDIVDivWarningBox = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_divWarningBox",
					CssClass = "DIVMessage",
					ParentElement = _divUseSimpleDIV,
				};
				_divUseSimpleDIVDivWarningBox.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUseSimpleDIVWarningBoxWBTableElement();
				_divUseSimpleDIVDivWarningBox.ChildElements.Add(_divUseSimpleDIVDivWarningBoxTblWBTable);
			}
		}

		public virtual void InitializeUseSimpleDIVWarningBoxWBTableElement()
		{
			if (_divUseSimpleDIVDivWarningBoxTblWBTable == null)
			{
				// The inner table adds the "Warning" class on top of the box's "DIVMessage" class.
				_divUseSimpleDIVDivWarningBoxTblWBTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_divWarningBox_tblWBTable",
					CssClass = "DIVMessage Warning",
					ParentElement = _divUseSimpleDIVDivWarningBox,
				};
				_divUseSimpleDIVDivWarningBoxTblWBTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUseSimpleDIVWarningBoxWBTableR1Element();
				_divUseSimpleDIVDivWarningBoxTblWBTable.ChildElements.Add(_divUseSimpleDIVDivWarningBoxTblWBTableTrR1);
			}
		}

		public virtual void InitializeUseSimpleDIVWarningBoxWBTableR1Element()
		{
			if (_divUseSimpleDIVDivWarningBoxTblWBTableTrR1 == null)
			{
				// The warning row gets two cells, added in the order C1 then C2, with the row
				// stored first so both cells see it as their parent.
				_divUseSimpleDIVDivWarningBoxTblWBTableTrR1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "divUseSimpleDIV_divWarningBox_tblWBTable_trR1",
					ParentElement = _divUseSimpleDIVDivWarningBoxTblWBTable,
				};
				_divUseSimpleDIVDivWarningBoxTblWBTableTrR1.Cells = new MVCViewTableCellCollection();
				InitializeUseSimpleDIVWarningBoxWBTableR1C1Element();
				_divUseSimpleDIVDivWarningBoxTblWBTableTrR1.Cells.Add(_divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC1);
				InitializeUseSimpleDIVWarningBoxWBTableR1C2Element();
				_divUseSimpleDIVDivWarningBoxTblWBTableTrR1.Cells.Add(_divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC2);
			}
		}
	}
}
