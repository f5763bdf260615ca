using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	/// MVC Controller for the <see cref='AttributeEditSupportController '/> screen
	/// </summary>
	/// <remarks>
	/// WARNING : Do not edit this auto-generated code.  Put your business logic additions 
	/// in AttributeEditSupportController.cs. All applicable changes in this file will be destroyed
	/// the next time the code generator is run.
	/// </remarks>
	public abstract class AttributeEditSupportControllerGenerated : AlneDexMVCSupportControllerBase<ObjectContextEditModel>
	{
		private const string AREA_NAME = "Common";
		private const string CONTROLLER_NAME = "AttributeEditSupport";
		private const string VIEW_NAME = "~/Areas/Common/Views/ObjectContextEdit/AttributeEditSupportView.aspx";
	
		public override string ReleaseName 
		{ 
			get
			{
				return "CommonBusiness";
			} 
		}
		
		public override string AreaName 
		{ 
			get
			{
				return AREA_NAME;
			} 
		}
		
		public override string ControllerName 
		{ 
			get
			{
				return CONTROLLER_NAME;
			} 
		}
		
		public override string ViewName 
		{ 
			get
			{
				return VIEW_NAME;
			} 
		}
		
		public override string ScreenCode 
		{ 
			get
			{
				return "CommonBusiness.Common.AttributeEdit";
			} 
		}
		
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _frmMainFormTblMainTableTrContextFieldsRow;
		protected MVCViewTableCell _frmMainFormTblMainTableTrContextFieldsRowTdCell1;
		protected MVCViewFieldSet _fdsFieldSet3P2Gen;
		protected MVCViewTable _fdsFieldSet3P2GenTblTab4;
		protected MVCViewTableRow _fdsFieldSet3P2GenTblTab4TrRow1;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow1TdCell1;
		protected MVCViewLabel _lblNameGen;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow1TdCell2;
		protected MVCViewTextBox _txtTextlNameGen;
		protected MVCViewTableRow _fdsFieldSet3P2GenTblTab4TrRow1Key;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1;
		protected MVCViewLabel _lblKeyGen;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2;
		protected MVCViewTextBox _txtTextlKeyGen;
		protected MVCViewTableRow _fdsFieldSet3P2GenTblTab4TrRow2;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow2TdCell1;
		protected MVCViewLabel _lblTextGen;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow2TdCell2;
		protected MVCViewTextBox _txtTextTextGen;
		protected MVCViewTableRow _fdsFieldSet3P2GenTblTab4TrRow3;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow3TdCell1;
		protected MVCViewLabel _lblTypeGen;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow3TdCell2;
		protected MVCViewSelect _selFieldTypes;
		protected MVCViewTableRow _fdsFieldSet3P2GenTblTab4TrRow4;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow4TdCell1;
		protected MVCViewLabel _lblLimitedValuesGen;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow4TdCell2;
		protected MVCViewTextBox _txtTextLimitedValuesGen;
		protected MVCViewTableRow _fdsFieldSet3P2GenTblTab4TrRow5;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow5TdCell1;
		protected MVCViewLabel _lblIsRequiredGen;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow5TdCell2;
		protected MVCViewCheckBox _chkChkLimitedValuesP3Gen;
		protected MVCViewTableRow _fdsFieldSet3P2GenTblTab4TrRow6;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow6TdCell1;
		protected MVCViewLabel _lblIsMultiSelectionGen;
		protected MVCViewTableCell _fdsFieldSet3P2GenTblTab4TrRow6TdCell2;
		protected MVCViewCheckBox _chkChkIsMultiSelectionP3Gen;
		protected MVCViewTableRow _frmMainFormTblMainTableTrButtonRow;
		protected MVCViewTableCell _frmMainFormTblMainTableTrButtonRowTdCell2;
		protected MVCViewDiv _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;
		protected MVCViewButton _btnCreate1Gen;
		protected MVCViewButton _btnEdit1Gen;
		protected MVCViewButton _btnCancel1Gen;
		
		#region Parameters
		
		private System.Nullable<Int64> _editAttributeId;
		
		/// <summary>
		/// Parameter void <see cref="long?"/> if not set
		/// </summary>
		public System.Nullable<Int64> EditAttributeId
		{
			get
			{
				return _editAttributeId;
			}
			set
			{
				_editAttributeId = value;
			}
		}
		
		
		private System.Nullable<int> _getselectedIndexFieldTypesselectedIndex;
		
		/// <summary>
		/// Parameter void <see cref="int?"/> if not set
		/// </summary>
		public System.Nullable<int> GetselectedIndexFieldTypesselectedIndex
		{
			get
			{
				return _getselectedIndexFieldTypesselectedIndex;
			}
			set
			{
				_getselectedIndexFieldTypesselectedIndex = value;
			}
		}
		
		#endregion
	
		private System.Collections.Generic.List<string> availableScreenCodes;
	
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
				availableScreenCodes.Add("CommonBusiness.Common.ObjectContextManagement");
				availableScreenCodes.Add("CommonBusiness.Common.ObjectContextEdit");
			}
				
			return availableScreenCodes;
		}
	
	
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainFormMainTableElement();
				
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
			
				
				ViewData["frmMainForm"] = _frmMainForm;
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnCreate1Gen")));
			
			}
		}
		
		public virtual void InitializeMainFormMainTableElement()
		{
	
			if (_frmMainFormTblMainTable == null)
			{
				_frmMainFormTblMainTable = new MVCViewTable();	
				_frmMainFormTblMainTable.Controller = this;
				_frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";	
				_frmMainFormTblMainTable.CssClass = "FormContainer";
				_frmMainFormTblMainTable.ParentElement = _frmMainForm;			
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableContextFieldsRowElement();
				
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContextFieldsRow);
			
				InitializeMainFormMainTableButtonRowElement();
				
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrButtonRow);
			
			}
		}
		
		public virtual void InitializeMainFormMainTableContextFieldsRowElement()
		{
	
			if (_frmMainFormTblMainTableTrContextFieldsRow == null)
			{
				_frmMainFormTblMainTableTrContextFieldsRow = new MVCViewTableRow();	
				_frmMainFormTblMainTableTrContextFieldsRow.Controller = this;
				_frmMainFormTblMainTableTrContextFieldsRow.Id = "frmMainForm_tblMainTable_trContextFieldsRow";	
				_frmMainFormTblMainTableTrContextFieldsRow.ParentElement = _frmMainFormTblMainTable;			
				_frmMainFormTblMainTableTrContextFieldsRow.Cells  = new MVCViewTableCellCollection();
				InitializeMainFormMainTableContextFieldsRowCell1Element();
				
				_frmMainFormTblMainTableTrContextFieldsRow.Cells.Add(_frmMainFormTblMainTableTrContextFieldsRowTdCell1);
			
			}
		}
		
		public virtual void InitializeMainFormMainTableContextFieldsRowCell1Element()
		{
	
			if (_frmMainFormTblMainTableTrContextFieldsRowTdCell1 == null)
			{
				_frmMainFormTblMainTableTrContextFieldsRowTdCell1 = new MVCViewTableCell();	
				_frmMainFormTblMainTableTrContextFieldsRowTdCell1.Controller = this;
				_frmMainFormTblMainTableTrContextFieldsRowTdCell1.Id = "frmMainForm_tblMainTable_trContextFieldsRow_tdCell1";	
				_frmMainFormTblMainTableTrContextFieldsRowTdCell1.ParentElement = _frmMainFormTblMainTableTrContextFieldsRow;			
				_frmMainFormTblMainTableTrContextFieldsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFieldSet3P2GenElement();
				
				_frmMainFormTblMainTableTrContextFieldsRowTdCell1.ChildElements.Add(_fdsFieldSet3P2Gen);
			
			}
		}
		
		public virtual void InitializeFieldSet3P2GenElement()
		{
	
			if (_fdsFieldSet3P2Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper fdsFieldSet3P2GenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Field Availability");
				_fdsFieldSet3P2Gen = new MVCViewFieldSet("CommonBusiness.Common.AttributeEdit.fdsFieldSet3P2Gen");
				_fdsFieldSet3P2Gen.Controller = this;
				_fdsFieldSet3P2Gen.Id = "fdsFieldSet3P2Gen";	
				_fdsFieldSet3P2Gen.ParentElement = _frmMainFormTblMainTableTrContextFieldsRowTdCell1;	
				_fdsFieldSet3P2Gen.HelpText = fdsFieldSet3P2GenStringCNstHelpText;
				_fdsFieldSet3P2Gen.Title = fdsFieldSet3P2GenStringCNstHelpText;
				_fdsFieldSet3P2Gen.Legend = fdsFieldSet3P2GenStringCNstHelpText;
				_fdsFieldSet3P2Gen.SentenceCode = "CommonBusiness.Common.AttributeEdit.fdsFieldSet3P2Gen.ScreenElementHelpText";
				_fdsFieldSet3P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFieldSet3P2GenTab4Element();
				
				_fdsFieldSet3P2Gen.ChildElements.Add(_fdsFieldSet3P2GenTblTab4);
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4 == null)
			{
				_fdsFieldSet3P2GenTblTab4 = new MVCViewTable();	
				_fdsFieldSet3P2GenTblTab4.Controller = this;
				_fdsFieldSet3P2GenTblTab4.Id = "fdsFieldSet3P2Gen_tblTab4";	
				_fdsFieldSet3P2GenTblTab4.CssClass = "Form";
				_fdsFieldSet3P2GenTblTab4.ParentElement = _fdsFieldSet3P2Gen;			
				_fdsFieldSet3P2GenTblTab4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFieldSet3P2GenTab4Row1Element();
				
				_fdsFieldSet3P2GenTblTab4.ChildElements.Add(_fdsFieldSet3P2GenTblTab4TrRow1);
				InitializeFieldSet3P2GenTab4Row1KeyElement();
				
				_fdsFieldSet3P2GenTblTab4.ChildElements.Add(_fdsFieldSet3P2GenTblTab4TrRow1Key);
				InitializeFieldSet3P2GenTab4Row2Element();
				
				_fdsFieldSet3P2GenTblTab4.ChildElements.Add(_fdsFieldSet3P2GenTblTab4TrRow2);
				InitializeFieldSet3P2GenTab4Row3Element();
				
				_fdsFieldSet3P2GenTblTab4.ChildElements.Add(_fdsFieldSet3P2GenTblTab4TrRow3);
				InitializeFieldSet3P2GenTab4Row4Element();
				
				_fdsFieldSet3P2GenTblTab4.ChildElements.Add(_fdsFieldSet3P2GenTblTab4TrRow4);
				InitializeFieldSet3P2GenTab4Row5Element();
				
				_fdsFieldSet3P2GenTblTab4.ChildElements.Add(_fdsFieldSet3P2GenTblTab4TrRow5);
				InitializeFieldSet3P2GenTab4Row6Element();
				
				_fdsFieldSet3P2GenTblTab4.ChildElements.Add(_fdsFieldSet3P2GenTblTab4TrRow6);
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row1Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow1 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow1 = new MVCViewTableRow();	
				_fdsFieldSet3P2GenTblTab4TrRow1.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow1.Id = "fdsFieldSet3P2Gen_tblTab4_trRow1";	
				_fdsFieldSet3P2GenTblTab4TrRow1.ParentElement = _fdsFieldSet3P2GenTblTab4;			
				_fdsFieldSet3P2GenTblTab4TrRow1.Cells  = new MVCViewTableCellCollection();
				InitializeFieldSet3P2GenTab4Row1Cell1Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow1.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow1TdCell1);
			
				InitializeFieldSet3P2GenTab4Row1Cell2Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow1.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow1TdCell2);
			
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row1Cell1Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow1TdCell1 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell1 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell1.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell1.Id = "fdsFieldSet3P2Gen_tblTab4_trRow1_tdCell1";	
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell1.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow1;			
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNameGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell1.ChildElements.Add(_lblNameGen);
			
			}
		}
		
		public virtual void InitializeNameGenElement()
		{
	
			if (_lblNameGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblNameGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
				_lblNameGen = new MVCViewLabel("CommonBusiness.Common.AttributeEdit.lblNameGen");
				_lblNameGen.Controller = this;
				_lblNameGen.Id = "lblNameGen";	
				_lblNameGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow1TdCell1;	
				_lblNameGen.HelpText = lblNameGenStringCNstHelpText;
				_lblNameGen.Title = lblNameGenStringCNstHelpText;
				_lblNameGen.Text = lblNameGenStringCNstHelpText;
				
if (_lblNameGen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> lblNameGenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper lblNameGenCstTextFormatValues = _lblNameGen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itemlblNameGenCstTextFormatValues in lblNameGenCstTextFormatValues.Values)
	{
		lblNameGenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itemlblNameGenCstTextFormatValues.HasValue ? itemlblNameGenCstTextFormatValues.Value : string.Empty });
	}
	
	_lblNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblNameGenCustomAttributeSentenceValues);
}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row1Cell2Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow1TdCell2 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell2 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell2.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell2.Id = "fdsFieldSet3P2Gen_tblTab4_trRow1_tdCell2";	
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell2.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow1;			
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTextlNameGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow1TdCell2.ChildElements.Add(_txtTextlNameGen);
			
			}
		}
		
		public virtual void InitializeTextlNameGenElement()
		{
	
			if (_txtTextlNameGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtTextlNameGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_txtTextlNameGen = new MVCViewTextBox("CommonBusiness.Common.AttributeEdit.txtTextlNameGen");
				_txtTextlNameGen.Controller = this;
				_txtTextlNameGen.Id = "txtTextlNameGen";	
				_txtTextlNameGen.Name = "txtTextlNameGen";
				_txtTextlNameGen.ValueNode = (() => { return Model.CurrentUserAttribute.Value.Name; });
				_txtTextlNameGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow1TdCell2;	
				_txtTextlNameGen.HelpText = txtTextlNameGenStringCNstHelpText;
				_txtTextlNameGen.Title = txtTextlNameGenStringCNstHelpText;
				_txtTextlNameGen.Value = Model.CurrentUserAttribute.Value.Name;	
				_txtTextlNameGen.MaxLength = 300;	
				
				if ( Model.CurrentUserAttribute.HasValue && Model.CurrentUserAttribute.Value.Name != null && Model.CurrentUserAttribute.Value.Name.IsEnabled )
				{
					MVCViewElementNodeIdentifier txtTextlNameGenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentUserAttribute.Value.Name);
					txtTextlNameGenNodeId.Name = "txtTextlNameGen";
					Model.CurrentUserAttribute.Value.Name.NodeId = txtTextlNameGenNodeId;
				}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row1KeyElement()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow1Key == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow1Key = new MVCViewTableRow();	
				_fdsFieldSet3P2GenTblTab4TrRow1Key.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow1Key.Id = "fdsFieldSet3P2Gen_tblTab4_trRow1Key";	
				_fdsFieldSet3P2GenTblTab4TrRow1Key.ParentElement = _fdsFieldSet3P2GenTblTab4;			
				_fdsFieldSet3P2GenTblTab4TrRow1Key.Cells  = new MVCViewTableCellCollection();
				InitializeFieldSet3P2GenTab4Row1KeyCell1Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow1Key.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1);
			
				InitializeFieldSet3P2GenTab4Row1KeyCell2Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow1Key.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2);
			
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row1KeyCell1Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1.Id = "fdsFieldSet3P2Gen_tblTab4_trRow1Key_tdCell1";	
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow1Key;			
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeKeyGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1.ChildElements.Add(_lblKeyGen);
			
			}
		}
		
		public virtual void InitializeKeyGenElement()
		{
	
			if (_lblKeyGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblKeyGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Key");
				_lblKeyGen = new MVCViewLabel("CommonBusiness.Common.AttributeEdit.lblKeyGen");
				_lblKeyGen.Controller = this;
				_lblKeyGen.Id = "lblKeyGen";	
				_lblKeyGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1;	
				_lblKeyGen.HelpText = lblKeyGenStringCNstHelpText;
				_lblKeyGen.Title = lblKeyGenStringCNstHelpText;
				_lblKeyGen.Text = lblKeyGenStringCNstHelpText;
				
if (_lblKeyGen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> lblKeyGenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper lblKeyGenCstTextFormatValues = _lblKeyGen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itemlblKeyGenCstTextFormatValues in lblKeyGenCstTextFormatValues.Values)
	{
		lblKeyGenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itemlblKeyGenCstTextFormatValues.HasValue ? itemlblKeyGenCstTextFormatValues.Value : string.Empty });
	}
	
	_lblKeyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblKeyGenCustomAttributeSentenceValues);
}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row1KeyCell2Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2.Id = "fdsFieldSet3P2Gen_tblTab4_trRow1Key_tdCell2";	
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow1Key;			
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTextlKeyGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2.ChildElements.Add(_txtTextlKeyGen);
			
			}
		}
		
		public virtual void InitializeTextlKeyGenElement()
		{
	
			if (_txtTextlKeyGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtTextlKeyGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_txtTextlKeyGen = new MVCViewTextBox("CommonBusiness.Common.AttributeEdit.txtTextlKeyGen");
				_txtTextlKeyGen.Controller = this;
				_txtTextlKeyGen.Id = "txtTextlKeyGen";	
				_txtTextlKeyGen.Name = "txtTextlKeyGen";
				_txtTextlKeyGen.ValueNode = (() => { return Model.CurrentUserAttribute.Value.Key; });
				_txtTextlKeyGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2;	
				_txtTextlKeyGen.HelpText = txtTextlKeyGenStringCNstHelpText;
				_txtTextlKeyGen.Title = txtTextlKeyGenStringCNstHelpText;
				_txtTextlKeyGen.Value = Model.CurrentUserAttribute.Value.Key;	
				_txtTextlKeyGen.MaxLength = 300;	
				
				if ( Model.CurrentUserAttribute.HasValue && Model.CurrentUserAttribute.Value.Key != null && Model.CurrentUserAttribute.Value.Key.IsEnabled )
				{
					MVCViewElementNodeIdentifier txtTextlKeyGenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentUserAttribute.Value.Key);
					txtTextlKeyGenNodeId.Name = "txtTextlKeyGen";
					Model.CurrentUserAttribute.Value.Key.NodeId = txtTextlKeyGenNodeId;
				}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row2Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow2 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow2 = new MVCViewTableRow();	
				_fdsFieldSet3P2GenTblTab4TrRow2.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow2.Id = "fdsFieldSet3P2Gen_tblTab4_trRow2";	
				_fdsFieldSet3P2GenTblTab4TrRow2.ParentElement = _fdsFieldSet3P2GenTblTab4;			
				_fdsFieldSet3P2GenTblTab4TrRow2.Cells  = new MVCViewTableCellCollection();
				InitializeFieldSet3P2GenTab4Row2Cell1Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow2.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow2TdCell1);
			
				InitializeFieldSet3P2GenTab4Row2Cell2Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow2.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow2TdCell2);
			
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row2Cell1Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow2TdCell1 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell1 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell1.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell1.Id = "fdsFieldSet3P2Gen_tblTab4_trRow2_tdCell1";	
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell1.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow2;			
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTextGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell1.ChildElements.Add(_lblTextGen);
			
			}
		}
		
		public virtual void InitializeTextGenElement()
		{
	
			if (_lblTextGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblTextGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Text");
				_lblTextGen = new MVCViewLabel("CommonBusiness.Common.AttributeEdit.lblTextGen");
				_lblTextGen.Controller = this;
				_lblTextGen.Id = "lblTextGen";	
				_lblTextGen.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsTypeCompany.Value.Value; });
				_lblTextGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow2TdCell1;	
				_lblTextGen.HelpText = lblTextGenStringCNstHelpText;
				_lblTextGen.Title = lblTextGenStringCNstHelpText;
				_lblTextGen.Text = lblTextGenStringCNstHelpText;
				
if (_lblTextGen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> lblTextGenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper lblTextGenCstTextFormatValues = _lblTextGen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itemlblTextGenCstTextFormatValues in lblTextGenCstTextFormatValues.Values)
	{
		lblTextGenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itemlblTextGenCstTextFormatValues.HasValue ? itemlblTextGenCstTextFormatValues.Value : string.Empty });
	}
	
	_lblTextGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblTextGenCustomAttributeSentenceValues);
}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row2Cell2Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow2TdCell2 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell2 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell2.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell2.Id = "fdsFieldSet3P2Gen_tblTab4_trRow2_tdCell2";	
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell2.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow2;			
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTextTextGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow2TdCell2.ChildElements.Add(_txtTextTextGen);
			
			}
		}
		
		public virtual void InitializeTextTextGenElement()
		{
	
			if (_txtTextTextGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtTextTextGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_txtTextTextGen = new MVCViewTextBox("CommonBusiness.Common.AttributeEdit.txtTextTextGen");
				_txtTextTextGen.Controller = this;
				_txtTextTextGen.Id = "txtTextTextGen";	
				_txtTextTextGen.Name = "txtTextTextGen";
				_txtTextTextGen.ValueNode = (() => { return Model.CurrentUserAttribute.Value.Text; });
				_txtTextTextGen.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsTypeCompany.Value.Value; });
				_txtTextTextGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow2TdCell2;	
				_txtTextTextGen.HelpText = txtTextTextGenStringCNstHelpText;
				_txtTextTextGen.Title = txtTextTextGenStringCNstHelpText;
				_txtTextTextGen.Value = Model.CurrentUserAttribute.Value.Text;	
				_txtTextTextGen.MaxLength = 600;	
				
				if ( Model.CurrentUserAttribute.HasValue && Model.CurrentUserAttribute.Value.Text != null && Model.CurrentUserAttribute.Value.Text.IsEnabled )
				{
					MVCViewElementNodeIdentifier txtTextTextGenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentUserAttribute.Value.Text);
					txtTextTextGenNodeId.Name = "txtTextTextGen";
					Model.CurrentUserAttribute.Value.Text.NodeId = txtTextTextGenNodeId;
				}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row3Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow3 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow3 = new MVCViewTableRow();	
				_fdsFieldSet3P2GenTblTab4TrRow3.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow3.Id = "fdsFieldSet3P2Gen_tblTab4_trRow3";	
				_fdsFieldSet3P2GenTblTab4TrRow3.ParentElement = _fdsFieldSet3P2GenTblTab4;			
				_fdsFieldSet3P2GenTblTab4TrRow3.Cells  = new MVCViewTableCellCollection();
				InitializeFieldSet3P2GenTab4Row3Cell1Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow3.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow3TdCell1);
			
				InitializeFieldSet3P2GenTab4Row3Cell2Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow3.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow3TdCell2);
			
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row3Cell1Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow3TdCell1 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell1 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell1.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell1.Id = "fdsFieldSet3P2Gen_tblTab4_trRow3_tdCell1";	
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell1.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow3;			
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTypeGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell1.ChildElements.Add(_lblTypeGen);
			
			}
		}
		
		public virtual void InitializeTypeGenElement()
		{
	
			if (_lblTypeGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblTypeGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type");
				_lblTypeGen = new MVCViewLabel("CommonBusiness.Common.AttributeEdit.lblTypeGen");
				_lblTypeGen.Controller = this;
				_lblTypeGen.Id = "lblTypeGen";	
				_lblTypeGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow3TdCell1;	
				_lblTypeGen.HelpText = lblTypeGenStringCNstHelpText;
				_lblTypeGen.Title = lblTypeGenStringCNstHelpText;
				_lblTypeGen.Text = lblTypeGenStringCNstHelpText;
				
if (_lblTypeGen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> lblTypeGenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper lblTypeGenCstTextFormatValues = _lblTypeGen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itemlblTypeGenCstTextFormatValues in lblTypeGenCstTextFormatValues.Values)
	{
		lblTypeGenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itemlblTypeGenCstTextFormatValues.HasValue ? itemlblTypeGenCstTextFormatValues.Value : string.Empty });
	}
	
	_lblTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblTypeGenCustomAttributeSentenceValues);
}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row3Cell2Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow3TdCell2 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell2 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell2.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell2.Id = "fdsFieldSet3P2Gen_tblTab4_trRow3_tdCell2";	
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell2.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow3;			
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFieldTypesElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow3TdCell2.ChildElements.Add(_selFieldTypes);
			
			}
		}
		
		public virtual void InitializeFieldTypesElement()
		{
	
			if (_selFieldTypes == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper selFieldTypesStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_selFieldTypes = new MVCViewSelect("CommonBusiness.Common.AttributeEdit.selFieldTypes");
				_selFieldTypes.Controller = this;
				_selFieldTypes.Id = "selFieldTypes";	
				_selFieldTypes.Name = "selFieldTypes";
				_selFieldTypes.ValueNode = (() => { return Model.CurrentUserAttribute.Value.Type; });
				_selFieldTypes.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow3TdCell2;	
				_selFieldTypes.HelpText = selFieldTypesStringCNstHelpText;
				_selFieldTypes.Title = selFieldTypesStringCNstHelpText;
				_selFieldTypes.LoadMSDropdownScript = false;
				_selFieldTypes.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
				_selFieldTypes.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, string>(Model.FieldTypes, 
																	itemFieldTypes => new MVCViewOption
																	{
																		Text = itemFieldTypes,
																		Value = itemFieldTypes,
																		Selected = Model.CurrentUserAttribute.Value.Type.HasValue && Model.CurrentUserAttribute.Value.Type.Value.Equals(itemFieldTypes.Value)
																	});
				_selFieldTypes.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "GetselectedIndexFieldTypes",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments= new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							Name = "selectedIndex",
							Value= new MVCViewElementSelectedIndexArgumentValue()
							{
								Element = () => _selFieldTypes
							}
						}
					}
				});
				
				if ( Model.CurrentUserAttribute.HasValue && Model.CurrentUserAttribute.Value.Type != null && Model.CurrentUserAttribute.Value.Type.IsEnabled )
				{
					MVCViewElementNodeIdentifier selFieldTypesNodeId = new MVCViewElementNodeIdentifier(Model.CurrentUserAttribute.Value.Type);
					selFieldTypesNodeId.Name = "selFieldTypes";
					Model.CurrentUserAttribute.Value.Type.NodeId = selFieldTypesNodeId;
				}
				
				GetServiceActionConfiguration(new string[]{ "AttributeEditSupport.GetselectedIndexFieldTypes"}, _selFieldTypes);
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row4Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow4 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow4 = new MVCViewTableRow();	
				_fdsFieldSet3P2GenTblTab4TrRow4.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow4.Id = "fdsFieldSet3P2Gen_tblTab4_trRow4";	
				_fdsFieldSet3P2GenTblTab4TrRow4.ParentElement = _fdsFieldSet3P2GenTblTab4;			
				_fdsFieldSet3P2GenTblTab4TrRow4.Cells  = new MVCViewTableCellCollection();
				InitializeFieldSet3P2GenTab4Row4Cell1Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow4.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow4TdCell1);
			
				InitializeFieldSet3P2GenTab4Row4Cell2Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow4.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow4TdCell2);
			
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row4Cell1Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow4TdCell1 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell1 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell1.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell1.Id = "fdsFieldSet3P2Gen_tblTab4_trRow4_tdCell1";	
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell1.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow4;			
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLimitedValuesGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell1.ChildElements.Add(_lblLimitedValuesGen);
			
			}
		}
		
		public virtual void InitializeLimitedValuesGenElement()
		{
	
			if (_lblLimitedValuesGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblLimitedValuesGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Limited Values");
				_lblLimitedValuesGen = new MVCViewLabel("CommonBusiness.Common.AttributeEdit.lblLimitedValuesGen");
				_lblLimitedValuesGen.Controller = this;
				_lblLimitedValuesGen.Id = "lblLimitedValuesGen";	
				_lblLimitedValuesGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow4TdCell1;	
				_lblLimitedValuesGen.HelpText = lblLimitedValuesGenStringCNstHelpText;
				_lblLimitedValuesGen.Title = lblLimitedValuesGenStringCNstHelpText;
				_lblLimitedValuesGen.Text = lblLimitedValuesGenStringCNstHelpText;
				
if (_lblLimitedValuesGen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> lblLimitedValuesGenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper lblLimitedValuesGenCstTextFormatValues = _lblLimitedValuesGen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itemlblLimitedValuesGenCstTextFormatValues in lblLimitedValuesGenCstTextFormatValues.Values)
	{
		lblLimitedValuesGenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itemlblLimitedValuesGenCstTextFormatValues.HasValue ? itemlblLimitedValuesGenCstTextFormatValues.Value : string.Empty });
	}
	
	_lblLimitedValuesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblLimitedValuesGenCustomAttributeSentenceValues);
}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row4Cell2Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow4TdCell2 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell2 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell2.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell2.Id = "fdsFieldSet3P2Gen_tblTab4_trRow4_tdCell2";	
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell2.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow4;			
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTextLimitedValuesGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow4TdCell2.ChildElements.Add(_txtTextLimitedValuesGen);
			
			}
		}
		
		public virtual void InitializeTextLimitedValuesGenElement()
		{
	
			if (_txtTextLimitedValuesGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtTextLimitedValuesGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_txtTextLimitedValuesGen = new MVCViewTextBox("CommonBusiness.Common.AttributeEdit.txtTextLimitedValuesGen");
				_txtTextLimitedValuesGen.Controller = this;
				_txtTextLimitedValuesGen.Id = "txtTextLimitedValuesGen";	
				_txtTextLimitedValuesGen.Name = "txtTextLimitedValuesGen";
				_txtTextLimitedValuesGen.ValueNode = (() => { return Model.CurrentUserAttribute.Value.LimitedValues; });
				_txtTextLimitedValuesGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow4TdCell2;	
				_txtTextLimitedValuesGen.HelpText = txtTextLimitedValuesGenStringCNstHelpText;
				_txtTextLimitedValuesGen.Title = txtTextLimitedValuesGenStringCNstHelpText;
				_txtTextLimitedValuesGen.Value = Model.CurrentUserAttribute.Value.LimitedValues;	
				_txtTextLimitedValuesGen.MaxLength = 3000;	
				
				if ( Model.CurrentUserAttribute.HasValue && Model.CurrentUserAttribute.Value.LimitedValues != null && Model.CurrentUserAttribute.Value.LimitedValues.IsEnabled )
				{
					MVCViewElementNodeIdentifier txtTextLimitedValuesGenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentUserAttribute.Value.LimitedValues);
					txtTextLimitedValuesGenNodeId.Name = "txtTextLimitedValuesGen";
					Model.CurrentUserAttribute.Value.LimitedValues.NodeId = txtTextLimitedValuesGenNodeId;
				}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row5Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow5 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow5 = new MVCViewTableRow();	
				_fdsFieldSet3P2GenTblTab4TrRow5.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow5.Id = "fdsFieldSet3P2Gen_tblTab4_trRow5";	
				_fdsFieldSet3P2GenTblTab4TrRow5.ParentElement = _fdsFieldSet3P2GenTblTab4;			
				_fdsFieldSet3P2GenTblTab4TrRow5.Cells  = new MVCViewTableCellCollection();
				InitializeFieldSet3P2GenTab4Row5Cell1Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow5.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow5TdCell1);
			
				InitializeFieldSet3P2GenTab4Row5Cell2Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow5.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow5TdCell2);
			
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row5Cell1Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow5TdCell1 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell1 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell1.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell1.Id = "fdsFieldSet3P2Gen_tblTab4_trRow5_tdCell1";	
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell1.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow5;			
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeIsRequiredGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell1.ChildElements.Add(_lblIsRequiredGen);
			
			}
		}
		
		public virtual void InitializeIsRequiredGenElement()
		{
	
			if (_lblIsRequiredGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblIsRequiredGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("IsRequired");
				_lblIsRequiredGen = new MVCViewLabel("CommonBusiness.Common.AttributeEdit.lblIsRequiredGen");
				_lblIsRequiredGen.Controller = this;
				_lblIsRequiredGen.Id = "lblIsRequiredGen";	
				_lblIsRequiredGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow5TdCell1;	
				_lblIsRequiredGen.HelpText = lblIsRequiredGenStringCNstHelpText;
				_lblIsRequiredGen.Title = lblIsRequiredGenStringCNstHelpText;
				_lblIsRequiredGen.Text = lblIsRequiredGenStringCNstHelpText;
				
if (_lblIsRequiredGen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> lblIsRequiredGenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper lblIsRequiredGenCstTextFormatValues = _lblIsRequiredGen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itemlblIsRequiredGenCstTextFormatValues in lblIsRequiredGenCstTextFormatValues.Values)
	{
		lblIsRequiredGenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itemlblIsRequiredGenCstTextFormatValues.HasValue ? itemlblIsRequiredGenCstTextFormatValues.Value : string.Empty });
	}
	
	_lblIsRequiredGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblIsRequiredGenCustomAttributeSentenceValues);
}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row5Cell2Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow5TdCell2 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell2 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell2.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell2.Id = "fdsFieldSet3P2Gen_tblTab4_trRow5_tdCell2";	
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell2.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow5;			
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeChkLimitedValuesP3GenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow5TdCell2.ChildElements.Add(_chkChkLimitedValuesP3Gen);
			
			}
		}
		
		public virtual void InitializeChkLimitedValuesP3GenElement()
		{
	
			if (_chkChkLimitedValuesP3Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper chkChkLimitedValuesP3GenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_chkChkLimitedValuesP3Gen = new MVCViewCheckBox("CommonBusiness.Common.AttributeEdit.chkChkLimitedValuesP3Gen");
				_chkChkLimitedValuesP3Gen.Controller = this;
				_chkChkLimitedValuesP3Gen.Id = "chkChkLimitedValuesP3Gen";	
				_chkChkLimitedValuesP3Gen.Name = "chkChkLimitedValuesP3Gen";
				_chkChkLimitedValuesP3Gen.ValueNode = (() => { return Model.CurrentUserAttribute.Value.IsRequired; });
				_chkChkLimitedValuesP3Gen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow5TdCell2;	
				_chkChkLimitedValuesP3Gen.HelpText = chkChkLimitedValuesP3GenStringCNstHelpText;
				_chkChkLimitedValuesP3Gen.Title = chkChkLimitedValuesP3GenStringCNstHelpText;
				
				if ( Model.CurrentUserAttribute.HasValue && Model.CurrentUserAttribute.Value.IsRequired != null && Model.CurrentUserAttribute.Value.IsRequired.IsEnabled )
				{
					MVCViewElementNodeIdentifier chkChkLimitedValuesP3GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentUserAttribute.Value.IsRequired);
					chkChkLimitedValuesP3GenNodeId.Name = "chkChkLimitedValuesP3Gen";
					Model.CurrentUserAttribute.Value.IsRequired.NodeId = chkChkLimitedValuesP3GenNodeId;
				}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row6Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow6 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow6 = new MVCViewTableRow();	
				_fdsFieldSet3P2GenTblTab4TrRow6.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow6.Id = "fdsFieldSet3P2Gen_tblTab4_trRow6";	
				_fdsFieldSet3P2GenTblTab4TrRow6.ParentElement = _fdsFieldSet3P2GenTblTab4;			
				_fdsFieldSet3P2GenTblTab4TrRow6.Cells  = new MVCViewTableCellCollection();
				InitializeFieldSet3P2GenTab4Row6Cell1Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow6.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow6TdCell1);
			
				InitializeFieldSet3P2GenTab4Row6Cell2Element();
				
				_fdsFieldSet3P2GenTblTab4TrRow6.Cells.Add(_fdsFieldSet3P2GenTblTab4TrRow6TdCell2);
			
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row6Cell1Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow6TdCell1 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell1 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell1.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell1.Id = "fdsFieldSet3P2Gen_tblTab4_trRow6_tdCell1";	
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell1.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow6;			
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeIsMultiSelectionGenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell1.ChildElements.Add(_lblIsMultiSelectionGen);
			
			}
		}
		
		public virtual void InitializeIsMultiSelectionGenElement()
		{
	
			if (_lblIsMultiSelectionGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblIsMultiSelectionGenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("IsMultiSelection");
				_lblIsMultiSelectionGen = new MVCViewLabel("CommonBusiness.Common.AttributeEdit.lblIsMultiSelectionGen");
				_lblIsMultiSelectionGen.Controller = this;
				_lblIsMultiSelectionGen.Id = "lblIsMultiSelectionGen";	
				_lblIsMultiSelectionGen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow6TdCell1;	
				_lblIsMultiSelectionGen.HelpText = lblIsMultiSelectionGenStringCNstHelpText;
				_lblIsMultiSelectionGen.Title = lblIsMultiSelectionGenStringCNstHelpText;
				_lblIsMultiSelectionGen.Text = lblIsMultiSelectionGenStringCNstHelpText;
				
if (_lblIsMultiSelectionGen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> lblIsMultiSelectionGenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper lblIsMultiSelectionGenCstTextFormatValues = _lblIsMultiSelectionGen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itemlblIsMultiSelectionGenCstTextFormatValues in lblIsMultiSelectionGenCstTextFormatValues.Values)
	{
		lblIsMultiSelectionGenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itemlblIsMultiSelectionGenCstTextFormatValues.HasValue ? itemlblIsMultiSelectionGenCstTextFormatValues.Value : string.Empty });
	}
	
	_lblIsMultiSelectionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblIsMultiSelectionGenCustomAttributeSentenceValues);
}
			}
		}
		
		public virtual void InitializeFieldSet3P2GenTab4Row6Cell2Element()
		{
	
			if (_fdsFieldSet3P2GenTblTab4TrRow6TdCell2 == null)
			{
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell2 = new MVCViewTableCell();	
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell2.Controller = this;
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell2.Id = "fdsFieldSet3P2Gen_tblTab4_trRow6_tdCell2";	
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell2.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow6;			
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeChkIsMultiSelectionP3GenElement();
				
				_fdsFieldSet3P2GenTblTab4TrRow6TdCell2.ChildElements.Add(_chkChkIsMultiSelectionP3Gen);
			
			}
		}
		
		public virtual void InitializeChkIsMultiSelectionP3GenElement()
		{
	
			if (_chkChkIsMultiSelectionP3Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper chkChkIsMultiSelectionP3GenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_chkChkIsMultiSelectionP3Gen = new MVCViewCheckBox("CommonBusiness.Common.AttributeEdit.chkChkIsMultiSelectionP3Gen");
				_chkChkIsMultiSelectionP3Gen.Controller = this;
				_chkChkIsMultiSelectionP3Gen.Id = "chkChkIsMultiSelectionP3Gen";	
				_chkChkIsMultiSelectionP3Gen.Name = "chkChkIsMultiSelectionP3Gen";
				_chkChkIsMultiSelectionP3Gen.ValueNode = (() => { return Model.CurrentUserAttribute.Value.IsMultiSelection; });
				_chkChkIsMultiSelectionP3Gen.ParentElement = _fdsFieldSet3P2GenTblTab4TrRow6TdCell2;	
				_chkChkIsMultiSelectionP3Gen.HelpText = chkChkIsMultiSelectionP3GenStringCNstHelpText;
				_chkChkIsMultiSelectionP3Gen.Title = chkChkIsMultiSelectionP3GenStringCNstHelpText;
				
				if ( Model.CurrentUserAttribute.HasValue && Model.CurrentUserAttribute.Value.IsMultiSelection != null && Model.CurrentUserAttribute.Value.IsMultiSelection.IsEnabled )
				{
					MVCViewElementNodeIdentifier chkChkIsMultiSelectionP3GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentUserAttribute.Value.IsMultiSelection);
					chkChkIsMultiSelectionP3GenNodeId.Name = "chkChkIsMultiSelectionP3Gen";
					Model.CurrentUserAttribute.Value.IsMultiSelection.NodeId = chkChkIsMultiSelectionP3GenNodeId;
				}
			}
		}
		
		public virtual void InitializeMainFormMainTableButtonRowElement()
		{
	
			if (_frmMainFormTblMainTableTrButtonRow == null)
			{
				_frmMainFormTblMainTableTrButtonRow = new MVCViewTableRow();	
				_frmMainFormTblMainTableTrButtonRow.Controller = this;
				_frmMainFormTblMainTableTrButtonRow.Id = "frmMainForm_tblMainTable_trButtonRow";	
				_frmMainFormTblMainTableTrButtonRow.ParentElement = _frmMainFormTblMainTable;			
				_frmMainFormTblMainTableTrButtonRow.Cells  = new MVCViewTableCellCollection();
				InitializeMainFormMainTableButtonRowCell2Element();
				
				_frmMainFormTblMainTableTrButtonRow.Cells.Add(_frmMainFormTblMainTableTrButtonRowTdCell2);
			
			}
		}
		
		public virtual void InitializeMainFormMainTableButtonRowCell2Element()
		{
	
			if (_frmMainFormTblMainTableTrButtonRowTdCell2 == null)
			{
				_frmMainFormTblMainTableTrButtonRowTdCell2 = new MVCViewTableCell();	
				_frmMainFormTblMainTableTrButtonRowTdCell2.Controller = this;
				_frmMainFormTblMainTableTrButtonRowTdCell2.Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2";	
				_frmMainFormTblMainTableTrButtonRowTdCell2.ParentElement = _frmMainFormTblMainTableTrButtonRow;			
				_frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableButtonRowCell2Div1Element();
				
				_frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements.Add(_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1);
			
			}
		}
		
		public virtual void InitializeMainFormMainTableButtonRowCell2Div1Element()
		{
	
			if (_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 == null)
			{
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = new MVCViewDiv();	
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.Controller = this;
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2_divDiv1";	
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.CssClass = "FenlalioButtonLine";
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2;			
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCreate1GenElement();
				
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(_btnCreate1Gen);
			
				InitializeEdit1GenElement();
				
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(_btnEdit1Gen);
			
				InitializeCancel1GenElement();
				
				_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(_btnCancel1Gen);
			
			}
		}
		
		public virtual void InitializeCreate1GenElement()
		{
	
			if (_btnCreate1Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnCreate1GenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
				_btnCreate1Gen = new MVCViewButton("CommonBusiness.Common.AttributeEdit.btnCreate1Gen");
				_btnCreate1Gen.Controller = this;
				_btnCreate1Gen.Id = "btnCreate1Gen";	
				_btnCreate1Gen.CssClass = "btn btn-sm btn-main";
				_btnCreate1Gen.IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.EditMode.Value.Value; });
				_btnCreate1Gen.ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;	
				_btnCreate1Gen.HelpText = btnCreate1GenStringCNstHelpText;
				_btnCreate1Gen.Title = btnCreate1GenStringCNstHelpText;
				_btnCreate1Gen.Text = btnCreate1GenStringCNstHelpText;
				
if (_btnCreate1Gen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> btnCreate1GenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper btnCreate1GenCstTextFormatValues = _btnCreate1Gen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itembtnCreate1GenCstTextFormatValues in btnCreate1GenCstTextFormatValues.Values)
	{
		btnCreate1GenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itembtnCreate1GenCstTextFormatValues.HasValue ? itembtnCreate1GenCstTextFormatValues.Value : string.Empty });
	}
	
	_btnCreate1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnCreate1GenCustomAttributeSentenceValues);
}
				_btnCreate1Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName	= "CreateUserAttribute",
					UseAjax = false,
					BlockForm = true
				});
				
				GetServiceActionConfiguration(new string[]{ "AttributeEditSupport.CreateUserAttribute"}, _btnCreate1Gen);
			}
		}
		
		public virtual void InitializeEdit1GenElement()
		{
	
			if (_btnEdit1Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnEdit1GenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
				_btnEdit1Gen = new MVCViewButton("CommonBusiness.Common.AttributeEdit.btnEdit1Gen");
				_btnEdit1Gen.Controller = this;
				_btnEdit1Gen.Id = "btnEdit1Gen";	
				_btnEdit1Gen.CssClass = "btn btn-sm btn-main";
				_btnEdit1Gen.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.EditMode.Value.Value; });
				_btnEdit1Gen.ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;	
				_btnEdit1Gen.HelpText = btnEdit1GenStringCNstHelpText;
				_btnEdit1Gen.Title = btnEdit1GenStringCNstHelpText;
				_btnEdit1Gen.Text = btnEdit1GenStringCNstHelpText;
				
if (_btnEdit1Gen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> btnEdit1GenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper btnEdit1GenCstTextFormatValues = _btnEdit1Gen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itembtnEdit1GenCstTextFormatValues in btnEdit1GenCstTextFormatValues.Values)
	{
		btnEdit1GenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itembtnEdit1GenCstTextFormatValues.HasValue ? itembtnEdit1GenCstTextFormatValues.Value : string.Empty });
	}
	
	_btnEdit1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnEdit1GenCustomAttributeSentenceValues);
}
				_btnEdit1Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName	= "EditUserAttribute",
					UseAjax = false,
					BlockForm = true
				});
				
				GetServiceActionConfiguration(new string[]{ "AttributeEditSupport.EditUserAttribute"}, _btnEdit1Gen);
			}
		}
		
		public virtual void InitializeCancel1GenElement()
		{
	
			if (_btnCancel1Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnCancel1GenStringCNstHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
				_btnCancel1Gen = new MVCViewButton("CommonBusiness.Common.AttributeEdit.btnCancel1Gen");
				_btnCancel1Gen.Controller = this;
				_btnCancel1Gen.Id = "btnCancel1Gen";	
				_btnCancel1Gen.CssClass = "FenlalioButton";
				_btnCancel1Gen.ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;	
				_btnCancel1Gen.HelpText = btnCancel1GenStringCNstHelpText;
				_btnCancel1Gen.Title = btnCancel1GenStringCNstHelpText;
				_btnCancel1Gen.Text = btnCancel1GenStringCNstHelpText;
				
if (_btnCancel1Gen.Text is StringFormatValueWrapper)
{
	System.Collections.Generic.List<object> btnCancel1GenCustomAttributeSentenceValues = new System.Collections.Generic.List<object>();
	
	StringFormatValueWrapper btnCancel1GenCstTextFormatValues = _btnCancel1Gen.Text as StringFormatValueWrapper;
	
	foreach(IValueWrapper<string> itembtnCancel1GenCstTextFormatValues in btnCancel1GenCstTextFormatValues.Values)
	{
		btnCancel1GenCustomAttributeSentenceValues.Add(new { noun= string.Empty, value= itembtnCancel1GenCstTextFormatValues.HasValue ? itembtnCancel1GenCstTextFormatValues.Value : string.Empty });
	}
	
	_btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnCancel1GenCustomAttributeSentenceValues);
}
				_btnCancel1Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}
		
		public override void InitializeElements()
		{
			base.InitializeElements();
			
			InitializeMainFormElement();
			
			OnAfterInitializeElements();
		}
		
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrContextFieldsRow = null;
			_frmMainFormTblMainTableTrContextFieldsRowTdCell1 = null;
			_fdsFieldSet3P2Gen = null;
			_fdsFieldSet3P2GenTblTab4 = null;
			_fdsFieldSet3P2GenTblTab4TrRow1 = null;
			_fdsFieldSet3P2GenTblTab4TrRow1TdCell1 = null;
			_lblNameGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow1TdCell2 = null;
			_txtTextlNameGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow1Key = null;
			_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell1 = null;
			_lblKeyGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow1KeyTdCell2 = null;
			_txtTextlKeyGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow2 = null;
			_fdsFieldSet3P2GenTblTab4TrRow2TdCell1 = null;
			_lblTextGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow2TdCell2 = null;
			_txtTextTextGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow3 = null;
			_fdsFieldSet3P2GenTblTab4TrRow3TdCell1 = null;
			_lblTypeGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow3TdCell2 = null;
			_selFieldTypes = null;
			_fdsFieldSet3P2GenTblTab4TrRow4 = null;
			_fdsFieldSet3P2GenTblTab4TrRow4TdCell1 = null;
			_lblLimitedValuesGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow4TdCell2 = null;
			_txtTextLimitedValuesGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow5 = null;
			_fdsFieldSet3P2GenTblTab4TrRow5TdCell1 = null;
			_lblIsRequiredGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow5TdCell2 = null;
			_chkChkLimitedValuesP3Gen = null;
			_fdsFieldSet3P2GenTblTab4TrRow6 = null;
			_fdsFieldSet3P2GenTblTab4TrRow6TdCell1 = null;
			_lblIsMultiSelectionGen = null;
			_fdsFieldSet3P2GenTblTab4TrRow6TdCell2 = null;
			_chkChkIsMultiSelectionP3Gen = null;
			_frmMainFormTblMainTableTrButtonRow = null;
			_frmMainFormTblMainTableTrButtonRowTdCell2 = null;
			_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = null;
			_btnCreate1Gen = null;
			_btnEdit1Gen = null;
			_btnCancel1Gen = null;
		}
		
		protected override void SetModelDefaultValues()
		{
		}
		
		protected override void InitializeModelAttributes()
		{
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		#region Action
		
public ActionResult CreateUserAttribute(System.Web.Mvc.FormCollection frmData)
{
	if (!ModelStorageEnabled && Model == null)
	{
		InitializeModel();
	}
	
	this.UpdateValueNodes(frmData);MainFormUpdateReferenceDataVersionNorm();
	
	ActionResult result = new EmptyResult();
	
	if (HasCreditsToPerformAction("AttributeEditSupport.CreateUserAttribute"))
	{
		if (ExecuteBeforeActionMetaAction("CreateUserAttribute"))
		{
			result = CreateUserAttributeInternal(frmData);
			
			ExecuteAfterActionMetaAction("CreateUserAttribute");
			
			if (IsActionSuccesful())
			{
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AttributeEditSupport.CreateUserAttribute", CONTROLLER_NAME, "CommonBusiness");
			}
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("CreateUserAttribute");
		
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				result = View(ViewName, Model);
			}
		}
	}
	else
	{
		AddCreditsInsufficientMessage();
	
		if (!Request.IsAjaxRequest())
		{
			InitializeElements();
			
			result = View(ViewName, Model);
		}
	}
	
	
	
	return result;
}


			
protected virtual ActionResult CreateUserAttributeInternal(System.Web.Mvc.FormCollection frmData)
{
	InitializeElements();
	return View(ViewName, Model);
}

		
public ActionResult EditUserAttribute(System.Web.Mvc.FormCollection frmData)
{
	if (!ModelStorageEnabled && Model == null)
	{
		InitializeModel();
	}
	
	this.UpdateValueNodes(frmData);MainFormUpdateReferenceDataVersionNorm();
	
	ActionResult result = new EmptyResult();
	
	if (HasCreditsToPerformAction("AttributeEditSupport.EditUserAttribute"))
	{
		if (ExecuteBeforeActionMetaAction("EditUserAttribute"))
		{
			result = EditUserAttributeInternal(frmData);
			
			ExecuteAfterActionMetaAction("EditUserAttribute");
			
			if (IsActionSuccesful())
			{
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AttributeEditSupport.EditUserAttribute", CONTROLLER_NAME, "CommonBusiness");
			}
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("EditUserAttribute");
		
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				result = View(ViewName, Model);
			}
		}
	}
	else
	{
		AddCreditsInsufficientMessage();
	
		if (!Request.IsAjaxRequest())
		{
			InitializeElements();
			
			result = View(ViewName, Model);
		}
	}
	
	
	
	return result;
}


			
protected virtual ActionResult EditUserAttributeInternal(System.Web.Mvc.FormCollection frmData)
{
	InitializeElements();
	return View(ViewName, Model);
}

		
	
		#endregion

		#region Action

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Add()
		{

			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("AttributeEditSupport.Add"))
			{
				if (ExecuteBeforeActionMetaAction("Add"))
				{
					result = AddInternal();

					ExecuteAfterActionMetaAction("Add");

					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AttributeEditSupport.Add", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Add");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					result = View(ViewName, Model);
				}
			}



			return result;
		}



		protected virtual ActionResult AddInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}


		#endregion
		#region Action

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Edit(System.Nullable<Int64> attributeId)
		{
			
			_editAttributeId = attributeId;
			
			if (this.ModelStorageEnabled)
			{
				ProcessEditBoundArguments();
				
				UpdateCurrentContextUrl();
			}

			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("AttributeEditSupport.Edit"))
			{
				if (ExecuteBeforeActionMetaAction("Edit"))
				{
					result = EditInternal();

					ExecuteAfterActionMetaAction("Edit");

					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AttributeEditSupport.Edit", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Edit");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					result = View(ViewName, Model);
				}
			}



			return result;
		}



		protected virtual ActionResult EditInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		
		protected virtual void ProcessEditBoundArguments()
		{
		}

		#endregion

		#region Action

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GetselectedIndexFieldTypes(System.Nullable<int> selectedIndex)
		{
			
			_getselectedIndexFieldTypesselectedIndex = selectedIndex;
			
			if (this.ModelStorageEnabled)
			{
				ProcessGetselectedIndexFieldTypesBoundArguments();
				
				UpdateCurrentContextUrl();
			}

			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("AttributeEditSupport.GetselectedIndexFieldTypes"))
			{
				if (ExecuteBeforeActionMetaAction("GetselectedIndexFieldTypes"))
				{
					result = GetselectedIndexFieldTypesInternal();

					ExecuteAfterActionMetaAction("GetselectedIndexFieldTypes");

					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AttributeEditSupport.GetselectedIndexFieldTypes", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("GetselectedIndexFieldTypes");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					result = View(ViewName, Model);
				}
			}



			return result;
		}



		protected virtual ActionResult GetselectedIndexFieldTypesInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		
		protected virtual void ProcessGetselectedIndexFieldTypesBoundArguments()
		{
		}

		#endregion

		public override bool IsSupportController 
		{ 
			get
			{
				return true;
			} 
		}
	}
}
