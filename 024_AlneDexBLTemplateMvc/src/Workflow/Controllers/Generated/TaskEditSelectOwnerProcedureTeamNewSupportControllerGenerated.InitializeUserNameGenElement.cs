/*
 * Builds, on demand, part of a view-element tree for a user search inside a users table: a "User
 * Name" label, a text box bound to the model's owner search input, a "Go" button that posts that
 * input to a SearchUsers action, a separator row, and a second row that holds a results grid. Each
 * method creates its element only while its backing field is null and takes its ParentElement from
 * the parent field at that moment. Container methods create themselves first, then call the child
 * initializer and add the child field to a new collection, so building from the top down links
 * each child to its parent.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelStates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Marketplace.Model;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Marketplace.Contracts;

using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.Controllers;

using AlneDex.BLTemplate.Mvc.Workflow.Controllers;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowViewModel>
    {

		/// <summary>
		/// Initializes the _spnUserNameGen element.
		/// </summary>
		public virtual void InitializeUserNameGenElement()
		{
			// The null check makes repeated calls keep the first span instead of replacing it.
			if (_spnUserNameGen == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same label.
				var helpText = new StringValueWrapper("User Name");
				var instance = this;
				this._spnUserNameGen = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.spnUserNameGen")
				{
					Controller = this,
					Id = "spnUserNameGen",
					ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1,
					HelpText = helpText,
					
					Title = helpText,
					Text = helpText
				};
				// This branch runs only when Text is a StringFormatValueWrapper. Each of its
				// values becomes an entry with an empty Model and the value, or an empty string
				// when it has none, and the list is serialized into the data-sentencevalues
				// attribute.
				if (_spnUserNameGen.Text is StringFormatValueWrapper)
				{
				var sentenceValues = new List<object>();
				var sentence = _spnUserNameGen.Text as StringFormatValueWrapper;
					foreach (var sentenceElem in sentence.Values)
					{
						sentenceValues.Add( new { Model = string.Empty, Value = sentenceElem.HasValue ? sentenceElem.Value : string.Empty} );
					}
					this._spnUserNameGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				
				   
				}
			}
		}

		/// <summary>
		/// Initializes the _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 element.
		/// </summary>
		public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Cell2Element()
		{
			// This cell holds the search text box and uses the Field CSS class.
			if (_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
			{
				var instance = this;
				this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1,
				};

				//Copy the ChildElements
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell is assigned before this call, so a text box created here gets this cell
				// as its parent. If the text box already exists, it keeps its earlier parent and
				// is still added.
				InitializeUserCodeGenElement();
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_txtUserCodeGen);
			}
		}

		/// <summary>
		/// Initializes the _txtUserCodeGen element.
		/// </summary>
		public virtual void InitializeUserCodeGenElement()
		{
			if (_txtUserCodeGen == null)
			{
				var helpText = new StringValueWrapper("");
				var instance = this;
				// ValueNode is a lambda and reads InputText each time it is invoked, while Value
				// stores the InputText current at construction.
				this._txtUserCodeGen = new MVCViewTextBox("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.txtUserCodeGen")
				{
					Controller = this,
					Id = "txtUserCodeGen",
					Name = "txtUserCodeGen",
					ValueNode = () => { return Model.OwnerSearchParameters.Value.InputText; },
					ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2,
					HelpText = helpText,
					
					Title = helpText,
					Value = Model.OwnerSearchParameters.Value.InputText
				};
				// A node identifier is attached only when search parameters exist, InputText is
				// non-null and enabled. The identifier is named like the text box's Name,
				// txtUserCodeGen.
				if(Model.OwnerSearchParameters.HasValue && Model.OwnerSearchParameters.Value.InputText != null && Model.OwnerSearchParameters.Value.InputText.IsEnabled)
				{
				   var identifier = new MVCViewElementNodeIdentifier(Model.OwnerSearchParameters.Value.InputText);
				   identifier.Name = "txtUserCodeGen";
				   Model.OwnerSearchParameters.Value.InputText.NodeId = identifier;
				}
			}
		}

		/// <summary>
		/// Initializes the _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 element.
		/// </summary>
		public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Cell3Element()
		{
			// This cell holds the Go button and uses the Validation CSS class.
			if (_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)
			{
				var instance = this;
				this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1,
				};

				//Copy the ChildElements
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeGoGenElement();
				_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements.Add(_btnGoGen);
			}
		}

		/// <summary>
		/// Initializes the _btnGoGen element.
		/// </summary>
		public virtual void InitializeGoGenElement()
		{
			if (_btnGoGen == null)
			{
				var helpText = new StringValueWrapper("Go");
				var instance = this;
				this._btnGoGen = new MVCViewButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.btnGoGen")
				{
					Controller = this,
					Id = "btnGoGen",
					CssClass = "btn btn-sm btn-main",
					ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3,
					HelpText = helpText,
					
					Title = helpText,
					Text = helpText
				};
				// As for the label, placeholder values are serialized only when the button text is
				// a StringFormatValueWrapper.
				if (_btnGoGen.Text is StringFormatValueWrapper)
				{
				var sentenceValues = new List<object>();
				var sentence = _btnGoGen.Text as StringFormatValueWrapper;
					foreach (var sentenceElem in sentence.Values)
					{
						sentenceValues.Add( new { Model = string.Empty, Value = sentenceElem.HasValue ? sentenceElem.Value : string.Empty} );
					}
					this._btnGoGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				
				   
				}
				// A click sends an Ajax POST to SearchUsers on this controller's area and name and
				// blocks the form while it runs.
				this._btnGoGen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "SearchUsers",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new []
					{
						new MVCViewArgument
						{
							// The posted argument is named inputText. The Element lambda looks up
							// _txtUserCodeGen when the argument is evaluated, not when the trigger
							// is built, and its value is URI-encoded.
							Name = "inputText",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => { return _txtUserCodeGen; },
								AddEncodeUri = true
							}
						}
					})
				});
				// The button is passed with the SearchUsers service action key after its click
				// trigger has been added.
				this.GetServiceActionConfiguration(new[] { "TaskEditSelectOwnerProcedureTeamNewSupport.SearchUsers" }, _btnGoGen);

			}
		}

		/// <summary>
		/// Initializes the _tblUsersTableTrRowSeparator2 element.
		/// </summary>
		public virtual void InitializeUsersTableRowSeparator2Element()
		{
			// The separator row gets a fresh cell collection with a single cell.
			if (_tblUsersTableTrRowSeparator2 == null)
			{
				var instance = this;
				this._tblUsersTableTrRowSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblUsersTable_trRowSeparator2",
					ParentElement = this._tblUsersTable,
				};

				//Copy the Cells
				_tblUsersTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs after the row field is set, so the new cell's
				// ParentElement is this row.
				InitializeUsersTableRowSeparator2Cell1Element();
				_tblUsersTableTrRowSeparator2.Cells.Add(_tblUsersTableTrRowSeparator2TdCell1);

			}
		}

		/// <summary>
		/// Initializes the _tblUsersTableTrRowSeparator2TdCell1 element.
		/// </summary>
		public virtual void InitializeUsersTableRowSeparator2Cell1Element()
		{
			// The separator cell has no CSS class and no child collection.
			if (_tblUsersTableTrRowSeparator2TdCell1 == null)
			{
				var instance = this;
				this._tblUsersTableTrRowSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblUsersTable_trRowSeparator2_tdCell1",
					ParentElement = this._tblUsersTableTrRowSeparator2,
				};
			}
		}

		/// <summary>
		/// Initializes the _tblUsersTableTrRow2 element.
		/// </summary>
		public virtual void InitializeUsersTableRow2Element()
		{
			// Row 2 sits below the separator in the same users table and holds the results grid.
			if (_tblUsersTableTrRow2 == null)
			{
				var instance = this;
				this._tblUsersTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblUsersTable_trRow2",
					ParentElement = this._tblUsersTable,
				};

				//Copy the Cells
				_tblUsersTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeUsersTableRow2Cell1Element();
				_tblUsersTableTrRow2.Cells.Add(_tblUsersTableTrRow2TdCell1);

			}
		}

		/// <summary>
		/// Initializes the _tblUsersTableTrRow2TdCell1 element.
		/// </summary>
		public virtual void InitializeUsersTableRow2Cell1Element()
		{
			if (_tblUsersTableTrRow2TdCell1 == null)
			{
				var instance = this;
				this._tblUsersTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblUsersTable_trRow2_tdCell1",
					ParentElement = this._tblUsersTableTrRow2,
				};

				//Copy the ChildElements
				_tblUsersTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell adds whatever _grdUsersMatchingResults holds after this call. The cell
				// itself is assigned first, so a grid created here can take this cell as its
				// parent.
				InitializeUsersMatchingResultsElement();
				_tblUsersTableTrRow2TdCell1.ChildElements.Add(_grdUsersMatchingResults);
			}
		}
		}
}
