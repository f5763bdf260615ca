/*
 * Builds a modal screen over an evaluation configuration model that shows a help text, a paged
 * grid of filtered questions with a Select link on each row, and a cancel button.
 * InitializeElements starts a lazy cascade: each Initialize method builds its element only while
 * the cached field is null, runs the child initializers, and then adds the children it just built,
 * so parents exist before their children read them as ParentElement. Grid rows are not built up
 * front; a row-creator delegate calls the four per-cell initializers with the row index, which
 * keeps element ids distinct per row. The Index, Select and Cancel actions share one gate that
 * checks for a model, then credits, then a before-action meta action, before running an
 * overridable Internal method. The Select link and the cancel button carry ajax triggers that
 * route back to this controller's Select and Cancel actions, and the paginator posts to
 * QuestionsGoToPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SelectQuestionForEvaluationSupportControllerGenerated : 
		BusinessLineSupportControllerBase<EvaluationConfigEditModel>
	{
		/// <summary>
		/// Area and controller names feed the AreaName and ControllerName overrides and every
		/// trigger built here (paginator, Select link, cancel button), so clicks route back to this
		/// controller.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "SelectQuestionForEvaluationSupport";
		/// <summary>
		/// The page rendered through ViewName by every View call in the action methods below.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/EvaluationConfigEdit/SelectQuestionForEvaluationSupportView.aspx";

		#region Protected elements

		#region frmMainForm
		/// <summary>
		/// Root of the element tree; InitializeMainFormElement also publishes it as
		/// ViewData["frmMainForm"] so the view can render it.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		#endregion

		#region frmMainForm_tblContainerTable
		/// <summary>
		/// Each element field caches one node of the layout tree; its Initialize method returns
		/// early while the field is non-null, so repeated calls reuse the instance already built.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTable;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trHelpText
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpText;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trHelpText_tdCell1
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpTextTdCell1;

		#endregion

		#region pleaseSelectOneOrMoreQuestionsGen
		/// <summary>
		/// Span holding the instruction text shown in the first row above the grid.
		/// </summary>
		protected MVCViewSpan _spnPleaseSelectOneOrMoreQuestionsGen;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSeparator
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparator;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSeparator_tdCell1
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparatorTdCell1;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trGridRow
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRow;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trGridRow_tdCell1
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRowTdCell1;

		#endregion

		#region grdQuestionsGrid
		/// <summary>
		/// Grid bound to Model.FilteredQuestionsList; its rows come from the row-creator delegate
		/// set in InitializeQuestionsGridElement.
		/// </summary>
		protected MVCViewGrid _grdQuestionsGrid;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCell1
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1;

		#endregion

		#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCell1_divButtons
		protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons;

		#endregion

		#region btnCancelAndCloseGen
		/// <summary>
		/// Button whose click calls the Cancel action over ajax.
		/// </summary>
		protected MVCViewButton _btnCancelAndCloseGen;
		#endregion

		#endregion

		/// <summary>
		/// The same release string is passed to the credit-view helper after each successful
		/// action.
		/// </summary>
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}

		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Also used as the prefix of credit keys; for Index the key becomes
		/// "BusinessLine.Tendering.SelectQuestionForEvaluation.SelectQuestionForEvaluationSupport.Index".
		/// </summary>
		public override string ScreenCode
		{
			get { return "BusinessLine.Tendering.SelectQuestionForEvaluation"; }
		}


		#region Action Arguments

		/// <summary>
		/// Holds the criteriaId passed to Index; it is stored before ProcessIndexBoundArguments
		/// runs, so an override of that hook can read it. It is null when the request omits the
		/// value.
		/// </summary>
		private long? _indexCriteriaId;
		public long? IndexCriteriaId {
			
			get { return _indexCriteriaId; }
			
			set { _indexCriteriaId = value; }
		}

		/// <summary>
		/// Holds the itemPimId passed to Select, which the grid's Select link fills from the row's
		/// item.Value.PimId.
		/// </summary>
		private string _selectItemPimId;
		public string SelectItemPimId {
			
			get { return _selectItemPimId; }
			
			set { _selectItemPimId = value; }
		}


		#endregion



		#region Element Initialization

		/// <summary>
		/// Built on first use by BreadCrumbAvailabledScreenCodes and kept for later calls.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Returns the cached list holding only the evaluation config edit screen code; the same
		/// instance is returned each time, so a caller that adds to it changes what later calls
		/// see.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() 
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.EvaluationConfigEdit");
			}
			
			return availableScreenCodes;
		}

		

		

		#region frmMainForm
		/// <summary>
		/// Entry point of the layout cascade, called from InitializeElements; nothing is rebuilt or
		/// re-published once _frmMainForm is set.
		/// </summary>
		public virtual void InitializeMainFormElement() 
		{
			if (_frmMainForm == null)
			{
				#region General
				_frmMainForm = new MVCViewForm() 
				{ Controller = this, Id = "frmMainForm" };                
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add below; otherwise the container field would still be null
				// when it is added.
				InitializeMainFormContainerTableElement();
				
#region Assignments
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
				#endregion

				#endregion

				#region On Params
				// Published only inside the null check, so this ViewData entry is written once
				// when the form is first built.
				ViewData["frmMainForm"] = _frmMainForm;
				
				#endregion
				
			}
		}

		/// <summary>
		/// Expects _frmMainForm to be assigned already, because ParentElement reads that field at
		/// construction; called alone first, the parent would be null.
		/// </summary>
		public virtual void InitializeMainFormContainerTableElement() 
		{
			if (_frmMainFormTblContainerTable == null)
			{
				#region General
				// The outer table with class FormContainer wraps a single row whose single cell
				// holds the main table.
				_frmMainFormTblContainerTable = new MVCViewTable()
				{
					Controller = this, Id = "frmMainForm_tblContainerTable",
					CssClass = "FormContainer", ParentElement = _frmMainForm
				};
				_frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Element();
				
#region Assignments
				_frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
				#endregion

				#endregion

				#region On Params
				
				#endregion
				
			}
		}


		#region tableRow

		/// <summary>
		/// Rows keep their cells in a Cells collection rather than in ChildElements, so the row's
		/// cell must be added there.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1 == null)
			{	
				#region General
				_frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1",
				  ParentElement = _frmMainFormTblContainerTable
				};

				_frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormContainerTableRow1Cell1Element();
				
				
#region Assignments
				_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
				#endregion

				#endregion

				#region On Params
				#endregion
			}
		}
		#region tableCells

		#region cell1

		/// <summary>
		/// The only cell of the outer row; its child is the main table built next.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1 == null )
			{
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
				  ParentElement = _frmMainFormTblContainerTableTrRow1 																			  };
						
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainFormContainerTableRow1Cell1MainTableElement();
				
				
				#region Assignments
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
				#endregion
				#endregion

				#region On Params
				#endregion
			}
		}	
		#region formTables

		#region mainTable

		/// <summary>
		/// Builds the main table with class Form and its four rows, running each row initializer
		/// before any of them is added.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
			{
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable()
	              	{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
					CssClass="Form", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,                 
					};
		 		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				
				InitializeMainFormContainerTableRow1Cell1MainTableHelpTextElement();
				
				
				
				InitializeMainFormContainerTableRow1Cell1MainTableSeparatorElement();
				
				
				
				InitializeMainFormContainerTableRow1Cell1MainTableGridRowElement();
				
				
				
				InitializeMainFormContainerTableRow1Cell1MainTableButtonsElement();
				
				

				#region Assignments
				// The order of these Adds sets the vertical order on screen: help text, separator,
				// grid, buttons.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpText);
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparator);
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRow);
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons);


				#endregion

				#endregion

				#region On Params
				#endregion
			}
		}
			
		#region helpTextTableRow

		/// <summary>
		/// First row of the main table, holding one cell with the instruction span.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableHelpTextElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpText == null)
			{	
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpText = new MVCViewTableRow()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trHelpText",
				  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpText.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormContainerTableRow1Cell1MainTableHelpTextCell1Element();
				
				
				
#region Assignments
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpText.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpTextTdCell1);
				#endregion

				#endregion

				#region On Params
				#endregion
			}
		}

		#region tableCells
		
		#region tdCell1

		/// <summary>
		/// Cell that hosts the instruction span; the span's parent must exist before
		/// InitializePleaseSelectOneOrMoreQuestionsGenElement runs.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableHelpTextCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpTextTdCell1 == null)
			{
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpTextTdCell1 = new MVCViewTableCell()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trHelpText_tdCell1",
				  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpText,
				};

				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializePleaseSelectOneOrMoreQuestionsGenElement();
                
				#region Assignments
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpTextTdCell1.ChildElements.Add(_spnPleaseSelectOneOrMoreQuestionsGen);
				#endregion

				#endregion

				#region On Params
				#endregion
			}
		}


		#region pleaseSelectOneOrMoreQuestionsGen
		/// <summary>
		/// Builds the instruction span once, with a screen-specific key passed to the constructor
		/// and the literal English text.
		/// </summary>
		public virtual void InitializePleaseSelectOneOrMoreQuestionsGenElement() 
		{
			if (_spnPleaseSelectOneOrMoreQuestionsGen == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same sentence.
				StringValueWrapper pleaseSelectOneOrMoreQuestionsGen_helpText_value = new StringValueWrapper("Please, select one or more questions to associate to the selected criterion. You may not have all questions from your questionnaire listed bellow. It is due to the compatibility between the question and the selected criteria / scale. All questions listed were previously filtered to match the scale.");
				#region General
				_spnPleaseSelectOneOrMoreQuestionsGen = new MVCViewSpan("BusinessLine.Tendering.SelectQuestionForEvaluation.spnPleaseSelectOneOrMoreQuestionsGen") 
				{ Controller = this, Id = "spnPleaseSelectOneOrMoreQuestionsGen",
                  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpTextTdCell1, 
				  HelpText = pleaseSelectOneOrMoreQuestionsGen_helpText_value, Title = pleaseSelectOneOrMoreQuestionsGen_helpText_value
				  				  
				, Text = pleaseSelectOneOrMoreQuestionsGen_helpText_value
				};
				#region Assignments

				#endregion
				#endregion
				#region On Params
				// Only format wrappers reach this branch; a plain StringValueWrapper leaves the
				// element without the data-sentencevalues attribute.
				if (_spnPleaseSelectOneOrMoreQuestionsGen.Text is StringFormatValueWrapper)
				{
					List<object> pleaseSelectOneOrMoreQuestionsGen_sentenceValues = new List<object>();
					var pleaseSelectOneOrMoreQuestionsGen_format = _spnPleaseSelectOneOrMoreQuestionsGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> valueItem in pleaseSelectOneOrMoreQuestionsGen_format.Values)
					{
						// Each format value becomes an object with an empty TranslatableId and its
						// text, or an empty string when the wrapper has no value; values "A" and
						// an empty one give [{"",A},{"",""}] in that shape.
						pleaseSelectOneOrMoreQuestionsGen_sentenceValues.Add(new {TranslatableId = string.Empty, DefaultText = valueItem.HasValue ? valueItem.Value : string.Empty});
					}

					// The list is serialized into the data-sentencevalues HTML attribute; the same
					// pattern recurs for the cell spans, the Select link and the cancel button
					// below.
					_spnPleaseSelectOneOrMoreQuestionsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(pleaseSelectOneOrMoreQuestionsGen_sentenceValues);
				}
				
				
				#endregion
			}
		}
		#endregion

		#region helpTextSeparator
		/// <summary>
		/// Second row of the main table, a spacer between the help text and the grid.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSeparatorElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparator == null)
			{	
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparator = new MVCViewTableRow()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSeparator",
				  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparator.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormContainerTableRow1Cell1MainTableSeparatorCell1Element();
				

				
				#region Assignments
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparatorTdCell1);
				#endregion
				#endregion
				#region On Params
				
				#endregion
			}
		}

		#region tableCells
		
		#region tdCell1

		/// <summary>
		/// The separator cell gets no ChildElements collection and no children, so it renders
		/// empty.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSeparatorCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparatorTdCell1 == null)
			{
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparatorTdCell1 = new MVCViewTableCell()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSeparator_tdCell1",
				  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparator,
				};
				
				#region Assignments

				#endregion
				#endregion
				#region On Params
				
				#endregion
			}
		}

		#endregion
		#endregion

		#endregion
			
		#region gridRowTableRow

		/// <summary>
		/// Third row of the main table, holding the questions grid in its only cell.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableGridRowElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRow == null)
			{	
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRow = new MVCViewTableRow()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trGridRow",
				  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRow.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormContainerTableRow1Cell1MainTableGridRowCell1Element();
				
				
				
#region Assignments
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRowTdCell1);
				#endregion

				#endregion

				#region On Params
				#endregion
			}
		}

		#region tableCells

		#region tdCell1

		/// <summary>
		/// Cell hosting the grid; InitializeQuestionsGridElement reads this field as the grid's
		/// ParentElement, so it is assigned first.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableGridRowCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRowTdCell1 == null)
			{
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRowTdCell1 = new MVCViewTableCell()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trGridRow_tdCell1",
				  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRow,
				};

				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeQuestionsGridElement();
                
				#region Assignments
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRowTdCell1.ChildElements.Add(_grdQuestionsGrid);
				#endregion

				#endregion

				#region On Params
				#endregion
			}
		}


		#region questionsGrid
		/// <summary>
		/// Builds the grid once: header columns, an optional numbered paginator, the per-row
		/// creator and the node identifier for the bound list.
		/// </summary>
		public virtual void InitializeQuestionsGridElement() 
		{
			if (_grdQuestionsGrid == null)
			{
				// Empty help text, used for both HelpText and Title of the grid.
				StringValueWrapper grdQuestionsGrid_helpText_value = new StringValueWrapper("");

                MVCViewGridHeaderColumn thContentCol;

                MVCViewGridHeaderColumn thLotCol;

                MVCViewGridHeaderColumn thTypeCol;

                MVCViewGridHeaderColumn thSelectCol;
                // Starts null so the branch below always assigns the row creator on this first
                // build.
                MVCViewGridRowCreator<QuestionHelperModelValueNode> contentGeneratorgrdQuestionsGrid = null;
				#region General
				_grdQuestionsGrid = new MVCViewGrid("BusinessLine.Tendering.SelectQuestionForEvaluation.grdQuestionsGrid") 
				{ Controller = this, Id = "grdQuestionsGrid"
				, ValueNode = () => Model.FilteredQuestionsList
                  , ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRowTdCell1, 
				  HelpText = grdQuestionsGrid_helpText_value, Title = grdQuestionsGrid_helpText_value
				  				  
				};
				_grdQuestionsGrid.TableCssClass = "FenlalioGrid";					
				// Row selection is turned off; choosing a question goes through the per-row Select
				// link instead.
				_grdQuestionsGrid.IsSelectable = false;
				// A paginator is added only when the list has a value; it takes the child count
				// and the HasMoreChildNodes flag, and posts page changes to QuestionsGoToPage on
				// this controller.
				if (Model.FilteredQuestionsList.Value != null)
				{
					MVCViewNumberedPaginatorGrid grdQuestionsGridNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.FilteredQuestionsList.Value.ChildNodesCount, Model.FilteredQuestionsList.Value.HasMoreChildNodes, _grdQuestionsGrid);
					grdQuestionsGridNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grdQuestionsGridNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
					grdQuestionsGridNumberedPaginator.PostBackTrigger.ActionName = "QuestionsGoToPage";
					grdQuestionsGridNumberedPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
					_grdQuestionsGrid.Paginators.Add(grdQuestionsGridNumberedPaginator);
					// The paginator just added also becomes the active one, so it is the one the
					// grid uses.
					_grdQuestionsGrid.ActivePaginator = grdQuestionsGridNumberedPaginator;
				}
				// Header columns are added in display order (label 50%, lot 10%, type 30%, select
				// with no width); each row must add its cells in the same order with matching
				// HeaderId values.
				thContentCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectQuestionForEvaluation.tdContentColP2Gen@");
				thContentCol.Id = "grdQuestionsGrid_thContentCol";
                thContentCol.Text = new StringValueWrapper("Question Label");									
				// Each header sets DisplayOrderBy to false, turning off ordering from its column
				// header.
				thContentCol.DisplayOrderBy = false;
                thContentCol.Width = new System.Web.UI.WebControls.Unit("50%");
                _grdQuestionsGrid.HeaderColumns.Add(thContentCol);
				thLotCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectQuestionForEvaluation.tdLotColP2Gen@");
				thLotCol.Id = "grdQuestionsGrid_thLotCol";
                thLotCol.Text = new StringValueWrapper("Lot");									
				// The lot column shows only when Model.Lots has a value with at least one entry;
				// an empty lot list gives Count() 0, so the column is hidden. The delegate is
				// evaluated when the value is read.
				thLotCol.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Model.Lots.HasValue && !(Model.Lots.Value.Count() < 1); });
				thLotCol.DisplayOrderBy = false;
                thLotCol.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdQuestionsGrid.HeaderColumns.Add(thLotCol);
				thTypeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectQuestionForEvaluation.tdTypeColP2Gen@");
				thTypeCol.Id = "grdQuestionsGrid_thTypeCol";
                thTypeCol.Text = new StringValueWrapper("Question Type");									
				thTypeCol.DisplayOrderBy = false;
                thTypeCol.Width = new System.Web.UI.WebControls.Unit("30%");
                _grdQuestionsGrid.HeaderColumns.Add(thTypeCol);
				// The select column is built without a key, with empty text and no width.
				thSelectCol = new MVCViewGridHeaderColumn();
				thSelectCol.Id = "grdQuestionsGrid_thSelectCol";
				
				thSelectCol.Text = new StringValueWrapper("");									
				thSelectCol.DisplayOrderBy = false;
				_grdQuestionsGrid.HeaderColumns.Add(thSelectCol);
				if (contentGeneratorgrdQuestionsGrid == null)
				{
					// Called per list item with its row index; it builds one grid row with four
					// columns in header order and fills each column from the matching per-cell
					// initializer.
					contentGeneratorgrdQuestionsGrid = new MVCViewGridRowCreator<QuestionHelperModelValueNode>(
					(rowIdxQuestions, item) => {
						MVCViewGridRow tableRowgrdQuestionsGridtd = new MVCViewGridRow(_grdQuestionsGrid, rowIdxQuestions, null);
						tableRowgrdQuestionsGridtd.Controller = this;				
						// Copies the grid's IsVisible at the moment the row is built.
						tableRowgrdQuestionsGridtd.IsVisible = _grdQuestionsGrid.IsVisible;
						MVCViewGridColumn tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thContentColp2genP3 = new MVCViewGridColumn(tableRowgrdQuestionsGridtd);
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thContentColp2genP3.Id = "grdQuestionsGridtd_thContentCol";
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thContentColp2genP3.HeaderId = "grdQuestionsGrid_thContentCol";
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thContentColp2genP3.Width = new System.Web.UI.WebControls.Unit("50%");
						tableRowgrdQuestionsGridtd.Columns.Add(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thContentColp2genP3);
						// The row index goes into the cell ids, so row 3's content span gets id
						// "tdContentColP2Gen_spnContent_3".
						MVCViewSpan tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thContentColp2genGenP3 = InitializeContentColP2GenContentElement(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thContentColp2genP3, item, rowIdxQuestions);
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thContentColp2genP3.Elements.Add(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thContentColp2genGenP3);
						MVCViewGridColumn tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genP3 = new MVCViewGridColumn(tableRowgrdQuestionsGridtd);
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genP3.Id = "grdQuestionsGridtd_thLotCol";
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genP3.HeaderId = "grdQuestionsGrid_thLotCol";
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genP3.Width = new System.Web.UI.WebControls.Unit("10%");
						// Repeats the header's lot visibility test so each row's lot cell hides
						// together with its header.
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genP3.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Model.Lots.HasValue && !(Model.Lots.Value.Count() < 1); });
						tableRowgrdQuestionsGridtd.Columns.Add(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genP3);
						MVCViewSpan tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genGenP3 = InitializeQuestionLotElement(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genP3, item, rowIdxQuestions);
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genP3.Elements.Add(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thLotColp2genGenP3);
						MVCViewGridColumn tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thTypeColp2genP3 = new MVCViewGridColumn(tableRowgrdQuestionsGridtd);
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thTypeColp2genP3.Id = "grdQuestionsGridtd_thTypeCol";
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thTypeColp2genP3.HeaderId = "grdQuestionsGrid_thTypeCol";
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thTypeColp2genP3.Width = new System.Web.UI.WebControls.Unit("30%");
						tableRowgrdQuestionsGridtd.Columns.Add(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thTypeColp2genP3);
						MVCViewSpan tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thTypeColp2genQuestionTypeGenP3 = InitializeTypeColP2GenQuestionTypeElement(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thTypeColp2genP3, item, rowIdxQuestions);
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thTypeColp2genP3.Elements.Add(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thTypeColp2genQuestionTypeGenP3);
						// The select column gets no width, matching its header.
						MVCViewGridColumn tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thSelectColP3 = new MVCViewGridColumn(tableRowgrdQuestionsGridtd);
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thSelectColP3.Id = "grdQuestionsGridtd_thSelectCol";
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thSelectColP3.HeaderId = "grdQuestionsGrid_thSelectCol";
						tableRowgrdQuestionsGridtd.Columns.Add(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thSelectColP3);
						MVCViewLink tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thSelectColSelectP3Gen = InitializeSelectP3GenElement(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thSelectColP3, item, rowIdxQuestions);
						tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thSelectColP3.Elements.Add(tblContainerTableTrRow1TdCell1TblMainTableTrGridRowcell_thSelectColSelectP3Gen);
						return tableRowgrdQuestionsGridtd;
					}
				);
				}
				// Binds the row delegate to Model.FilteredQuestionsList through the collection row
				// creator, typed on the question node and model.
				_grdQuestionsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<QuestionHelperModelValueNode, QuestionHelperModel>(Model.FilteredQuestionsList, contentGeneratorgrdQuestionsGrid);
				// When the list node is enabled it gets an identifier named after the grid, tying
				// the model node to the grid element.
				if (Model.FilteredQuestionsList != null && Model.FilteredQuestionsList.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifierQuestionsGrid = new MVCViewElementNodeIdentifier(Model.FilteredQuestionsList);
					identifierQuestionsGrid.Name = "grdQuestionsGrid";
					Model.FilteredQuestionsList.NodeId = identifierQuestionsGrid;
				}
				#region Assignments

				#endregion
				#endregion
				#region On Params
				
				#endregion
			}
		}
		#endregion
        
		#region P2_Actions
		/// <summary>
		/// Builds the question label span for one row; its ValueNode delegate reads
		/// item.Value.Content when invoked.
		/// </summary>
		public virtual MVCViewSpan InitializeContentColP2GenContentElement(MVCViewElement contentColColumn, QuestionHelperModelValueNode item, int rowIdxQuestions) 
		{
			
			MVCViewSpan tableRowgrdQuestionsGridtdcell_thContentColp2genP3P4 = new MVCViewSpan();
			
			tableRowgrdQuestionsGridtdcell_thContentColp2genP3P4.Controller = this;
			
			// Row index makes the id unique, e.g. row 0 gives "tdContentColP2Gen_spnContent_0".
			tableRowgrdQuestionsGridtdcell_thContentColp2genP3P4.Id = String.Format("tdContentColP2Gen_spnContent_{0}", rowIdxQuestions);
			
			tableRowgrdQuestionsGridtdcell_thContentColp2genP3P4.ValueNode = delegate() { return item.Value.Content; };

			
			tableRowgrdQuestionsGridtdcell_thContentColp2genP3P4.ParentElement = contentColColumn;
			
			#region General
			MVCViewSpan spnContenttdContentColp2genGenP4 = tableRowgrdQuestionsGridtdcell_thContentColp2genP3P4;
			// Text stays null when the row item or its content has no value, so such a row shows
			// an empty label.
			spnContenttdContentColp2genGenP4.Text = (item.HasValue && item.Value.Content.HasValue) ? item.Value.Content : null;
			
			if (spnContenttdContentColp2genGenP4.Text is StringFormatValueWrapper)
			{
				List<object> spnContenttdContentColp2genGenP4_sentenceValues = new List<object>();
				var spnContenttdContentColp2genGenP4_format = spnContenttdContentColp2genGenP4.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> valueItem in spnContenttdContentColp2genGenP4_format.Values)
				{
					spnContenttdContentColp2genGenP4_sentenceValues.Add(new {TranslatableId = string.Empty, DefaultText = valueItem.HasValue ? valueItem.Value : string.Empty});
				}

				spnContenttdContentColp2genGenP4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnContenttdContentColp2genGenP4_sentenceValues);
			}
			
			// An enabled content node gets an identifier named like the span id, linking the model
			// value to this row's element.
			if (item.HasValue && item.Value.Content != null && item.Value.Content.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifierspnContenttdContentColp2genGenP4 = new MVCViewElementNodeIdentifier(item.Value.Content);
				identifierspnContenttdContentColp2genGenP4.Name = String.Format("tdContentColP2Gen_spnContent_{0}", rowIdxQuestions);
				item.Value.Content.NodeId = identifierspnContenttdContentColp2genGenP4;
			}
			#endregion
			return spnContenttdContentColp2genGenP4;

        }
		/// <summary>
		/// Builds the lot span for one row with id spnQuestionLot_{row}; unlike the label and type
		/// spans, this method assigns no ValueNode or Text.
		/// </summary>
		public virtual MVCViewSpan InitializeQuestionLotElement(MVCViewElement lotColColumn, QuestionHelperModelValueNode item, int rowIdxQuestions) 
		{
			
			MVCViewSpan tableRowgrdQuestionsGridtdcell_thLotColp2genP3P4 = new MVCViewSpan();
			
			tableRowgrdQuestionsGridtdcell_thLotColp2genP3P4.Controller = this;
			
			tableRowgrdQuestionsGridtdcell_thLotColp2genP3P4.Id = String.Format("spnQuestionLot_{0}", rowIdxQuestions);

			
			tableRowgrdQuestionsGridtdcell_thLotColp2genP3P4.ParentElement = lotColColumn;
			
			#region General
			MVCViewSpan spnQuestionLotGenP4 = tableRowgrdQuestionsGridtdcell_thLotColp2genP3P4;
						
			if (spnQuestionLotGenP4.Text is StringFormatValueWrapper)
			{
				List<object> spnQuestionLotGenP4_sentenceValues = new List<object>();
				var spnQuestionLotGenP4_format = spnQuestionLotGenP4.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> valueItem in spnQuestionLotGenP4_format.Values)
				{
					spnQuestionLotGenP4_sentenceValues.Add(new {TranslatableId = string.Empty, DefaultText = valueItem.HasValue ? valueItem.Value : string.Empty});
				}

				spnQuestionLotGenP4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnQuestionLotGenP4_sentenceValues);
			}
			#endregion
			return spnQuestionLotGenP4;

        }
		/// <summary>
		/// Builds the question type span for one row, keyed by the enum value's name.
		/// </summary>
		public virtual MVCViewSpan InitializeTypeColP2GenQuestionTypeElement(MVCViewElement typeColColumn, QuestionHelperModelValueNode item, int rowIdxQuestions) 
		{
			// Adds the BusinessItemPimType screen code to IncludedScreenCodes, the screen the type
			// key below is built from.
			this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.BusinessItemPimType");
			// The key is built from item.Value.QuestionType.Value before any HasValue check, so
			// the row item and its type must be present; a type X gives key
			// "Marketplace.TenderingSupport.BusinessItemPimType.X".
			MVCViewSpan tableRowgrdQuestionsGridtdcell_thTypeColp2genP3P4 = new MVCViewSpan("Marketplace.TenderingSupport.BusinessItemPimType." + item.Value.QuestionType.Value.ToString());
			
			tableRowgrdQuestionsGridtdcell_thTypeColp2genP3P4.Controller = this;
			
			tableRowgrdQuestionsGridtdcell_thTypeColp2genP3P4.Id = String.Format("tdTypeColP2Gen_spnQuestionType_{0}", rowIdxQuestions);
			
			tableRowgrdQuestionsGridtdcell_thTypeColp2genP3P4.ValueNode = delegate() { return item.Value.QuestionType; };
		
			tableRowgrdQuestionsGridtdcell_thTypeColp2genP3P4.ParentElement = typeColColumn;
			
			#region General
			MVCViewSpan spnQuestionTypeGenP4 = tableRowgrdQuestionsGridtdcell_thTypeColp2genP3P4;
			// Text stays null when the item or its type has no value.
			spnQuestionTypeGenP4.Text = (item.HasValue && item.Value.QuestionType.HasValue) ? item.Value.QuestionType : null;
			
			if (spnQuestionTypeGenP4.Text is StringFormatValueWrapper)
			{
				List<object> spnQuestionTypeGenP4_sentenceValues = new List<object>();
				var spnQuestionTypeGenP4_format = spnQuestionTypeGenP4.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> valueItem in spnQuestionTypeGenP4_format.Values)
				{
					spnQuestionTypeGenP4_sentenceValues.Add(new {TranslatableId = string.Empty, DefaultText = valueItem.HasValue ? valueItem.Value : string.Empty});
				}

				spnQuestionTypeGenP4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnQuestionTypeGenP4_sentenceValues);
			}
			
			// An enabled type node gets an identifier named like the span id for this row.
			if (item.HasValue && item.Value.QuestionType != null && item.Value.QuestionType.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifierspnQuestionTypeGenP4 = new MVCViewElementNodeIdentifier(item.Value.QuestionType);
				identifierspnQuestionTypeGenP4.Name = String.Format("tdTypeColP2Gen_spnQuestionType_{0}", rowIdxQuestions);
				item.Value.QuestionType.NodeId = identifierspnQuestionTypeGenP4;
			}
			#endregion
			return spnQuestionTypeGenP4;

        }
		/// <summary>
		/// Builds the per-row Select link, visible only while the row's Id node is enabled; the
		/// test runs when visibility is read.
		/// </summary>
		public virtual MVCViewLink InitializeSelectP3GenElement(MVCViewElement selectColColumn, QuestionHelperModelValueNode item, int rowIdxQuestions) 
		{
			// The literal "Select" serves as help text, title and link text.
			StringValueWrapper selectP3Gen_helpText_value = new StringValueWrapper("Select");
				
			MVCViewLink tableRowgrdQuestionsGridtdcell_thSelectColP3 = new MVCViewLink("BusinessLine.Tendering.SelectQuestionForEvaluation.lnkSelectP3Gen@");
			
			tableRowgrdQuestionsGridtdcell_thSelectColP3.Controller = this;
			
			tableRowgrdQuestionsGridtdcell_thSelectColP3.Id = String.Format("lnkSelectP3Gen_{0}", rowIdxQuestions);
			
			tableRowgrdQuestionsGridtdcell_thSelectColP3.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return item.Value.Id.IsEnabled; });
			
			tableRowgrdQuestionsGridtdcell_thSelectColP3.ParentElement = selectColColumn;


			tableRowgrdQuestionsGridtdcell_thSelectColP3.HelpText = selectP3Gen_helpText_value;

			tableRowgrdQuestionsGridtdcell_thSelectColP3.Title = selectP3Gen_helpText_value;			
			tableRowgrdQuestionsGridtdcell_thSelectColP3.Text = selectP3Gen_helpText_value;
			
			// The link always opens in the same window.
			tableRowgrdQuestionsGridtdcell_thSelectColP3.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; });

			#region General
			MVCViewLink lnkSelectP3Gen = tableRowgrdQuestionsGridtdcell_thSelectColP3;
						
			if (lnkSelectP3Gen.Text is StringFormatValueWrapper)
			{
				List<object> lnkSelectP3Gen_sentenceValues = new List<object>();
				var lnkSelectP3Gen_format = lnkSelectP3Gen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> valueItem in lnkSelectP3Gen_format.Values)
				{
					lnkSelectP3Gen_sentenceValues.Add(new {TranslatableId = string.Empty, DefaultText = valueItem.HasValue ? valueItem.Value : string.Empty});
				}

				lnkSelectP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkSelectP3Gen_sentenceValues);
			}
			// The click sends an ajax GET to Select with itemPimId set to the row's PimId and
			// blocks the form while the call runs.
			lnkSelectP3Gen.OnClick.Add(
			new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "Select",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument> { new MVCViewArgument() { Name = "itemPimId", Value=
				(item.Value.PimId)
				} })
			}
			);

			// Uses the same key string that the Select action checks credits with.
			GetServiceActionConfiguration(new string[] { "SelectQuestionForEvaluationSupport.Select" }, lnkSelectP3Gen);


			#endregion
			return lnkSelectP3Gen;

        }
		
		#endregion

			#endregion	
		
		#endregion

			#endregion


			#region tableCells

		
			#endregion

			#endregion


			#endregion
		#region buttonsTableRow

		/// <summary>
		/// Last row of the main table, holding the button bar.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableButtonsElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons == null)
			{	
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons = new MVCViewTableRow()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons",
				  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormContainerTableRow1Cell1MainTableButtonsCell1Element();
				
				
				
#region Assignments
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1);
				#endregion

				#endregion

				#region On Params
				#endregion
			}
		}

		#region tableCells

		#region tdCell1

		/// <summary>
		/// Cell hosting the button div; the div's initializer reads this field as ParentElement.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableButtonsCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1 == null)
			{
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1 = new MVCViewTableCell()
				{ Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCell1",
				  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons,
				};

				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormContainerTableRow1Cell1MainTableButtonsCell1ButtonsElement();
                
				#region Assignments
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons);
				#endregion

				#endregion

				#region On Params
				#endregion
			}
		}
		#region divElementButtons

		/// <summary>
		/// The button div with class FenlalioButtonLine, holding only the cancel button.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableButtonsCell1ButtonsElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons == null)
			{				
				#region General
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons = new MVCViewDiv()
	                { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCell1_divButtons", 
					CssClass="FenlalioButtonLine",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1																 };
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancelAndCloseGenElement();
				
				
				#region Assignments
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons.ChildElements.Add(_btnCancelAndCloseGen);
				#endregion

				#endregion

				#region On Params
				#endregion			
			}
		}

		#region otherButtons
		/// <summary>
		/// Builds the cancel button once, using the literal "Cancel and close" for help text, title
		/// and text.
		/// </summary>
		public virtual void InitializeCancelAndCloseGenElement() 
		{
			
			if (_btnCancelAndCloseGen == null)
			{
				StringValueWrapper cancelAndCloseGen_helpText_value = new StringValueWrapper("Cancel and close");
				#region General
				_btnCancelAndCloseGen = new MVCViewButton("BusinessLine.Tendering.SelectQuestionForEvaluation.btnCancelAndCloseGen") 
				{ Controller = this, Id = "btnCancelAndCloseGen",
                  ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons, 
				  HelpText = cancelAndCloseGen_helpText_value, Title = cancelAndCloseGen_helpText_value
				  				  
				, Text = cancelAndCloseGen_helpText_value
				};
				#region Assignments

				#endregion
				#endregion
				#region On Params
				if (_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
				{
					List<object> cancelAndCloseGen_sentenceValues = new List<object>();
					var cancelAndCloseGen_format = _btnCancelAndCloseGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> valueItem in cancelAndCloseGen_format.Values)
					{
						cancelAndCloseGen_sentenceValues.Add(new {TranslatableId = string.Empty, DefaultText = valueItem.HasValue ? valueItem.Value : string.Empty});
					}

					_btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cancelAndCloseGen_sentenceValues);
				}
				
				// The click sends an ajax GET to Cancel with no arguments and blocks the form
				// during the call.
				_btnCancelAndCloseGen.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, 
				BlockForm = true,
				Method = HttpVerbs.Get
				});

				// Same key string that the Cancel action checks credits with.
				GetServiceActionConfiguration(new string[] { "SelectQuestionForEvaluationSupport.Cancel" }, _btnCancelAndCloseGen);

				#endregion
			}
		}
		#endregion




	
		
		#endregion

		#endregion

		#endregion



		#endregion


		#endregion
		
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		/// <summary>
		/// Runs the base initialization first, then builds the layout tree, then the
		/// OnAfterInitializeElements hook, so the hook sees the built elements.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			
			InitializeMainFormElement();
				
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Cleans the elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulls the element fields listed here so that the next InitializeElements call builds
			// those elements anew instead of returning early on their null checks.
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpText = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrHelpTextTdCell1 = null;
			_spnPleaseSelectOneOrMoreQuestionsGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparator = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSeparatorTdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRow = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrGridRowTdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtons = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCell1DivButtons = null;
			_btnCancelAndCloseGen = null;
		}
		
		/// <summary>
		/// Sets the model default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
					
		}
		
		/// <summary>
		/// Initializes the model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			
			// Fills each model attribute with an empty container or object; Lots and
			// FilteredQuestionsList also get InitializeChildNodes, while FoundEvaluationSystems
			// and WeightingModels do not.
			Model.Lots.Value = new NodeBase<LotModelValueNode>();
			Model.Lots.Value.InitializeChildNodes();
			Model.CurrentEval.Value = new EvaluationConfigModel();
			Model.CurrentEvalItem.Value = new EvaluationConfigItemModel();
			Model.FoundEvaluationSystems.Value = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
			Model.WeightingModels.Value = new NodeBase<WeightingModelSearchQueryResultSetModelValueNode>();
			// Because this gives FilteredQuestionsList a value, the paginator branch in
			// InitializeQuestionsGridElement runs for a model set up here.
			Model.FilteredQuestionsList.Value = new NodeBase<QuestionHelperModelValueNode>();
			Model.FilteredQuestionsList.Value.InitializeChildNodes();
		}

		

		/// <summary>
		/// Copies nothing from the posted form into the model.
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
		#region Action Handling
		#region Index
		/// <summary>
		/// Runs the shared action gate: stores the argument, refreshes stored context when model
		/// storage is on, and closes the modal if there is no model. It then checks credits and the
		/// before-action meta action before calling IndexInternal, runs the after-action meta
		/// action, and credits the view only when the action succeeded.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(long? criteriaId)
		{
			// Stored before the storage branch so ProcessIndexBoundArguments overrides can use it.
			this._indexCriteriaId = criteriaId;
			
			if (ModelStorageEnabled)
			{
				ProcessIndexBoundArguments();
				
				UpdateCurrentContextUrl();
			}
			
			// A missing model closes the modal before any credit check or message.
			if (Model == null) return CloseModal();
 			
			// Stays the result when a check fails on an ajax request, so the client gets an empty
			// response plus the queued message.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SelectQuestionForEvaluationSupport.Index"))
			{
 				if (ExecuteBeforeActionMetaAction("Index"))
				{		
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					// The credit-view call happens after the after-action meta action and only if
					// IsActionSuccesful is true.
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectQuestionForEvaluationSupport.Index", CONTROLLER_NAME, "BusinessLine");
				}
 				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					// For a normal page request the elements are built and the full view rendered,
					// so the failure message can show on the page.
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}

			else
			{
				AddCreditsInsufficientMessage();
				// Same fallback as above when credits are short: ajax gets EmptyResult, a page
				// request gets the re-rendered view.
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}
			return result;
		}
		#region action

		/// <summary>
		/// Builds elements before view actions, then renders the view with the current model.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			#region Implementation
			InitializeElements();
			InitializeViewActions();			
			return View(ViewName, Model);
			#endregion
		}
		
		
		
		
		/// <summary>
		/// Hook run only when model storage is enabled, after IndexCriteriaId is set.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			
		}

		#endregion


		#endregion

		#region Select
		/// <summary>
		/// Same gate as Index for the grid's Select link; itemPimId is stored first, so it is
		/// reachable through SelectItemPimId in ProcessSelectBoundArguments and SelectInternal
		/// overrides.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Select(string itemPimId)
		{
			this._selectItemPimId = itemPimId;
			
			if (ModelStorageEnabled)
			{
				ProcessSelectBoundArguments();
				
				UpdateCurrentContextUrl();
			}
			
			// With no model, Select closes the modal without storing context or checking credits.
			if (Model == null) return CloseModal();
 			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SelectQuestionForEvaluationSupport.Select"))
			{
 				if (ExecuteBeforeActionMetaAction("Select"))
				{		
					result = SelectInternal();
					ExecuteAfterActionMetaAction("Select");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectQuestionForEvaluationSupport.Select", CONTROLLER_NAME, "BusinessLine");
				}
 				else
				{
					AddExecuteBeforeActionFailedMessage("Select");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}

			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}
			return result;
		}
		#region action

		/// <summary>
		/// As shown, re-renders the same view after building elements and view actions.
		/// </summary>
		protected virtual ActionResult SelectInternal()
		{
			#region Implementation
			InitializeElements();
			InitializeViewActions();			
			return View(ViewName, Model);
			#endregion
		}
		
		
		
		
		/// <summary>
		/// Hook run only when model storage is enabled, after SelectItemPimId is set.
		/// </summary>
		protected virtual void ProcessSelectBoundArguments()
		{
			
		}

		#endregion


		#endregion

		#region Cancel
		/// <summary>
		/// Same gate as the other actions, but it takes no argument and has no storage step.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			
			// Closing the modal is the result both when the model is missing and, through
			// CancelInternal, when the checks pass.
			if (Model == null) return CloseModal();
 			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SelectQuestionForEvaluationSupport.Cancel"))
			{
 				if (ExecuteBeforeActionMetaAction("Cancel"))
				{		
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectQuestionForEvaluationSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
				}
 				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}

			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}
			return result;
		}
		#region action

		protected virtual ActionResult CancelInternal()
		{
			#region Implementation
			// Closes the modal with no further model changes.
			return CloseModal();
			#endregion
		}
		
		#endregion


		#endregion

		#endregion	
		#region Paging Actions
		#region QuestionsGoToPage
		/// <summary>
		/// Posted by the grid paginator; it runs no credit or meta-action checks. It builds a model
		/// only when model storage is off and none exists, setting AvoidCallingInitTransaction
		/// before InitializeModel.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult QuestionsGoToPage(int startIdx, int endIdx, int pageNumber, EvaluationConfigEditInitActionEnum? currentInitAction)
		{
			
			if (!ModelStorageEnabled && Model == null)
			{
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			
			// Passes the start index, end index and page number on to QuestionsGoToPageInternal.
			return QuestionsGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		#endregion
		#endregion

		#region Order By Actions
		#region QuestionsOrderBy
		/// <summary>
		/// Forwards the column id and sort text directly to QuestionsOrderByInternal with no
		/// checks.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult QuestionsOrderBy(string columnId, string sort) 
		{
			return QuestionsOrderByInternal(columnId, sort);
		}
		#endregion
		#endregion
		#endregion

		
		#region Supports
		/// <summary>
		/// Always true for this controller.
		/// </summary>
		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Resolves only the path "Model_FilteredQuestionsList"; any other path, such as
		/// "Model_Lots", returns null, and searchInsideIncludes is not read.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object attribute = null;
			switch(modelAttributePath)
			{
				case "Model_FilteredQuestionsList":
					attribute = Model.FilteredQuestionsList;
					break;
			}
			
			// Also returns null if the matched attribute is not an INode.
			if (attribute is INode) return attribute as INode;
			
			return null;
		}
		#endregion
	}
}
#pragma warning restore 1591
