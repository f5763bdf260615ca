/*
 * Builds, on demand, part of the view element tree for the supplier evaluation edit screen: a
 * validation cell, a questionnaire field set wrapping an include of the data sheet manager, a
 * notes field set holding a one-row, one-cell table around a text area bound to the evaluation
 * notes, and a third main-table row with a toolbar placeholder cell. Every initializer creates its
 * element only when its backing field is still null, so repeated calls leave the tree unchanged
 * and add no duplicate children. Containers assign their own field first, then call each child's
 * initializer and add the child field, so the child can read a non-null parent when it is
 * constructed. The text area also stamps the notes node with an identifier carrying its name.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.Content;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationEditModel>
	{
		/// <summary>
		/// Leaf cell with no child collection. Its parent is whatever the row field holds at the
		/// moment of creation, so calling this before the row exists leaves ParentElement null for
		/// good, because the null guard prevents later re-creation.
		/// </summary>
		public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Cell3Element()
		{
			if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell3 == null)
			{
				_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow6_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6,
				};
			}
		}
		/// <summary>
		/// Field set placed under the main content container. One wrapper instance serves as help
		/// text, title and legend, so one text shows in all three places.
		/// </summary>
		public virtual void InitializeQuestionnaireP2GenElement()
		{
			if (_fdsQuestionnaireP2Gen == null)
			{
				var helpText = new StringValueWrapper("Questionnaire for Supplier Evaluation");
				_fdsQuestionnaireP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SupplierEvaluationEdit.fdsQuestionnaireP2Gen")
				{
					Controller = this,
					Id = "fdsQuestionnaireP2Gen",
					ParentElement = _tdMainContentContainer,
					HelpText = helpText,
					Title = helpText,
					Legend = helpText,
					SentenceCode = "BusinessLine.Tendering.SupplierEvaluationEdit.fdsQuestionnaireP2Gen.ScreenElementHelpText",
				};
				// The collection must exist before the child initializer runs, and the add comes
				// after that call; adding first would insert a null when the include has not been
				// built yet.
				_fdsQuestionnaireP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>(); InitializeQuestionnaireElement();
				_fdsQuestionnaireP2Gen.ChildElements.Add(_incQuestionnaire);
			}
		}
		/// <summary>
		/// Embeds the data sheet manager controller and its model within this screen's model; the
		/// include renders into the element with id MainFormDataSheet.
		/// </summary>
		public virtual void InitializeQuestionnaireElement()
		{
			if (_incQuestionnaire == null)
			{
				_incQuestionnaire = new MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationEditModel>("")
				{
					Controller = this,
					Id = "incQuestionnaire",
					Name = "incQuestionnaire",
					ParentElement = _fdsQuestionnaireP2Gen,

					RenderElementId = "MainFormDataSheet",
				};
    			// The model creator receives the Model reference that is current at first
    			// initialization; later calls skip this block, so a Model replaced afterwards is
    			// not picked up here.
    			_incQuestionnaire.ModelCreator = new SupplierEvaluationEditQuestionnaireModelCreator(this.Model);
			}
		}
		public virtual void InitializeSupplierEvaluationNotesP2GenElement()
		{
			if (_fdsSupplierEvaluationNotesP2Gen == null)
			{
				var helpText = new StringValueWrapper("Notes to the Evaluation");
				_fdsSupplierEvaluationNotesP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SupplierEvaluationEdit.fdsSupplierEvaluationNotesP2Gen")
				{
					Controller = this,
					Id = "fdsSupplierEvaluationNotesP2Gen",
					ParentElement = _tdMainContentContainer,
					HelpText = helpText,
					Title = helpText,
					Legend = helpText,
					SentenceCode = "BusinessLine.Tendering.SupplierEvaluationEdit.fdsSupplierEvaluationNotesP2Gen.ScreenElementHelpText",
				};
				_fdsSupplierEvaluationNotesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>(); InitializeSupplierEvaluationNotesP2GenSupplierEvaluationNotesTableElement();
				_fdsSupplierEvaluationNotesP2Gen.ChildElements.Add(_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTable);
			}
		}
		/// <summary>
		/// Form-styled table that is the notes field set's only child; its single row and single
		/// cell exist only to hold the text area.
		/// </summary>
		public virtual void InitializeSupplierEvaluationNotesP2GenSupplierEvaluationNotesTableElement()
		{
			if (_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTable == null)
			{
				_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsSupplierEvaluationNotesP2Gen_tblSupplierEvaluationNotesTable",
					CssClass = "Form",
					ParentElement = _fdsSupplierEvaluationNotesP2Gen,
				};
				_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>(); InitializeSupplierEvaluationNotesP2GenSupplierEvaluationNotesTableRow1Element();
				_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTable.ChildElements.Add(_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1);
			}
		}
		public virtual void InitializeSupplierEvaluationNotesP2GenSupplierEvaluationNotesTableRow1Element()
		{
			if (_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1 == null)
			{
				_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsSupplierEvaluationNotesP2Gen_tblSupplierEvaluationNotesTable_trRow1",
					ParentElement = _fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTable,
				};
				 // Rows keep their children in Cells rather than ChildElements, but the same
				 // create, initialize, add order applies.
				 _fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1.Cells = new MVCViewTableCellCollection(); InitializeSupplierEvaluationNotesP2GenSupplierEvaluationNotesTableRow1Cell1Element();
				_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1.Cells.Add(_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1TdCell1);
			}
		}
		public virtual void InitializeSupplierEvaluationNotesP2GenSupplierEvaluationNotesTableRow1Cell1Element()
		{
			if (_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1TdCell1 == null)
			{
				_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsSupplierEvaluationNotesP2Gen_tblSupplierEvaluationNotesTable_trRow1_tdCell1",
					ParentElement = _fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1,
				};
				_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); InitializeNotesGenElement();
				_fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1TdCell1.ChildElements.Add(_txaNotesGen);
			}
		}
		public virtual void InitializeNotesGenElement()
		{
			if (_txaNotesGen == null)
			{
				// The empty help text wrapper is assigned to both HelpText and Title.
				var helpText = new StringValueWrapper("");
				_txaNotesGen = new MVCViewTextArea("BusinessLine.Tendering.SupplierEvaluationEdit.txaNotesGen")
				{
					Controller = this,
					Id = "txaNotesGen",
					Name = "txaNotesGen",
					ValueNode = () => Model.CurrentSupplierEvaluation.Value.Notes,
					ParentElement = _fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1TdCell1,
					HelpText = helpText,
					Title = helpText,
					Value = Model.CurrentSupplierEvaluation.Value.Notes,
					MaxLength = 400,
				};
				// The identifier is attached only when an evaluation is present and its notes node
				// exists and is enabled; otherwise NodeId is left as it was. Its name matches the
				// text area's Name, which ties the model node to this field.
				if(Model.CurrentSupplierEvaluation.HasValue && Model.CurrentSupplierEvaluation.Value.Notes != null && Model.CurrentSupplierEvaluation.Value.Notes.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.CurrentSupplierEvaluation.Value.Notes);
					identifier.Name = "txaNotesGen";
					Model.CurrentSupplierEvaluation.Value.Notes.NodeId = identifier;
				}
			}
		}
		/// <summary>
		/// Third row of the main form table, holding a single cell for the toolbar placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				_frmMainFormTblMainTableTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3",
					ParentElement = _frmMainFormTblMainTable,
				};
				 _frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection(); InitializeMainFormMainTableRow3Cell1Element();
				_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow3,
				};
				// The placeholder initializer runs before the add so that the added field is
				// populated, as with the other containers in this chain.
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement();
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
			}
		}
	}
}
