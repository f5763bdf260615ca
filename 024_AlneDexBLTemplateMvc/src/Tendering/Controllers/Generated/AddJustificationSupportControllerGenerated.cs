/*
 * Builds a small modal form for entering a justification text and handles its three actions: Index
 * opens it, ConfirmAndSelect posts it back, and Cancel closes it. The form is a tree of view
 * elements held in protected fields. InitializeMainFormElement starts the build, and each
 * Initialize method creates its own element and then calls the methods for its children. It
 * returns at once if its field is already set, and CleanElements clears every field so the next
 * build starts fresh. The text area reads and tags the Justification node of Model.CurrentRequest.
 * Each action checks credits first, then a before-action meta action, then runs its Internal
 * method, and credits the view only when the action succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Enumerations;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.MvcLib.DependencyInjection;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary> Auto generated controller class for 'Tendering' area 'AddJustificationSupport' controller </summary>
	/// <remarks> DO NOT MODIFY MANUALY! </remarks>
	public abstract class AddJustificationSupportControllerGenerated : BusinessLineSupportControllerBase<ChooseProcedureEditModel>
	{
		#region Private fields.

			/// <summary>
			/// Used by the Cancel trigger and returned by AreaName, so the Cancel route and the
			/// area reported to the base class agree.
			/// </summary>
			private const String AREA_NAME = "Tendering";
			private const String CONTROLLER_NAME = "AddJustificationSupport";
			/// <summary>
			/// The view lives under the ChooseProcedureEdit folder, not a folder named after this
			/// controller, so renaming either controller's views means updating this path.
			/// </summary>
			private const String VIEW_NAME = "~/Areas/Tendering/Views/ChooseProcedureEdit/AddJustificationSupportView.aspx";

		#endregion

		#region Protected controller controls.

			/// <summary>
			/// Each field below holds one node of the form tree, named by its path from the form
			/// root. Each Initialize method treats null as "not built yet", so these fields are
			/// both the tree and the lazy-build flags.
			/// </summary>
			protected MVCViewForm _frmMainForm;
			protected MVCViewTable _frmMainFormTblContainerTable;
			protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
			protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
			protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
			protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
			protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
			protected MVCViewSpan _spnAddJustificationGen;
			protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
			protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
			protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
			protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
			protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidget;
			protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1;
			protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell1;
			protected MVCViewLabel _lblJustificationLbl;
			protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell2;
			protected MVCViewTextArea _txaJustificationTxt;
			protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell3;
			protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
			protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1;
			protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
			protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
			protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
			protected MVCViewButton _btnCancelGen;
			protected MVCViewButton _btnConfirmGen;

		#endregion

		#region Protected read/write controller properties.

			/// <summary>
			/// Set by Index on every call, but copied into Model.SelectedProcedure only when model
			/// storage is enabled and a model exists; otherwise the value stays here unused.
			/// </summary>
			private String _indexSelectedProcedure;

		#endregion

		#region Design-time configuration properties

			public override String ReleaseName { get { return "BusinessLine"; } }

			public override String AreaName { get { return AREA_NAME; } }

			public override String ControllerName { get { return CONTROLLER_NAME; } }

			public override string ViewName { get { return VIEW_NAME; } }

			/// <summary>
			/// Prefix for the credit keys recorded after a successful action, e.g.
			/// "BusinessLine.Tendering.AddJustification" + ".AddJustificationSupport.Index".
			/// </summary>
			public override string ScreenCode { get { return "BusinessLine.Tendering.AddJustification" ; } }

			/// <summary>
			/// Reports this controller as a support controller to the base class, which matches
			/// Index and Cancel closing a modal through CloseModal.
			/// </summary>
			public override bool IsSupportController { get { return true; } }

		#endregion

		#region Credits Management

			private List<string> availableScreenCodes;
			/// <summary>
			/// Builds the list once per controller instance and then returns that same list object
			/// on every call, so a caller that changes it changes what later calls see.
			/// </summary>
			public override List<string> BreadCrumbAvailabledScreenCodes()
			{
				if (availableScreenCodes == null)
				{
					availableScreenCodes = new List<string>();
					// The only screen code listed is the procedure-choosing screen, the one whose
					// view folder this controller's view sits in.
					availableScreenCodes.Add("BusinessLine.Tendering.ChooseProcedureEdit");
				}

				return availableScreenCodes;
			}

		#endregion

		#region Support methods

			/// <summary> Create and initialize MainForm view element(method internal recursion starts here). </summary>
			public virtual void InitializeMainFormElement()
			{
				// The null check makes repeated calls harmless: once the form exists, the whole
				// subtree is kept as it is until CleanElements resets the fields.
				if (_frmMainForm == null)
				{
					// The form has no parent. Every child's ParentElement is read from its
					// parent's field, so each parent is assigned before its child's Initialize
					// method runs.
					_frmMainForm = new MVCViewForm
					{
						Controller = this,
						Id = "frmMainForm",
					};

					// The collection must exist before the child is added. The child method runs
					// first, so the field passed to Add is already set.
					_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerTableElement();
					_frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

					// Publishes the root in ViewData under the key "frmMainForm", so the view can
					// find the whole tree from this one entry.
					ViewData["frmMainForm"] = _frmMainForm;

					#region Triggers

						// Pressing Enter in the form fires the Confirm button, so Enter reaches
						// ConfirmAndSelect the same way a click does.
						_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnConfirmGen")));

					#endregion
				}
			}

			/// <summary> Create and initialize MainFormContainerTable view element. </summary>
			public virtual void InitializeMainFormContainerTableElement()
			{
				// ParentElement here reads _frmMainForm. If this method ran alone before
				// InitializeMainFormElement, the table would get a null parent, so the top-down
				// call order matters.
				if (_frmMainFormTblContainerTable == null)
				{
					_frmMainFormTblContainerTable = new MVCViewTable
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable",
						CssClass = "FormContainer",
						ParentElement = _frmMainForm
					};
					_frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerTableRow1Element();
					_frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1 == null)
				{
					_frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1",
						ParentElement = _frmMainFormTblContainerTable,
					};
					// Rows use a Cells collection, not ChildElements, so cells are added through
					// Cells in every row method below.
					_frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();

					InitializeMainFormContainerTableRow1Cell1Element();

					_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
						ParentElement = _frmMainFormTblContainerTableTrRow1,
					};

					_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeMainFormContainerTableRow1Cell1MainTableElement();

					_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTable view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
						CssClass = "Form",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
					};

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					// The five rows are added in display order: title, separator, the
					// justification field row, a second separator, then the button row. Changing
					// the order of these pairs changes the layout.
					InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);

					InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);

					InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);

					InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2);

					InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRowTitle view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
					};
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();

					InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRowTitleCell1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle,
					};

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeAddJustificationGenElement();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnAddJustificationGen);
				}
			}

			/// <summary> Create and initialize AddJustificationGen view element. </summary>
			public virtual void InitializeAddJustificationGenElement()
			{
				if ( _spnAddJustificationGen == null)
				{
					// One wrapper object is shared by HelpText, Title and Text, so the tooltip and
					// help show the same "Add Justification" string as the span.
					var text     = new StringValueWrapper("Add Justification");

					// The dotted string passed to the constructor puts ScreenCode in front of the
					// element id, the same pattern used for the label, text area and buttons.
					_spnAddJustificationGen = new MVCViewSpan("BusinessLine.Tendering.AddJustification.spnAddJustificationGen")
					{
						Controller  = this,
						Id          = "spnAddJustificationGen",
						ParentElement   = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1,

						HelpText    = text,
						Title       = text,
						Text        = text,
					};

					#region Sentence Values Resolution.

						// This block runs only when Text is a StringFormatValueWrapper. It then
						// writes the wrapper's values into a data-sentencevalues HTML attribute as
						// JSON.
						if (_spnAddJustificationGen.Text is StringFormatValueWrapper)
						{
							List<Object> sentenceAndValues = new List<Object>();

							StringFormatValueWrapper spwText = _spnAddJustificationGen.Text as StringFormatValueWrapper;
							foreach (IValueWrapper<string> valueWrapper in spwText.Values)
							{
								// SentenceID is always empty here, so each JSON entry carries only
								// its Value, for example [{SentenceID:"",Value:"x"}].
								string sentenceID = string.Empty;
								// A wrapper without a value becomes an empty string, so the JSON
								// list keeps one entry per format value and never holds null.
								string value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty;

								sentenceAndValues.Add(new { SentenceID = sentenceID, Value = value });
							}

							// The serializer is called through its fully qualified name, and the
							// result is stored under the attribute key data-sentencevalues.
							_spnAddJustificationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAndValues);
						}

					#endregion
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRowSeparator view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
					};
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();

					InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRowSeparatorCell1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
			{
				// This separator cell is created with no ChildElements collection and is the row's
				// only cell.
				if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator,

					};
				}
			}
			

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
					};
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();

					InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow1Cell1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1,
					};

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetElement();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidget);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidget view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetElement()
			{
				// The widget is a table nested in a cell of the main table, and it holds one row
				// of three cells: label, field and validation.
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidget == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidget = new MVCViewTable
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblAddJustificationWidget",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1,
					};

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Element();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1 = new MVCViewTableRow
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblAddJustificationWidget_trRow1",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidget,
					};
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1.Cells = new MVCViewTableCellCollection();

					// The cells are added left to right, with the CSS classes Label, Field and
					// Validation, so the label sits before the text area and the validation cell
					// comes last.
					InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Cell1Element();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell1);

					InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Cell2Element();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell2);

					InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Cell3Element();
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell3);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Cell1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Cell1Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell1 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell1 = new MVCViewTableCell
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblAddJustificationWidget_trRow1_tdCell1",
						CssClass = "Label",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1,
					};

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeJustificationLblElement();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell1.ChildElements.Add(_lblJustificationLbl);
				}
			}

			/// <summary> Create and initialize JustificationLbl view element. </summary>
			public virtual void InitializeJustificationLblElement()
			{
				if ( _lblJustificationLbl == null)
				{
					// The label shows the same "Add Justification" text as the title span, shared
					// again across HelpText, Title and Text.
					var text     = new StringValueWrapper("Add Justification");

					_lblJustificationLbl = new MVCViewLabel("BusinessLine.Tendering.AddJustification.lblJustificationLbl")
					{
						Controller  = this,
						Id          = "lblJustificationLbl",
						ParentElement   = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell1,

						HelpText    = text,
						Title       = text,
						Text        = text,
					};

					#region Sentence Values Resolution.

						// This is the same rule as for the title span: the JSON attribute is
						// written only for a format wrapper, and each SentenceID is left empty.
						if (_lblJustificationLbl.Text is StringFormatValueWrapper)
						{
							List<Object> sentenceAndValues = new List<Object>();

							StringFormatValueWrapper spwText = _lblJustificationLbl.Text as StringFormatValueWrapper;
							foreach (IValueWrapper<string> valueWrapper in spwText.Values)
							{
								string sentenceID = string.Empty;
								string value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty;

								sentenceAndValues.Add(new { SentenceID = sentenceID, Value = value });
							}

							_lblJustificationLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAndValues);
						}

					#endregion
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Cell2 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Cell2Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell2 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell2 = new MVCViewTableCell
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblAddJustificationWidget_trRow1_tdCell2",
						CssClass = "Field",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1,
					};

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeJustificationTxtElement();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell2.ChildElements.Add(_txaJustificationTxt);
				}
			}

			/// <summary> Create and initialize JustificationTxt view element. </summary>
			public virtual void InitializeJustificationTxtElement()
			{
				if ( _txaJustificationTxt == null)
				{
					// The text area gets an empty help text and title, unlike the label and
					// buttons, which reuse their display text.
					var helpText = new StringValueWrapper("");

					// Name matches Id, and both match the name the model node is tagged with
					// below, so the element, the form field and the node share the key
					// "txaJustificationTxt".
					_txaJustificationTxt= new MVCViewTextArea("BusinessLine.Tendering.AddJustification.txaJustificationTxt")
					{
						Controller  = this,
						Id          = "txaJustificationTxt",
						Name        = "txaJustificationTxt",
						ValueNode   = () => ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).Justification,
						Width       = new Unit("300px"),
						IsVisible   = new DelegateValueWrapper<bool?>(() => { return true; }),
						ParentElement   = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell2,

						HelpText    = helpText,
						Title       = helpText,

						Value       = ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).Justification,
						Rows        = new ShortValueWrapper(5),
					};
					// The node is tagged only when a current request exists, its Justification
					// node is not null, and the node is enabled. A disabled node keeps whatever
					// NodeId it had before.
					if(Model.CurrentRequest.HasValue && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).Justification != null && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).Justification.IsEnabled)
					{
						// The identifier is built from the Justification node and then renamed to
						// the text area's name, which ties this model node to the form field.
						var nodeId = new MVCViewElementNodeIdentifier(((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).Justification);
						nodeId.Name = "txaJustificationTxt";
						((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).Justification.NodeId = nodeId;
					}
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Cell3 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1AddJustificationWidgetRow1Cell3Element()
			{
				// The validation cell is the third cell of the widget row and, as built here, has
				// no child elements.
				if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell3 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell3 = new MVCViewTableCell
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblAddJustificationWidget_trRow1_tdCell3",
						CssClass = "Validation",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1,
					};
				}
			}
			

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRowSeparator2 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = new MVCViewTableRow
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
					};
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();

					InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element()
			{
				// This second separator cell is built the same way as the first one, with no child
				// collection.
				if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = new MVCViewTableCell
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2,

					};
				}
			}
			

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow3 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = new MVCViewTableRow
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
					};
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

					InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow3Cell1 view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)
				{
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = new MVCViewTableCell
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3,
					};

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
				}
			}

			/// <summary> Create and initialize MainFormContainerTableRow1Cell1MainTableRow3Cell1Buttons view element. </summary>
			public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement()
			{
				if ( _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null)
				{
					// The CSS class FenlalioButtonLine lays the buttons out together in one div.
					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = new MVCViewDiv
					{
						Controller = this,
						Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons",
						CssClass = "FenlalioButtonLine",
						ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1,
					};

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					// Cancel is added before Confirm, so Cancel comes first in the button line.
					InitializeCancelGenElement();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancelGen);

					InitializeConfirmGenElement();

					_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
				}
			}

			/// <summary> Create and initialize CancelGen view element. </summary>
			public virtual void InitializeCancelGenElement()
			{
				if ( _btnCancelGen == null)
				{
					// The wrapper is shared as the button's text, title and help, all "Cancel".
					var text     = new StringValueWrapper("Cancel");

					_btnCancelGen = new MVCViewButton("BusinessLine.Tendering.AddJustification.btnCancelGen")
					{
						Controller  = this,
						Id          = "btnCancelGen",
						ParentElement   = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,

						HelpText    = text,
						Title       = text,
						Text        = text,
					};

					#region Sentence Values Resolution.

						if (_btnCancelGen.Text is StringFormatValueWrapper)
						{
							List<Object> sentenceAndValues = new List<Object>();

							StringFormatValueWrapper spwText = _btnCancelGen.Text as StringFormatValueWrapper;
							foreach (IValueWrapper<string> valueWrapper in spwText.Values)
							{
								string sentenceID = string.Empty;
								string value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty;

								sentenceAndValues.Add(new { SentenceID = sentenceID, Value = value });
							}

							_btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAndValues);
						}

					#endregion

					#region Triggers

						// Clicking Cancel calls this controller's Cancel action by GET over Ajax.
						// It does not submit form data, and BlockForm locks the form while the
						// call runs.
						_btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger
						{
							AreaName   = AREA_NAME,
							ControllerName    = CONTROLLER_NAME,
							ActionName   = "Cancel",

							UseAjax    = true,
							BlockForm  = true,
							Method     = HttpVerbs.Get
						});
						// The key passed here is the same one Cancel checks with
						// HasCreditsToPerformAction, so button setup and the credit check refer to
						// one action name.
						GetServiceActionConfiguration(new String[] {"AddJustificationSupport.Cancel"}, _btnCancelGen);
					#endregion
				}
			}

			/// <summary> Create and initialize ConfirmGen view element. </summary>
			public virtual void InitializeConfirmGenElement()
			{
				if ( _btnConfirmGen == null)
				{
					// The wrapper is shared as the button's text, title and help, all "Confirm".
					var text     = new StringValueWrapper("Confirm");

					_btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.AddJustification.btnConfirmGen")
					{
						Controller  = this,
						Id          = "btnConfirmGen",
						ParentElement   = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,

						HelpText    = text,
						Title       = text,
						Text        = text,
					};

					#region Sentence Values Resolution.

						if (_btnConfirmGen.Text is StringFormatValueWrapper)
						{
							List<Object> sentenceAndValues = new List<Object>();

							StringFormatValueWrapper spwText = _btnConfirmGen.Text as StringFormatValueWrapper;
							foreach (IValueWrapper<string> valueWrapper in spwText.Values)
							{
								string sentenceID = string.Empty;
								string value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty;

								sentenceAndValues.Add(new { SentenceID = sentenceID, Value = value });
							}

							_btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAndValues);
						}

					#endregion

					#region Triggers

						// Unlike Cancel, this is a postback trigger. With BypassFormSubmit false,
						// the form's fields, including txaJustificationTxt, are sent to
						// ConfirmAndSelect.
						_btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger
						{
							AreaName =AreaName,
							ControllerName = ControllerName,
							BypassFormSubmit = false,
							ActionName = "ConfirmAndSelect",
							UseAjax = true,
							BlockForm = true
						});
						// The key matches the one ConfirmAndSelect checks credits against.
						GetServiceActionConfiguration(new String[] {"AddJustificationSupport.ConfirmAndSelect"}, _btnConfirmGen);
					#endregion
				}
			}
			

		#endregion

		#region Configure ViewElement tree

			/// <summary>
			/// The base elements are initialized first, then this form's tree is built, and then
			/// the after-initialize hook runs, so a subclass hook sees a complete tree.
			/// </summary>
			public override void InitializeElements()
			{
				base.InitializeElements();

				InitializeMainFormElement();

                OnAfterInitializeElements();

			}

			/// <summary>
			/// Sets every element field back to null, so the next InitializeElements call rebuilds
			/// the whole tree, including reading the Justification value again. Without this call,
			/// the lazy null checks keep the old elements.
			/// </summary>
			protected virtual void CleanElements()
			{
				_frmMainForm = null;
				_frmMainFormTblContainerTable = null;
				_frmMainFormTblContainerTableTrRow1 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
				_spnAddJustificationGen = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidget = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell1 = null;
				_lblJustificationLbl = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell2 = null;
				_txaJustificationTxt = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblAddJustificationWidgetTrRow1TdCell3 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
				_btnCancelGen = null;
				_btnConfirmGen = null;
			}

		#endregion

		#region Initializations

			/// <summary> Set model elements default values(bypasses model element null check). </summary>
			protected override void SetModelDefaultValues()
			{
			}

			/// <summary> Initilize model value nodes attributes(bypasses model element null check). </summary>
			protected override void InitializeModelAttributes()
			{

				// Each call replaces the three procedure lists with new empty nodes and then
				// initializes their child nodes. Any procedures held in these lists before the
				// call are dropped.
				Model.ProceduresAvailable.Value = new NodeBase<ProcedureToSelectModelValueNode>();
				Model.ProceduresAvailable.Value.InitializeChildNodes();

				Model.ProceduresWithWarning.Value = new NodeBase<ProcedureToSelectModelValueNode>();
				Model.ProceduresWithWarning.Value.InitializeChildNodes();

				Model.ProceduresBlocked.Value = new NodeBase<ProcedureToSelectModelValueNode>();
				Model.ProceduresBlocked.Value.InitializeChildNodes();
			}

		#endregion

		#region Action methods


		#region ConfirmAndSelect - Action

			/// <summary> Auto generated method, initializes view add justification support model from form data, batches required submit actions and renders view. </summary>
			/// <remarks> DO NOT MODIFY MANUALY! </remarks>
			/// <param name="frmData">User input.</param>
			public ActionResult ConfirmAndSelect(FormCollection frmData)
			{
				// A model is created here only when model storage is off and no model exists. With
				// storage on and a null model, the code goes on to UpdateValueNodes with no model
				// created.
				if (!ModelStorageEnabled && (Model == null))
				{
					InitializeModel(false);
				}

				// Form values are copied into the model's value nodes before the credit and
				// meta-action checks, so the model holds the posted justification even if the
				// action is refused later.
				UpdateValueNodes(frmData);
				MainFormUpdateReferenceDataVersionNorm();
				// EmptyResult is what the method returns when a check fails on an Ajax request,
				// because those paths do not set another result.
				ActionResult result = new EmptyResult();

				// The credit check comes first. With too few credits, the before and after meta
				// actions never run.
				if (HasCreditsToPerformAction("AddJustificationSupport.ConfirmAndSelect"))
				{
					if (ExecuteBeforeActionMetaAction("ConfirmAndSelect"))
					{
						result = ConfirmAndSelectInternal(frmData);
						// The after-action meta action runs only when the before-action check
						// passed, and always after ConfirmAndSelectInternal has produced its
						// result.
						ExecuteAfterActionMetaAction("ConfirmAndSelect");

						// Credit is recorded only when the action succeeds, using the key
						// ScreenCode + ".AddJustificationSupport.ConfirmAndSelect".
						if (IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddJustificationSupport.ConfirmAndSelect", CONTROLLER_NAME, "BusinessLine");
						}
					}
					else
					{
						// The failure message is added for both Ajax and full requests. Only full
						// requests rebuild the elements and render the view to show it.
						AddExecuteBeforeActionFailedMessage("ConfirmAndSelect");

						//NOTF: We shouldn't try to initialize elements if this is an ajax request.
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
							result=View(ViewName, Model);
						}
					}
				}
				else
				{
					// On a full request the view is rendered again with the current model, so the
					// form values updated above are shown with the credits message.
					AddCreditsInsufficientMessage();

					//NOTF: We shouldn't try to initialize elements if this is an ajax request.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result=View(ViewName, Model);
					}
				}

				return result;
			}

			/// <summary> Auto generated method ConfirmAndSelect (execution half 2), invokes model validation(and optionaly service calls), and redirects to proper view according to the result. </summary>
			/// <remarks> Add specific service calls if required before redirection. </remarks>
			/// <remarks> DO NOT MODIFY manually, extend in top level class if required! </remarks>
			/// <param name="frmData">User input.</param>
			protected virtual ActionResult ConfirmAndSelectInternal(FormCollection frmData)
			{
				// Renders the same view again and does not close the modal. Derived classes
				// override this method to act on the posted justification.
				InitializeElements();
				return View(ViewName, Model);
			}

			/// <summary>
			/// Virtual and empty, so by default no extra form data is copied into the model.
			/// </summary>
			public virtual void FillModelWithMainFormFormData(FormCollection frmData)
			{
			}

			private void MainFormUpdateReferenceDataVersionNorm()
			{
			}

			private void MainFormExtensibleAttributesUpdate()
			{
			}

		#endregion

		#region Index - Action

			/// <summary> Auto generated method set arguments in the custom behaviour model and redirect to the view with filled and initialized model. </summary>
			/// <remarks> DO NOT MODIFY MANUALY! </remarks>
			/// <param name="selectedProcedure">String action argument.</param>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Index(String selectedProcedure)
			{
				//Set action arguments to the model
				_indexSelectedProcedure = selectedProcedure;

				// NOTF:Order is important
				if (ModelStorageEnabled && Model != null)
				{
					// These run only with model storage enabled and an existing model, so the
					// selected procedure reaches the model before the context URL is updated.
					ProcessIndexBoundArguments();
					UpdateCurrentContextUrl();
				}

				// NOTF:Do not make redirection explicit
				if (Model == null)
				{
					// Without a model, Index closes the modal before any credit check, so no
					// credit is checked or recorded.
					return CloseModal();
				}

				ActionResult result = new EmptyResult();

				// The credit key "AddJustificationSupport.Index" has no screen prefix. The prefix
				// is added only for the CreditViewAction key below.
				if (HasCreditsToPerformAction("AddJustificationSupport.Index"))
				{
					if (ExecuteBeforeActionMetaAction("Index"))
					{
						// IndexInternal builds the elements and renders the view. The after-action
						// meta action runs only once that result exists.
						result = IndexInternal();
                        ExecuteAfterActionMetaAction("Index");

						if (IsActionSuccesful())
						{
							// For example, the recorded key is
							// "BusinessLine.Tendering.AddJustification.AddJustificationSupport.Index".
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddJustificationSupport.Index", CONTROLLER_NAME, "BusinessLine");
						}
					}
					else
					{
						// A failed before-action check on an Ajax request leaves the result as
						// EmptyResult, with only the message added.
						AddExecuteBeforeActionFailedMessage("Index");

						//NOTF: We shouldn't try to initialize elements if this is an ajax request.
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
							result=View(ViewName, Model);
						}
					}
				}
				else
				{
					// This is the same pattern as the failed meta-action path: the message is
					// always added, and the view is rendered only for full requests.
					AddCreditsInsufficientMessage();

					//NOTF: We shouldn't try to initialize elements if this is an ajax request.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result=View(ViewName, Model);
					}
				}

				return result;
			}

			/// <summary> Auto generated method Index (execution half 2), invokes model validation(and optionaly service calls), and redirects to proper view according to the result. </summary>
			/// <remarks> Add specific service calls if required before redirection. </remarks>
			/// <remarks> DO NOT MODIFY manually, extend in top level class if required! </remarks>
			protected virtual ActionResult IndexInternal()
			{
				// The elements must exist before InitializeViewActions runs and before the view is
				// rendered, because the view reads the tree from ViewData.
				InitializeElements();
				InitializeViewActions();
				return View(ViewName, Model);
			}

			/// <summary> Auto generated method that sets MVC action argument from controller properties to the action behaviour model. </summary>
			/// <remarks> DO NOT MODIFY MANUALY! </remarks>
			protected virtual void ProcessIndexBoundArguments()
			{
				//Set action argument to the model
				Model.SelectedProcedure.Value = _indexSelectedProcedure;
			}
		#endregion

		#region Cancel - Action

			/// <summary> Auto generated method, checks credits and runs the cancel action, closing the modal. </summary>
			/// <remarks> DO NOT MODIFY MANUALY! </remarks>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Cancel()
			{
				// As in Index, a missing model closes the modal at once, skipping credits and meta
				// actions.
				if (Model == null)
				{
					return CloseModal();
				}

				ActionResult result = new EmptyResult();

				// Cancel's credit key matches the one passed with the Cancel button's service
				// configuration.
				if (HasCreditsToPerformAction("AddJustificationSupport.Cancel"))
				{
					if (ExecuteBeforeActionMetaAction("Cancel"))
					{
						// On success, the after-action meta action and credit recording run after
						// the modal-closing result has been created.
						result = CancelInternal();
						ExecuteAfterActionMetaAction("Cancel");

						if (IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddJustificationSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
						}
					}
					else
					{
						// When the before-action check fails, the modal stays open. For full
						// requests the view is rendered again with the message.
						AddExecuteBeforeActionFailedMessage("Cancel");

						//NOTF: We shouldn't try to initialize elements if this is an ajax request.
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
							result=View(ViewName, Model);
						}
					}
				}
				else
				{
					// With too few credits, Cancel does not close the modal. A full request gets
					// the view again, and an Ajax request gets EmptyResult.
					AddCreditsInsufficientMessage();

					//NOTF: We shouldn't try to initialize elements if this is an ajax request.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result=View(ViewName, Model);
					}
				}

				return result;
			}

			/// <summary> Auto generated method Cancel (execution half 2), closes the modal. </summary>
			/// <remarks> DO NOT MODIFY manually, extend in top level class if required! </remarks>
			protected virtual ActionResult CancelInternal()
			{
				// By default Cancel only closes the modal and leaves the model's justification as
				// it is.
				return CloseModal();
			}
		#endregion
		#endregion
	}
}
