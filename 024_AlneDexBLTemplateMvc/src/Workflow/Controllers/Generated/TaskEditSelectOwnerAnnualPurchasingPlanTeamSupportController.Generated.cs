/*
 * Builds, on first use, part of a task form's view-element tree: a table for choosing a users
 * group or role, and a table that holds the form's buttons. Each Initialize method creates its
 * element only while its field is still null, sets the controller, id and parent element, then
 * calls the initializers of its children and adds them in a fixed order. The fields are the shared
 * state: a child reads its parent's field as ParentElement, so a parent's field is always assigned
 * before its child initializers run. Calling an initializer a second time changes nothing, so
 * children are never added twice.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Interfaces;
		
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Factories;
	using MetaModels = Fenlalio.CommonLibrary.MetaModels;
	
	using AlneDex.BLTemplate.Services.Contracts;
	
		
	
	using System.Web;
	using System.Web.Configuration;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Translator;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
	using AlneDex.BLTemplate.Mvc.Workflow.Models;
	using Fenlalio.CommonLibrary.MvcBase.Constants;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.ErrorHandling;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Model;
	using Fenlalio.CommonLibrary.MvcBase.Search;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Models;
	using System.Web.UI;
	using WebControls = System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.EntitiesBase.Constants;
	using Fenlalio.CommonLibrary.Services.Contracts.Versioning;
    using Fenlalio.BI.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.MetaModel;
	
	using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
	using AlneDex.BLTemplate.Mvc.Workflow.Models;
	using FenlalioUtils=Fenlalio.CommonLibrary.Common.Utils;
	using AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated;
	
	
	public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated: 
	BusinessLineSupportControllerBase<AnnualPurchasingPlanWorkflowViewModel>
	{
		/// <summary>
		/// Builds the users-group table with four rows, in this order: title, separator, group
		/// tree, second separator. The table's parent is the container's first cell, so that cell's
		/// field should be set before this runs, or the parent link stays null.
		/// </summary>
		public virtual void InitializeUSERSGROUPTableElement()
		{
			// This null check makes the method idempotent. If the field was already assigned by
			// other means, none of the rows below are created or attached.
			if (_tblUSERSGROUPTable == null)
			{
				var _localreference = this;
				_tblUSERSGROUPTable = new MVCViewTable(null){
					Controller = (MVCControllerBase) this, 
					Id = "tblUSERSGROUPTable", 
					CssClass = "Form", 
					IsVisible = new DelegateValueWrapper<bool?>(delegate
					{
						// The delegate is read each time visibility is checked, so the table
						// follows the current Model rather than its state when the table was
						// built. It is visible only when a recipient type is set and equals the
						// exact string "USERSGROUP". When no recipient type is set, the table is
						// hidden.
						return Model.SelectedRecipientType.HasValue && 
								object.Equals(Model.SelectedRecipientType.Value, "USERSGROUP");
					}), 
					ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1
				};
				// The child collection must exist before the row initializers run, since each one
				// is followed by an Add into it.
				this.
					_tblUSERSGROUPTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUSERSGROUPTableRowTitleElement();
				_tblUSERSGROUPTable.ChildElements.Add(_tblUSERSGROUPTableTrRowTitle);
				InitializeUSERSGROUPTableRowSeparatorElement();
				_tblUSERSGROUPTable.ChildElements.Add(_tblUSERSGROUPTableTrRowSeparator);
				InitializeUSERSGROUPTableRow2Element();
				_tblUSERSGROUPTable.ChildElements.Add(_tblUSERSGROUPTableTrRow2);
				InitializeUSERSGROUPTableRowSeparator3Element();
				_tblUSERSGROUPTable.ChildElements.Add(_tblUSERSGROUPTableTrRowSeparator3);
			}
		}
		
		
		/// <summary>
		/// Title row of the users-group table. Its only cell holds the instruction span.
		/// </summary>
		public virtual void InitializeUSERSGROUPTableRowTitleElement()
		{
			if (_tblUSERSGROUPTableTrRowTitle == null)
			{
				var _localreference = this;
				_tblUSERSGROUPTableTrRowTitle = new MVCViewTableRow(null){
					Controller = (MVCControllerBase) this, 
					Id = "tblUSERSGROUPTable_trRowTitle", 
					ParentElement = _tblUSERSGROUPTable
				};
				// Rows keep their cells in Cells, not in ChildElements, so the cell is added
				// there.
				_tblUSERSGROUPTableTrRowTitle.Cells = new MVCViewTableCellCollection();
				InitializeUSERSGROUPTableRowTitleCell1Element();
				_tblUSERSGROUPTableTrRowTitle.Cells.Add(_tblUSERSGROUPTableTrRowTitleTdCell1);
			}
		}
		
		
		/// <summary>
		/// Creates the title cell and puts the instruction span inside it. The cell's field is set
		/// before the span initializer runs, so the span gets this cell as its parent.
		/// </summary>
		public virtual void InitializeUSERSGROUPTableRowTitleCell1Element()
		{
			if (_tblUSERSGROUPTableTrRowTitleTdCell1 == null)
			{
				var _localreference = this;
				_tblUSERSGROUPTableTrRowTitleTdCell1 = new MVCViewTableCell(null){
					Controller = (MVCControllerBase) this, 
					Id = "tblUSERSGROUPTable_trRowTitle_tdCell1", 
					ParentElement = _tblUSERSGROUPTableTrRowTitle
				};
				this.
					_tblUSERSGROUPTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectTheUsersGroupOrRoleYouWaGenElement();
				_tblUSERSGROUPTableTrRowTitleTdCell1.ChildElements.Add(_spnSelectTheUsersGroupOrRoleYouWaGen);
			}
		}
		
		
		/// <summary>
		/// Builds the span that shows the instruction text for choosing a users group or role.
		/// </summary>
		public virtual void InitializeSelectTheUsersGroupOrRoleYouWaGenElement()
		{
			if (_spnSelectTheUsersGroupOrRoleYouWaGen == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same sentence.
				StringValueWrapper _localvarHelpText = new StringValueWrapper(@"Select the users group or role you want to assign the task"){
				};
				var _localreference = this;
				_spnSelectTheUsersGroupOrRoleYouWaGen = new MVCViewSpan(@"BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.spnSelectTheUsersGroupOrRoleYouWaGen"){
					Controller = (MVCControllerBase) this, 
					Id = "spnSelectTheUsersGroupOrRoleYouWaGen", 
					ParentElement = _tblUSERSGROUPTableTrRowTitleTdCell1, 
					HelpText = _localvarHelpText, 
					Title = _localvarHelpText, 
					Text = _localvarHelpText
				};
				// This branch runs only when Text is a StringFormatValueWrapper. It turns each
				// format value into a pair of an empty value and a text, and stores them as JSON
				// in the data-sentencevalues HTML attribute.
				if (_spnSelectTheUsersGroupOrRoleYouWaGen.Text is 
						StringFormatValueWrapper)
				{
					var vlist = new List<object>();
					var tvalue = _spnSelectTheUsersGroupOrRoleYouWaGen.Text
 as StringFormatValueWrapper;
					// A value that has no content becomes an empty text. For example, values "A"
					// and one without a value give [{value:"", text:"A"}, {value:"", text:""}].
					foreach (var val in tvalue.Values)
						vlist.Add(new
						{value = string.Empty, text = val.HasValue ? val.Value : string.Empty});
					_spnSelectTheUsersGroupOrRoleYouWaGen.Attributes["data-sentencevalues"] = 
							Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vlist);
				}
			}
		}
		
		
		/// <summary>
		/// First separator row, placed between the title row and the tree row. It has exactly one
		/// cell.
		/// </summary>
		public virtual void InitializeUSERSGROUPTableRowSeparatorElement()
		{
			if (_tblUSERSGROUPTableTrRowSeparator == null)
			{
				var _localreference = this;
				_tblUSERSGROUPTableTrRowSeparator = new MVCViewTableRow(null){
					Controller = (MVCControllerBase) this, 
					Id = "tblUSERSGROUPTable_trRowSeparator", 
					ParentElement = _tblUSERSGROUPTable
				};
				_tblUSERSGROUPTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
				InitializeUSERSGROUPTableRowSeparatorCell1Element();
				_tblUSERSGROUPTableTrRowSeparator.Cells.
					Add(_tblUSERSGROUPTableTrRowSeparatorTdCell1);
			}
		}
		
		
		/// <summary>
		/// Separator cells get no ChildElements collection and no children, so they render as empty
		/// cells.
		/// </summary>
		public virtual void InitializeUSERSGROUPTableRowSeparatorCell1Element()
		{
			if (_tblUSERSGROUPTableTrRowSeparatorTdCell1 == null)
			{
				var _localreference = this;
				_tblUSERSGROUPTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null){
					Controller = (MVCControllerBase) this, 
					Id = "tblUSERSGROUPTable_trRowSeparator_tdCell1", 
					ParentElement = _tblUSERSGROUPTableTrRowSeparator
				};
			}
		}
		
		
		/// <summary>
		/// Second row of the users-group table. Its single cell holds the flat tree used to pick
		/// the group.
		/// </summary>
		public virtual void InitializeUSERSGROUPTableRow2Element()
		{
			if (_tblUSERSGROUPTableTrRow2 == null)
			{
				var _localreference = this;
				_tblUSERSGROUPTableTrRow2 = new MVCViewTableRow(null){
					Controller = (MVCControllerBase) this, 
					Id = "tblUSERSGROUPTable_trRow2", 
					ParentElement = _tblUSERSGROUPTable
				};
				_tblUSERSGROUPTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeUSERSGROUPTableRow2Cell1Element();
				_tblUSERSGROUPTableTrRow2.Cells.Add(_tblUSERSGROUPTableTrRow2TdCell1);
			}
		}
		
		
		/// <summary>
		/// Creates the cell for the tree. The cell's field is assigned first so that the tree
		/// created next takes it as its parent.
		/// </summary>
		public virtual void InitializeUSERSGROUPTableRow2Cell1Element()
		{
			if (_tblUSERSGROUPTableTrRow2TdCell1 == null)
			{
				var _localreference = this;
				_tblUSERSGROUPTableTrRow2TdCell1 = new MVCViewTableCell(null){
					Controller = (MVCControllerBase) this, 
					Id = "tblUSERSGROUPTable_trRow2_tdCell1", 
					ParentElement = _tblUSERSGROUPTableTrRow2
				};
				this.
					_tblUSERSGROUPTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUsersGroupTreeElement();
				_tblUSERSGROUPTableTrRow2TdCell1.ChildElements.Add(_fltUsersGroupTree);
			}
		}
		
		
		/// <summary>
		/// Creates the flat tree for the group selection with no settings beyond its id and parent.
		/// </summary>
		public virtual void InitializeUsersGroupTreeElement()
		{
			if (_fltUsersGroupTree == null)
			{
				var _localreference = this;
				_fltUsersGroupTree = new MVCViewFlatTree(null){
					Controller = (MVCControllerBase) this, 
					Id = "fltUsersGroupTree", 
					ParentElement = _tblUSERSGROUPTableTrRow2TdCell1
				};
				// The hook is called only when the tree is first created, with the new instance.
				// Derived classes can use it to fill or configure the tree; a later call to this
				// method does not call it again.
				OnAfterUsersGroupTreeElementHasInitialized(_fltUsersGroupTree);
			}
		}
		
		
		/// <summary>
		/// Trailing separator row closing the users-group table, built the same way as the first
		/// separator.
		/// </summary>
		public virtual void InitializeUSERSGROUPTableRowSeparator3Element()
		{
			if (_tblUSERSGROUPTableTrRowSeparator3 == null)
			{
				var _localreference = this;
				_tblUSERSGROUPTableTrRowSeparator3 = new MVCViewTableRow(null){
					Controller = (MVCControllerBase) this, 
					Id = "tblUSERSGROUPTable_trRowSeparator3", 
					ParentElement = _tblUSERSGROUPTable
				};
				_tblUSERSGROUPTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
				InitializeUSERSGROUPTableRowSeparator3Cell1Element();
				_tblUSERSGROUPTableTrRowSeparator3.Cells.
					Add(_tblUSERSGROUPTableTrRowSeparator3TdCell1);
			}
		}
		
		
		/// <summary>
		/// Empty cell for the trailing separator row, with no children.
		/// </summary>
		public virtual void InitializeUSERSGROUPTableRowSeparator3Cell1Element()
		{
			if (_tblUSERSGROUPTableTrRowSeparator3TdCell1 == null)
			{
				var _localreference = this;
				_tblUSERSGROUPTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null){
					Controller = (MVCControllerBase) this, 
					Id = "tblUSERSGROUPTable_trRowSeparator3_tdCell1", 
					ParentElement = _tblUSERSGROUPTableTrRowSeparator3
				};
			}
		}
		
		/// <summary>
		/// Builds the buttons table. It sits in the same container cell as the users-group table
		/// but has no IsVisible delegate of its own here.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableElement()
		{
			if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable == null)
			{
				var _localreference = this;
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable = new MVCViewTable(null){
					Controller = (MVCControllerBase) this, 
					Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable", 
					CssClass = "Form", 
					ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1
				};
				// The collection is created before the row initializer so the row can be added
				// right after it returns.
				this.
					_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Element();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable.ChildElements.
					Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3);
			}
		}
		
		/// <summary>
		/// The only row of the buttons table. Its single cell is created by the next initializer.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Element()
		{
			if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3 == null)
			{
				var _localreference = this;
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3 = new MVCViewTableRow(null){
					Controller = (MVCControllerBase) this, 
					Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable_trRow3", 
					ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable
				};
				// As with the other rows, the cell goes into Cells, and the cell's parent is this
				// row, which is assigned just above.
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1Element();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3.Cells.
					Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the cell that holds the buttons div and attaches that div as its only child.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1Element()
		{
			if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1 == null)
			{
				var _localreference = this;
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1 = new MVCViewTableCell(null){
					Controller = (MVCControllerBase) this, 
					Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable_trRow3_tdCell1", 
					ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3
				};
				this.
					_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div's initializer is expected to assign the field added on the next line. If
				// that field is still null, a null entry is added to the collection.
				InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1ButtonsElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1.ChildElements.
					Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons);
			}
		}
		
	}
}
