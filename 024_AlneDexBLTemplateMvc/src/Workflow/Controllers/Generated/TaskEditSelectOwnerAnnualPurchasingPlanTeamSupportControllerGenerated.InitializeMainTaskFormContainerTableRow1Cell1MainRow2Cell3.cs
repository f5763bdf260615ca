/*
 * Builds part of a task form's view-element tree, covering one layout cell and a users table that
 * holds a title row, separator rows and a search-widget row with a labelled cell. Each initializer
 * creates its element only while its backing field is still default, sets Controller to this
 * controller, assigns a fixed Id and points ParentElement at the parent's field, then calls its
 * children's initializers and adds each child to its own collection. A parent must therefore be
 * assigned before its children are built, because each child reads its parent field at the moment
 * it is created. The users table is shown only when the model's selected recipient type is "USER".
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Models;

using AlneDex.Mvc.Community.Helpers;



using AlneDex.Services.Community.Entities;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	/// <summary>
	/// Controller generated for the TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport view.
	/// </summary>
	public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AnnualPurchasingPlanWorkflowViewModel>
	{
        
		/// <summary>
		/// InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell3Element
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell3Element()
		{
		    // The default check makes repeated calls harmless, since the cell is built once and
		    // later calls leave the existing instance untouched.
		    if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3 == default(MVCViewTableCell))
			{
				// The cell gets no child collection, and its parent is read from the row field, so
				// the row should already exist when this runs or ParentElement stays null.
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell3",
					ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2, 
				};
			}
		}

		/// <summary>
		/// UsersTable element
		/// </summary>
		public virtual void InitializeUsersTableElement()
		{
			// Children are created and added only inside this guard, so each row is added to the
			// table once, even if this method runs again.
			if (_tblUsersTable == default(MVCViewTable))
			{
				
				// IsVisible wraps a lambda that captures this, so Model is read each time the
				// wrapper evaluates it, not when the table is built. It yields true only when
				// SelectedRecipientType has a value equal to the string "USER" by Object.Equals. A
				// missing value or any other value, such as "user" in a different case, hides the
				// table.
				_tblUsersTable = new MVCViewTable(null) 
				{ 
					Controller = this,
					Id = "tblUsersTable",
					CssClass = "Form",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedRecipientType.HasValue && Object.Equals(Model.SelectedRecipientType.Value, "USER")),
					ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1, 
				};
				// The collection must exist before the Add calls below, and the field must be
				// assigned first so each row's ParentElement refers to this table.
				_tblUsersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				// Rows are added in this order, which sets their order within the table: title,
				// separator, row 1, separator 2, row 2, separator 3.
				this.InitializeUsersTableRowTitleElement();
				_tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowTitle);
		
				this.InitializeUsersTableRowSeparatorElement();
				_tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowSeparator);
		
				this.InitializeUsersTableRow1Element();
				_tblUsersTable.ChildElements.Add(this._tblUsersTableTrRow1);
		
				this.InitializeUsersTableRowSeparator2Element();
				_tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowSeparator2);
		
				this.InitializeUsersTableRow2Element();
				_tblUsersTable.ChildElements.Add(this._tblUsersTableTrRow2);
		
				this.InitializeUsersTableRowSeparator3Element();
				_tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowSeparator3);
			}
		}

		/// <summary>
		/// UsersTable_trRowTitle element
		/// </summary>
		public virtual void InitializeUsersTableRowTitleElement()
		{
			// The title row's ParentElement reads _tblUsersTable, so this row gets a null parent
			// if it is created before the table.
			if (_tblUsersTableTrRowTitle == default(MVCViewTableRow))
			{
				_tblUsersTableTrRowTitle = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblUsersTable_trRowTitle",
					ParentElement = this._tblUsersTable, 
				};
				// Rows keep their children in a Cells collection, while tables and cells use
				// ChildElements.
				_tblUsersTableTrRowTitle.Cells = new MVCViewTableCellCollection();
		
				this.InitializeUsersTableRowTitleCell1Element();
				_tblUsersTableTrRowTitle.Cells.Add(this._tblUsersTableTrRowTitleTdCell1);
			}
		}

		/// <summary>
		/// UsersTable_trRowTitle_tdCell1 element
		/// </summary>
		public virtual void InitializeUsersTableRowTitleCell1Element()
		{
			// The cell is built before its span, so the span can take this field as its parent.
			if (_tblUsersTableTrRowTitleTdCell1 == default(MVCViewTableCell))
			{
				_tblUsersTableTrRowTitleTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblUsersTable_trRowTitle_tdCell1",
					ParentElement = this._tblUsersTableTrRowTitle, 
				};
				_tblUsersTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				// The instruction span is the title cell's only child.
				this.InitializeSelectUserYouWantToAssignTheTaGenElement();
				_tblUsersTableTrRowTitleTdCell1.ChildElements.Add(this._spnSelectUserYouWantToAssignTheTaGen);
			}
		}

		/// <summary>
		/// spnSelectUserYouWantToAssignTheTaGen element
		/// </summary>
		public virtual void InitializeSelectUserYouWantToAssignTheTaGenElement()
		{
			// Once the span exists, a later call skips the Text check and the attribute assignment
			// below.
			if (_spnSelectUserYouWantToAssignTheTaGen == default(MVCViewSpan))
			{
			    // A single wrapper instance is shared by HelpText, Title and Text, so all three
			    // show the same literal.
			    var stringValueWrapper = "Select user you want to assign the task".AsValueWrapper();
				// The constructor's string argument is a dotted key that differs from Id, while
				// the literal above supplies the text itself.
				_spnSelectUserYouWantToAssignTheTaGen = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.spnSelectUserYouWantToAssignTheTaGen")
				{
					Controller = this, 
					Id = "spnSelectUserYouWantToAssignTheTaGen",
					ParentElement = this._tblUsersTableTrRowTitleTdCell1, 
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Text = stringValueWrapper,
				};

				// The sentence-values attribute is set only when Text is a
				// StringFormatValueWrapper. Otherwise the span gets no data-sentencevalues
				// attribute.
				if (_spnSelectUserYouWantToAssignTheTaGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();

					var sentenceText = _spnSelectUserYouWantToAssignTheTaGen.Text as StringFormatValueWrapper;
					foreach (var sentenceSegment in sentenceText.Values) 
					{
					    // Each segment becomes an object with an empty referenceDataItemId, and
					    // its label is the segment's value, or empty when the segment has none.
					    // For example, segments "a" and no value give labels "a" and "".
					    sentenceValues.Add(new { referenceDataItemId = String.Empty, label = sentenceSegment.HasValue ? sentenceSegment.Value : String.Empty});
					} 
					// The list is serialized into the data-sentencevalues attribute, with one
					// entry per segment in the segments' order.
					_spnSelectUserYouWantToAssignTheTaGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// UsersTable_trRowSeparator element
		/// </summary>
		public virtual void InitializeUsersTableRowSeparatorElement()
		{
			// This separator row holds one empty cell and no content elements.
			if (_tblUsersTableTrRowSeparator == default(MVCViewTableRow))
			{
				_tblUsersTableTrRowSeparator = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblUsersTable_trRowSeparator",
					ParentElement = this._tblUsersTable, 
				};
				_tblUsersTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
		
				this.InitializeUsersTableRowSeparatorCell1Element();
				_tblUsersTableTrRowSeparator.Cells.Add(this._tblUsersTableTrRowSeparatorTdCell1);
			}
		}

		/// <summary>
		/// UsersTable_trRowSeparator_tdCell1 element
		/// </summary>
		public virtual void InitializeUsersTableRowSeparatorCell1Element()
		{
			// The separator cell is created without a ChildElements collection.
			if (_tblUsersTableTrRowSeparatorTdCell1 == default(MVCViewTableCell))
			{
				_tblUsersTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblUsersTable_trRowSeparator_tdCell1",
					ParentElement = this._tblUsersTableTrRowSeparator, 
				};
			}
		}

		/// <summary>
		/// UsersTable_trRow1 element
		/// </summary>
		public virtual void InitializeUsersTableRow1Element()
		{
			// Row 1 wraps the search widget in its single cell.
			if (_tblUsersTableTrRow1 == default(MVCViewTableRow))
			{
				_tblUsersTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblUsersTable_trRow1",
					ParentElement = this._tblUsersTable, 
				};
				_tblUsersTableTrRow1.Cells = new MVCViewTableCellCollection();
		
				this.InitializeUsersTableRow1Cell1Element();
				_tblUsersTableTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// UsersTable_trRow1_tdCell1 element
		/// </summary>
		public virtual void InitializeUsersTableRow1Cell1Element()
		{
			// The search widget table is a child of this cell and not of the row, so the cell must
			// exist first.
			if (_tblUsersTableTrRow1TdCell1 == default(MVCViewTableCell))
			{
				_tblUsersTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblUsersTable_trRow1_tdCell1",
					ParentElement = this._tblUsersTableTrRow1, 
				};
				_tblUsersTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				this.InitializeUsersTableRow1Cell1SearchWidgetElement();
				_tblUsersTableTrRow1TdCell1.ChildElements.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidget);
			}
		}

		/// <summary>
		/// UsersTable_trRow1_tdCell1_tblSearchWidget element
		/// </summary>
		public virtual void InitializeUsersTableRow1Cell1SearchWidgetElement()
		{
			// The search widget table is nested inside a cell of the users table, and its Id
			// chains every ancestor's name.
			if (_tblUsersTableTrRow1TdCell1TblSearchWidget == default(MVCViewTable))
			{
				_tblUsersTableTrRow1TdCell1TblSearchWidget = new MVCViewTable(null)
				{
					Controller = this, 
					Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget",
					ParentElement = this._tblUsersTableTrRow1TdCell1, 
				};
				_tblUsersTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				this.InitializeUsersTableRow1Cell1SearchWidgetRow1Element();
				_tblUsersTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1);
			}
		}

		/// <summary>
		/// UsersTable_trRow1_tdCell1_tblSearchWidget_trRow1 element
		/// </summary>
		public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Element()
		{
			// The row adds three cells in order, and each cell's initializer reads this row's
			// field as its parent.
			if (_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 == default(MVCViewTableRow))
			{
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1",
					ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidget, 
				};
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();
		
				// Cells 1 to 3 are added in this order, so cell 1 with the user-name label comes
				// first.
				this.InitializeUsersTableRow1Cell1SearchWidgetRow1Cell1Element();
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
		
				this.InitializeUsersTableRow1Cell1SearchWidgetRow1Cell2Element();
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
		
				this.InitializeUsersTableRow1Cell1SearchWidgetRow1Cell3Element();
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
			}
		}

		/// <summary>
		/// UsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1 element
		/// </summary>
		public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Cell1Element()
		{
			// The "Label" CSS class marks this cell, which holds the user-name caption.
			if (_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == default(MVCViewTableCell))
			{
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1, 
				};
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				this.InitializeUserNameGenElement();
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(this._spnUserNameGen);
			}
		}

		/// <summary>
		/// spnUserNameGen element
		/// </summary>
		public virtual void InitializeUserNameGenElement()
		{
			// This follows the same pattern as the instruction span: build once with a shared
			// literal wrapper, then set the attribute only for a format wrapper.
			if (_spnUserNameGen == default(MVCViewSpan))
			{
			    // "User Name" is used for HelpText, Title and Text, all three through the same
			    // wrapper.
			    var stringValueWrapper = "User Name".AsValueWrapper();
				_spnUserNameGen = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.spnUserNameGen")
				{
					Controller = this, 
					Id = "spnUserNameGen",
					ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1, 
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Text = stringValueWrapper,
				};

				// If Text is a plain value wrapper rather than a StringFormatValueWrapper, nothing
				// more is done and no data attribute is written.
				if (_spnUserNameGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();

					var sentenceText = _spnUserNameGen.Text as StringFormatValueWrapper;
					foreach (var sentenceSegment in sentenceText.Values) 
					{
					    sentenceValues.Add(new { referenceDataItemId = String.Empty, label = sentenceSegment.HasValue ? sentenceSegment.Value : String.Empty});
					} 
					// An empty segment list still writes the attribute, as the serialized form of
					// an empty list.
					_spnUserNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	}
}
