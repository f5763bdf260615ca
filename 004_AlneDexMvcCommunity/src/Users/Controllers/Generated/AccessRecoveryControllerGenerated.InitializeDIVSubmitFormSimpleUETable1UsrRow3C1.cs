/*
 * Builds part of the access recovery page as a tree of view elements: a cell holding the
 * security-question "Send Email" button, the warning box under that section, and the header and
 * container of the simple email recovery option. Each Initialize method creates its element only
 * while its field is null, fills its properties, gives it an empty child collection, and then
 * calls the child initializers and appends the child fields. A parent assigns its own field before
 * calling its children, so each child's ParentElement reads an element that already exists.
 * Calling a method a second time leaves its existing subtree unchanged.
 */
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class AccessRecoveryControllerGenerated : CommunityControllerBase<AccessRecoveryModel>
	{
		/// <summary>
		/// Builds the cell that spans three columns in the table row whose field this cell uses as
		/// its parent, and places the security-question email button inside it. The row's field
		/// must already be set, or ParentElement is stored as null.
		/// </summary>
		public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow3C1Element()
		{
			//Cell
			if (_divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3TdC1 == null)
			{
				_divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3TdC1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divUseSecurityquestionDIV_frmSubmitFormSimple_tblUETable1_trUsrRow3_tdC1",
					ParentElement = _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3,
					
					ColumnSpan = new IntValueWrapper(3),
				};
				_divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The button initializer must run before the Add below, or the child collection
				// would receive the button field while it is still null.
				InitializeSecurityQuestionEmailBtElement();
				_divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3TdC1.ChildElements.Add(_btnSecurityQuestionEmailBt);
				_divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3TdC1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		public virtual void InitializeSecurityQuestionEmailBtElement()
		{
			//Button
			if (_btnSecurityQuestionEmailBt == null)
			{
				// One wrapper instance feeds HelpText, Title and Text, so the tooltip, help text
				// and label all show the same caption.
				var value = new StringValueWrapper("Send Email");

				_btnSecurityQuestionEmailBt = new MVCViewButton("Community.Users.AccessRecovery.btnSecurityQuestionEmailBt")
				{
					Controller = this,
					Id = "btnSecurityQuestionEmailBt",
					ParentElement = _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3TdC1,
					
					HelpText = value,
					Title = value,
					Text = value,
				};
				// This runs only when Text holds a format wrapper. It builds one pair per format
				// value, with an empty attribute and the value or an empty string. For example,
				// two values where the second has none give [{attribute:"", value:"x"},
				// {attribute:"", value:""}], serialized into the data-sentencevalues HTML
				// attribute.
				if (_btnSecurityQuestionEmailBt.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var textWrapper = _btnSecurityQuestionEmailBt.Text as StringFormatValueWrapper;
					foreach (var value2 in textWrapper.Values)
					{
						sentenceValues.Add(new
						{
							attribute = string.Empty,
							value = value2.HasValue ? value2.Value : string.Empty
						});
					}
					_btnSecurityQuestionEmailBt.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click posts back by Ajax to this controller's SendMail action in the same
				// area, blocking the form while the call runs and passing recoveryType as the
				// integer node 1. BypassFormSubmit is false, so the click is not marked to bypass
				// the form submission.
				_btnSecurityQuestionEmailBt.OnClick.Add(new MVCViewElementPostBackTrigger() {				AreaName=this.AreaName,
					ControllerName=this.ControllerName,
			BypassFormSubmit = false ,
 ActionName="SendMail",
 UseAjax = true ,
 BlockForm = true ,
Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
					Name="recoveryType"
		,
					Value=new Int32ValueNode(1)
		}),
				});
				// Passes the button to the controller's service-action configuration under the key
				// "AccessRecovery.SendMail".
				GetServiceActionConfiguration(new[] { "AccessRecovery.SendMail" }, _btnSecurityQuestionEmailBt);
			}
		}
		/// <summary>
		/// Builds the message container of the security-question section. It assigns the field
		/// before calling the table initializer, because the table takes that field as its
		/// ParentElement.
		/// </summary>
		public virtual void InitializeUseSecurityquestionDIVWarningBoxElement()
		{
			if (_divUseSecurityquestionDIVDivWarningBox == null)
			{
				_divUseSecurityquestionDIVDivWarningBox = new MVCViewDiv()
				{
					Controller = this,
					Id = "divUseSecurityquestionDIV_divWarningBox",
					CssClass = "DIVMessage",
					ParentElement = _divUseSecurityquestionDIV,
				};
				_divUseSecurityquestionDIVDivWarningBox.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUseSecurityquestionDIVWarningBoxWBTableElement();
				_divUseSecurityquestionDIVDivWarningBox.ChildElements.Add(_divUseSecurityquestionDIVDivWarningBoxTblWBTable);
			}
		}
		public virtual void InitializeUseSecurityquestionDIVWarningBoxWBTableElement()
		{
			//Table
			if (_divUseSecurityquestionDIVDivWarningBoxTblWBTable == null)
			{
				// The table carries both the DIVMessage and Warning CSS classes, while the
				// surrounding div carries only DIVMessage.
				_divUseSecurityquestionDIVDivWarningBoxTblWBTable = new MVCViewTable()
				{
					Controller = this,
					Id = "divUseSecurityquestionDIV_divWarningBox_tblWBTable",
					CssClass = "DIVMessage Warning",
					ParentElement = _divUseSecurityquestionDIVDivWarningBox,
				};
				_divUseSecurityquestionDIVDivWarningBoxTblWBTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUseSecurityquestionDIVWarningBoxWBTableR1Element();
				_divUseSecurityquestionDIVDivWarningBoxTblWBTable.ChildElements.Add(_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1);
			}
		}
		/// <summary>
		/// Builds the warning table's only row. Its cells use a Cells collection rather than
		/// ChildElements, and they are added in order: the image cell first, then the text cell.
		/// </summary>
		public virtual void InitializeUseSecurityquestionDIVWarningBoxWBTableR1Element()
		{
			//Row
			if (_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1 == null)
			{
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "divUseSecurityquestionDIV_divWarningBox_tblWBTable_trR1",
					ParentElement = _divUseSecurityquestionDIVDivWarningBoxTblWBTable,
				};
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1.Cells = new MVCViewTableCellCollection();
				InitializeUseSecurityquestionDIVWarningBoxWBTableR1C1Element();
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1.Cells.Add(_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC1);
				InitializeUseSecurityquestionDIVWarningBoxWBTableR1C2Element();
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1.Cells.Add(_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC2);
			}
		}
		/// <summary>
		/// The left cell holds only the warning image and is styled with DIVMessageImage.
		/// </summary>
		public virtual void InitializeUseSecurityquestionDIVWarningBoxWBTableR1C1Element()
		{
			//Cell
			if (_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC1 == null)
			{
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divUseSecurityquestionDIV_divWarningBox_tblWBTable_trR1_tdC1",
					CssClass = "DIVMessageImage",
					ParentElement = _divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1,
				};
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWBImageP2GenElement();
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC1.ChildElements.Add(_imgWBImageP2Gen);
			}
		}
		/// <summary>
		/// The image URL comes from GenerateContentUrl applied to a relative content path. The alt
		/// text gets its own wrapper holding the same "Warning" text that the shared help-text and
		/// title wrapper holds.
		/// </summary>
		public virtual void InitializeWBImageP2GenElement()
		{
			//Image
			if (_imgWBImageP2Gen == null)
			{
				var value = new StringValueWrapper("Warning");

				_imgWBImageP2Gen = new MVCViewImage("Community.Users.AccessRecovery.imgWBImageP2GenAlt")
				{
					Controller = this,
					Id = "imgWBImageP2Gen",
					ParentElement = _divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC1,
					Alt = new StringValueWrapper("Warning"),
					HelpText = value,
					Title = value,
					Source = new StringValueWrapper(GenerateContentUrl(@"Images\dialog_alert_mini.gif")),
				};
			}
		}
		/// <summary>
		/// The right cell has no CSS class and holds the warning text span.
		/// </summary>
		public virtual void InitializeUseSecurityquestionDIVWarningBoxWBTableR1C2Element()
		{
			//Cell
			if (_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC2 == null)
			{
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divUseSecurityquestionDIV_divWarningBox_tblWBTable_trR1_tdC2",
					ParentElement = _divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1,
				};
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializebWarningbWeWillNeverAskYouForPGenElement();
				_divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC2.ChildElements.Add(_spnbWarningbWeWillNeverAskYouForPGen);
			}
		}
		public virtual void InitializebWarningbWeWillNeverAskYouForPGenElement()
		{
			//Simple span / Label
			if (_spnbWarningbWeWillNeverAskYouForPGen == null)
			{
				// The text contains inline bold markup, so it reaches the span as HTML-bearing
				// text.
				var value = new StringValueWrapper("<b>Warning:</b> We will never ask you for personal details by email. Please, be suspicious of any familliar message asking you for password or any other confidential data.");

				_spnbWarningbWeWillNeverAskYouForPGen = new MVCViewSpan("Community.Users.AccessRecovery.spnbWarningbWeWillNeverAskYouForPGen")
				{
					Controller = this,
					Id = "spnbWarningbWeWillNeverAskYouForPGen",
					ParentElement = _divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC2,
					
					HelpText = value,
					Title = value,
					Text = value,
				};
				// This follows the same format-value serialization used for the button: one pair
				// per value, with an empty string where a value is missing.
				if (_spnbWarningbWeWillNeverAskYouForPGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var textWrapper = _spnbWarningbWeWillNeverAskYouForPGen.Text as StringFormatValueWrapper;
					foreach (var value2 in textWrapper.Values)
					{
						sentenceValues.Add(new
						{
							attribute = string.Empty,
							value = value2.HasValue ? value2.Value : string.Empty
						});
					}
					_spnbWarningbWeWillNeverAskYouForPGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		//Main content elements
		public virtual void InitializeMainContentR1C1SimpleOptionElement()
		{
			//ROW 1
			//Div
			if (_tblMainContentTrR1TdC1DivSimpleOption == null)
			{
				// Visibility is a delegate, so ShowSimpleRecoveryOption is read from the current
				// Model each time the wrapper is evaluated, not when the div is built. The double
				// .Value unwraps a wrapper and then the nullable bool inside it.
				_tblMainContentTrR1TdC1DivSimpleOption = new MVCViewDiv()
				{
					Controller = this,
					Id = "tblMainContent_trR1_tdC1_divSimpleOption",
					CssClass= "WidgetHeaderLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowSimpleRecoveryOption.Value.Value),
					ParentElement = _tblMainContentTrR1TdC1,
				};
				_tblMainContentTrR1TdC1DivSimpleOption.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSimpleRecoverPasswordUsingYourAccounGenElement();
				_tblMainContentTrR1TdC1DivSimpleOption.ChildElements.Add(_spnSimpleRecoverPasswordUsingYourAccounGen);
			}
		}
		/// <summary>
		/// Builds the header label of the simple option. The caption opens a bold tag that the
		/// string itself does not close.
		/// </summary>
		public virtual void InitializeSimpleRecoverPasswordUsingYourAccounGenElement()
		{
			//Simple span / Label
			if (_spnSimpleRecoverPasswordUsingYourAccounGen == null)
			{
				var value = new StringValueWrapper("Recover password using your account <b>Email");

				_spnSimpleRecoverPasswordUsingYourAccounGen = new MVCViewSpan("Community.Users.AccessRecovery.spnSimpleRecoverPasswordUsingYourAccounGen")
				{
					Controller = this,
					Id = "spnSimpleRecoverPasswordUsingYourAccounGen",
					ParentElement = _tblMainContentTrR1TdC1DivSimpleOption,
					
					HelpText = value,
					Title = value,
					Text = value,
				};
				// This uses the same format-value serialization as the other labels, writing the
				// data-sentencevalues attribute only for format wrappers.
				if (_spnSimpleRecoverPasswordUsingYourAccounGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var textWrapper = _spnSimpleRecoverPasswordUsingYourAccounGen.Text as StringFormatValueWrapper;
					foreach (var value2 in textWrapper.Values)
					{
						sentenceValues.Add(new
						{
							attribute = string.Empty,
							value = value2.HasValue ? value2.Value : string.Empty
						});
					}
					_spnSimpleRecoverPasswordUsingYourAccounGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Builds the simple-option container, which depends on the same ShowSimpleRecoveryOption
		/// flag as the header. The two elements therefore show or hide together, and both sit under
		/// the same main-content cell. The form is added before the warning box, so it comes first
		/// among the children.
		/// </summary>
		public virtual void InitializeUseSimpleDIVElement()
		{
			//Div
			if (_divUseSimpleDIV == null)
			{
				_divUseSimpleDIV = new MVCViewDiv()
				{
					Controller = this,
					Id = "divUseSimpleDIV",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowSimpleRecoveryOption.Value.Value),
					ParentElement = _tblMainContentTrR1TdC1,
				};
				_divUseSimpleDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUseSimpleDIVSubmitFormElement();
				_divUseSimpleDIV.ChildElements.Add(_divUseSimpleDIVFrmSubmitForm);
				// The simple section's warning box initializer runs here, and its field is
				// appended right after it.
				InitializeUseSimpleDIVWarningBoxElement();
				_divUseSimpleDIV.ChildElements.Add(_divUseSimpleDIVDivWarningBox);
			}
		}
		public virtual void InitializeUseSimpleDIVSubmitFormElement()
		{
			//Form
			if (_divUseSimpleDIVFrmSubmitForm == null)
			{
				// The form's field is assigned before its table initializer runs, because that
				// table takes the form as its parent.
				_divUseSimpleDIVFrmSubmitForm = new MVCViewForm()
				{
					Controller = this,
					Id = "divUseSimpleDIV_frmSubmitForm",
					ParentElement = _divUseSimpleDIV,
				};
				_divUseSimpleDIVFrmSubmitForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUseSimpleDIVSubmitFormUETable1Element();
				_divUseSimpleDIVFrmSubmitForm.ChildElements.Add(_divUseSimpleDIVFrmSubmitFormTblUETable1);
				// Pressing Enter inside the form registers a trigger aimed at the element id that
				// GetId returns for btnSimpleBt.
				_divUseSimpleDIVFrmSubmitForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSimpleBt")));
			}
		}
	}
}
