/*
 * Builds a read-only view of one selected reply evaluation: best case, worst case and score in
 * numeric boxes, an empty flat tree for child evaluations, and Recalculate and Confirm buttons
 * that post back through Ajax. InitializeElements starts at the form and walks down a chain of
 * Initialize methods. Each method creates its element only while its field is null, builds its
 * children first and then adds them in order, so the fields act as a per-instance cache until
 * CleanElements clears them. Every action runs the same gate: restore the model if needed, apply
 * form values, check credits, run the before meta-action, call an overridable Internal method, run
 * the after meta-action, and charge credits on success. The numeric boxes read
 * Model.SelectedReplyEvaluation.Value, so it must be set before the tree is built.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using StringWrapper = System.String;
using BoolWrapper = System.Nullable<bool>;
using TreeModelBool = System.Nullable<bool>;
using TreeModelByte = System.Nullable<byte>;
using TreeModelShort = System.Nullable<short>;
using TreeModelInt = System.Nullable<int>;
using TreeModelLong = System.Nullable<long>;
using TreeModelDateTime = System.Nullable<System.DateTime>;
using TreeModelFloat = System.Nullable<float>;
using TreeModelDouble = System.Nullable<double>;
using TreeModelDecimal = System.Nullable<decimal>;
using TreeModelGuid = System.Nullable<System.Guid>;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.MenuItems;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeView;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.General;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validators;


#region AlneDex.BLTemplate.Mvc

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract base, typed to SimulateEvaluationModel. A subclass changes behaviour through the
	/// virtual hooks: the Internal action methods, the Process…BoundArguments methods,
	/// OnAfterChildReplyEvaluationElementHasInitialized and any Initialize method.
	/// </summary>
	public abstract class SimulateChildEvaluationSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SimulateEvaluationModel>
	{
		#region Constructors and Destructors
		/// <summary>
		/// Does nothing; the element tree and the model are set up later, by InitializeElements and
		/// the model hooks.
		/// </summary>
		protected SimulateChildEvaluationSupportControllerGenerated()
		{

		}

		#endregion

		#region Constants
		/// <summary>
		/// Returned by AreaName, used in the button postback triggers, and passed as the opener's
		/// area when Confirm closes the screen.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// Returned by ControllerName, so the postback triggers target this controller, and passed
		/// to CreditViewAction after a successful action.
		/// </summary>
		private const string CONTROLLER_NAME = "SimulateChildEvaluationSupport";
		/// <summary>
		/// The single view path used by every View call in this class, whether the action succeeds
		/// or a failed check re-renders the page.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/SimulateEvaluation/SimulateChildEvaluationSupportView.aspx";

		#endregion

		#region Fields
		/// <summary>
		/// The fields from here to _btnConfirmGen hold the built element tree. A null field means
		/// the element is not built yet, and its Initialize method will create it. Once set, a
		/// field is reused until CleanElements resets it.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
		protected MVCViewFieldSet _fdsDetails1P2Gen;
		protected MVCViewTable _fdsDetails1P2GenTblHeaderTable;
		protected MVCViewTableRow _fdsDetails1P2GenTblHeaderTableTrRow3;
		protected MVCViewTableCell _fdsDetails1P2GenTblHeaderTableTrRow3TdCell1;
		protected MVCViewLabel _lblBestCase2Gen;
		protected MVCViewTableCell _fdsDetails1P2GenTblHeaderTableTrRow3TdCell2;
		protected MvcViewNumericBox _nbxBestCase3Gen;
		protected MVCViewTableCell _fdsDetails1P2GenTblHeaderTableTrRow3TdCell3;
		protected MVCViewDiv _fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer;
		protected MVCViewDiv _fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainerDivTitle;
		protected MVCViewSpan _spnSCORE1Gen;
		protected MvcViewNumericBox _nbxScore;
		protected MVCViewTableRow _fdsDetails1P2GenTblHeaderTableTrRow4;
		protected MVCViewTableCell _fdsDetails1P2GenTblHeaderTableTrRow4TdCell1;
		protected MVCViewLabel _lblWorstCase2Gen;
		protected MVCViewTableCell _fdsDetails1P2GenTblHeaderTableTrRow4TdCell2;
		protected MvcViewNumericBox _nbxWorstCase3Gen;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
		protected MVCViewFieldSet _fdsEval1P2Gen;
		protected MVCViewTable _fdsEval1P2GenTblEval;
		protected MVCViewTableRow _fdsEval1P2GenTblEvalTrRow1;
		protected MVCViewTableCell _fdsEval1P2GenTblEvalTrRow1TdCell1;
		protected MVCViewFlatTree _fltChildReplyEvaluation;
		protected MVCViewDiv _frmMainFormDivButtons;
		protected MVCViewButton _btnRecalculate2Gen;
		protected MVCViewButton _btnConfirmGen;
		/// <summary>
		/// Holds the replyEvaluationId argument of the last Simulate call. This class only stores
		/// it; ProcessSimulateBoundArguments or SimulateInternal overrides can read it through
		/// SimulateReplyEvaluationId.
		/// </summary>
		private long? _simulateReplyEvaluationId;
		/// <summary>
		/// Holds the value argument of the last HideShowGraphs call. The default
		/// HideShowGraphsInternal does not read it.
		/// </summary>
		private bool? _hideShowGraphsValue;
		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes. It is created on the first call and then
		/// returned as the same list instance.
		/// </summary>
		private List<string> availableScreenCodes;

		#endregion

		#region Properties
		/// <summary>
		/// Constant release name. The same literal is the last argument to every CreditViewAction
		/// call below.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "BusinessLine";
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

		/// <summary>
		/// Used as the prefix of the credit keys charged after a successful action. For Confirm the
		/// key is "BusinessLine.Tendering.SimulateChildEvaluation" + "." +
		/// "SimulateChildEvaluationSupport.Confirm".
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "BusinessLine.Tendering.SimulateChildEvaluation";
			}
		}

		/// <summary>
		/// Exposes the argument stored by Simulate. It can also be set from outside, and Simulate
		/// overwrites it on each call.
		/// </summary>
		public long? SimulateReplyEvaluationId
		{
			get
			{
				return _simulateReplyEvaluationId;
			}
			set
			{
				_simulateReplyEvaluationId = value;
			}
		}
		
		/// <summary>
		/// Exposes the argument stored by HideShowGraphs. HideShowGraphs overwrites it on each
		/// call.
		/// </summary>
		public bool? HideShowGraphsValue
		{
			get
			{
				return _hideShowGraphsValue;
			}
			set
			{
				_hideShowGraphsValue = value;
			}
		}
		

		#endregion

		#region Methods
		#region Public

		#region Instance Methods
		
		

		#region Collections
		/// <summary>
		/// Builds the list on first use and returns the same instance afterwards, so a caller that
		/// changes it changes what later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The null check makes the Add below run only once per controller instance, so
			// repeated calls never duplicate the entry.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.SimulateEvaluation");
			}
			return availableScreenCodes;
		}

		#endregion

		protected override bool DisableAccessValidation()
		{
			return true;
		}
		
		
		
		/// <summary>
		/// Root of the element tree. InitializeElements calls it, and it builds the main table
		/// first and the button bar second, which is the order they are added under the form.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
			// The form must exist before its children are built, because the child initializers
			// read _frmMainForm as their ParentElement.
			_frmMainForm = new MVCViewForm(null)
				{
Controller = this, 
Id = @"frmMainForm"
};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer must run before its Add. Until then the child field is
				// null, and adding first would put a null into the collection.
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				InitializeMainFormButtonsElement();
				_frmMainForm.ChildElements.Add(_frmMainFormDivButtons);
				// Publishes the form in ViewData under the same key as its Id. This happens only
				// when the form is newly created; a cached form leaves ViewData unchanged.
				ViewData[@"frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Two rows: row 1 holds the evaluation details fieldset, row 2 the evaluation criteria
		/// fieldset. If this runs before InitializeMainFormElement, ParentElement is taken from a
		/// still-null _frmMainForm.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (_frmMainFormTblMainTable == null)
			{
			_frmMainFormTblMainTable = new MVCViewTable(null)
				{
Controller = this, 
Id = @"frmMainForm_tblMainTable", 
ParentElement = _frmMainForm
};
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow1Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
				InitializeMainFormMainTableRow2Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
			}
		}

		/// <summary>
		/// Row 1 of the main table has one cell, which hosts the details fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if (_frmMainFormTblMainTableTrRow1 == null)
			{
			_frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null)
				{
Controller = this, 
Id = @"frmMainForm_tblMainTable_trRow1", 
ParentElement = _frmMainFormTblMainTable
};
				_frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Single cell that wraps the details fieldset, so the fieldset sits inside the main table
		/// layout.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
			_frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
Controller = this, 
Id = @"frmMainForm_tblMainTable_trRow1_tdCell1", 
ParentElement = _frmMainFormTblMainTableTrRow1
};
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetails1P2GenElement();
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_fdsDetails1P2Gen);
			}
		}

		/// <summary>
		/// Details fieldset. Besides its SentenceCode, it gives the same English text as help text,
		/// title and legend.
		/// </summary>
		public virtual void InitializeDetails1P2GenElement()
		{
			if (_fdsDetails1P2Gen == null)
			{
			_fdsDetails1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SimulateChildEvaluation.fdsDetails1P2Gen")
				{
Controller = this, 
Id = @"fdsDetails1P2Gen", 
ParentElement = _frmMainFormTblMainTableTrRow1TdCell1, 
HelpText = new StringValueWrapper(@"Evaluation Details"), 
Title = new StringValueWrapper(@"Evaluation Details"), 
Legend = new StringValueWrapper(@"Evaluation Details"), 
SentenceCode = @"BusinessLine.Tendering.SimulateChildEvaluation.fdsDetails1P2Gen.ScreenElementHelpText"
};
				_fdsDetails1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetails1P2GenHeaderTableElement();
				_fdsDetails1P2Gen.ChildElements.Add(_fdsDetails1P2GenTblHeaderTable);
			}
		}

		/// <summary>
		/// Header table with two rows. Row 3 has three cells and row 4 has two, because row 3's
		/// third cell spans both rows and fills row 4's third column.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableElement()
		{
			if (_fdsDetails1P2GenTblHeaderTable == null)
			{
			_fdsDetails1P2GenTblHeaderTable = new MVCViewTable(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable", 
CssClass = @"Form", 
ParentElement = _fdsDetails1P2Gen
};
				_fdsDetails1P2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetails1P2GenHeaderTableRow3Element();
				_fdsDetails1P2GenTblHeaderTable.ChildElements.Add(_fdsDetails1P2GenTblHeaderTableTrRow3);
				InitializeDetails1P2GenHeaderTableRow4Element();
				_fdsDetails1P2GenTblHeaderTable.ChildElements.Add(_fdsDetails1P2GenTblHeaderTableTrRow4);
			}
		}

		/// <summary>
		/// Row 3 holds the best case label, the best case box and the score container cell, added
		/// left to right in the order built here.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableRow3Element()
		{
			if (_fdsDetails1P2GenTblHeaderTableTrRow3 == null)
			{
			_fdsDetails1P2GenTblHeaderTableTrRow3 = new MVCViewTableRow(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable_trRow3", 
ParentElement = _fdsDetails1P2GenTblHeaderTable
};
				_fdsDetails1P2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeDetails1P2GenHeaderTableRow3Cell1Element();
				_fdsDetails1P2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetails1P2GenTblHeaderTableTrRow3TdCell1);
				InitializeDetails1P2GenHeaderTableRow3Cell2Element();
				_fdsDetails1P2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetails1P2GenTblHeaderTableTrRow3TdCell2);
				InitializeDetails1P2GenHeaderTableRow3Cell3Element();
				_fdsDetails1P2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3);
			}
		}

		/// <summary>
		/// Label cell; the "Label" CSS class separates it from the "Field" cell beside it.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableRow3Cell1Element()
		{
			if (_fdsDetails1P2GenTblHeaderTableTrRow3TdCell1 == null)
			{
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable_trRow3_tdCell1", 
CssClass = @"Label", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow3
};
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBestCase2GenElement();
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblBestCase2Gen);
			}
		}

		/// <summary>
		/// The same help, title and text wrapper object is shared by all three properties, so
		/// changing it through one property shows through the other two.
		/// </summary>
		public virtual void InitializeBestCase2GenElement()
		{
			if (_lblBestCase2Gen == null)
			{
StringValueWrapper @__tempSentenceSimpleRepresentation32Gen = new StringValueWrapper(@"Best Case");
			_lblBestCase2Gen = new MVCViewLabel(@"BusinessLine.Tendering.SimulateChildEvaluation.lblBestCase2Gen")
				{
Controller = this, 
Id = @"lblBestCase2Gen", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow3TdCell1, 
HelpText = @__tempSentenceSimpleRepresentation32Gen, 
Title = @__tempSentenceSimpleRepresentation32Gen, 
Text = @__tempSentenceSimpleRepresentation32Gen
};
				// Runs only when Text is a StringFormatValueWrapper. Each format value is stored
				// as {Key: "", Value: v}, with a value that has none becoming an empty string, and
				// the list is serialized into the data-sentencevalues attribute.
				if (_lblBestCase2Gen.Text is StringFormatValueWrapper)
				{
List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper currentWrapper = _lblBestCase2Gen.Text as StringFormatValueWrapper;
				foreach (var currentValue in currentWrapper.Values)
{
sentenceValues.Add(new { Key = string.Empty, Value = currentValue.HasValue ? currentValue.Value : string.Empty });
}
				_lblBestCase2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Field cell for the best case box in row 3.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableRow3Cell2Element()
		{
			if (_fdsDetails1P2GenTblHeaderTableTrRow3TdCell2 == null)
			{
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable_trRow3_tdCell2", 
CssClass = @"Field", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow3
};
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBestCase3GenElement();
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_nbxBestCase3Gen);
			}
		}

		/// <summary>
		/// Read-only decimal box bound to the selected evaluation's CalculatedBestCase. ValueNode
		/// is a lambda, so it reads the model when called; Value, Min and Max are copied once, at
		/// build time.
		/// </summary>
		public virtual void InitializeBestCase3GenElement()
		{
			if (_nbxBestCase3Gen == null)
			{
				var tempSentenceSimpleRepresentation = new StringValueWrapper(@"");
				_nbxBestCase3Gen = new MvcViewNumericBox(@"BusinessLine.Tendering.SimulateChildEvaluation.nbxBestCase3Gen")
				{
                    Controller = this,
                    Id = @"nbxBestCase3Gen",
                    Name = @"nbxBestCase3Gen",
					ValueNode = () => ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase,
					IsEnabled = false, 
					ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow3TdCell2, 
HelpText = tempSentenceSimpleRepresentation, 
Title = tempSentenceSimpleRepresentation
				};
				_nbxBestCase3Gen.MaskType = NumberDataMask.Decimal;
				// Dereferences SelectedReplyEvaluation.Value without checking it. The selected
				// evaluation must therefore be present and castable to
				// ReplyEvaluationModelGenerated, or this line throws.
				_nbxBestCase3Gen.Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase;
				// Copies the lower bound only when the node exists and its MinValue is present and
				// has a value. Otherwise the short-circuit leaves the box's own default bound in
				// place; the upper bound below follows the same rule.
				if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase.MinValue != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase.MinValue.HasValue)
					_nbxBestCase3Gen.MinValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase.MinValue;
				if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase.MaxValue != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase.MaxValue.HasValue)
					_nbxBestCase3Gen.MaxValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase.MaxValue;
				// Two decimal places, so a best case of 12.5 is shown with two decimals under the
				// Decimal mask.
				_nbxBestCase3Gen.DecimalDigits = new ShortValueWrapper(2);
				// When the model node is enabled, the node gets a NodeId named after this box.
				// This links the node back to the box's Name, "nbxBestCase3Gen". A disabled or
				// missing node gets no link.
				if (base.Model.SelectedReplyEvaluation.HasValue && (! object.ReferenceEquals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase,null)) && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase);
					nodeIdentifier.Name = "nbxBestCase3Gen";
 					((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedBestCase.NodeId = nodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Third cell of row 3. Its RowSpan of 2 lets the score container cover both the best case
		/// and worst case rows.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableRow3Cell3Element()
		{
			if (_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3 == null)
			{
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable_trRow3_tdCell3", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow3, 
RowSpan = new IntValueWrapper(2)
};
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetails1P2GenHeaderTableRow3Cell3ScoreContainerElement();
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3.ChildElements.Add(_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer);
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3.RowSpan = new IntValueWrapper(2);
			}
		}

		/// <summary>
		/// Score container: the title div is added before the score box, so the "SCORE" caption
		/// appears above the value.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableRow3Cell3ScoreContainerElement()
		{
			if (_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer == null)
			{
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer = new MVCViewDiv(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable_trRow3_tdCell3_divScoreContainer", 
CssClass = @"ScoreContainer", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow3TdCell3
};
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetails1P2GenHeaderTableRow3Cell3ScoreContainerTitleElement();
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer.ChildElements.Add(_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainerDivTitle);
				InitializeScoreElement();
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer.ChildElements.Add(_nbxScore);
			}
		}

		/// <summary>
		/// Title div that wraps only the SCORE caption span.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableRow3Cell3ScoreContainerTitleElement()
		{
			if (_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainerDivTitle == null)
			{
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainerDivTitle = new MVCViewDiv(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable_trRow3_tdCell3_divScoreContainer_divTitle", 
CssClass = @"ScoreContainerTitle", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer
};
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainerDivTitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSCORE1GenElement();
				_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainerDivTitle.ChildElements.Add(_spnSCORE1Gen);
			}
		}

		/// <summary>
		/// Caption span that uses the same shared-wrapper and sentence-value pattern as the labels.
		/// </summary>
		public virtual void InitializeSCORE1GenElement()
		{
			if (_spnSCORE1Gen == null)
			{
StringValueWrapper @__tempSentenceSimpleRepresentation32Gen = new StringValueWrapper(@"SCORE");
			_spnSCORE1Gen = new MVCViewSpan(@"BusinessLine.Tendering.SimulateChildEvaluation.spnSCORE1Gen")
				{
Controller = this, 
Id = @"spnSCORE1Gen", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainerDivTitle, 
HelpText = @__tempSentenceSimpleRepresentation32Gen, 
Title = @__tempSentenceSimpleRepresentation32Gen, 
Text = @__tempSentenceSimpleRepresentation32Gen
};
				if (_spnSCORE1Gen.Text is StringFormatValueWrapper)
				{
List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper currentWrapper = _spnSCORE1Gen.Text as StringFormatValueWrapper;
				foreach (var currentValue in currentWrapper.Values)
{
sentenceValues.Add(new { Key = string.Empty, Value = currentValue.HasValue ? currentValue.Value : string.Empty });
}
				_spnSCORE1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Read-only score box that follows the same pattern as the best case box, with an extra
		/// CSS class, ScoreContainerValue.
		/// </summary>
		public virtual void InitializeScoreElement()
		{
			if (_nbxScore == null)
			{
				var tempSentenceSimpleRepresentation = new StringValueWrapper(@"");
				_nbxScore = new MvcViewNumericBox(@"BusinessLine.Tendering.SimulateChildEvaluation.nbxScore")
				{
                    Controller = this,
                    Id = @"nbxScore",
                    Name = @"nbxScore",
					ValueNode = () => ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score, 
					CssClass = @"ScoreContainerValue", 
					IsEnabled = false, 
					ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer, 
HelpText = tempSentenceSimpleRepresentation, 
Title = tempSentenceSimpleRepresentation
				};
				_nbxScore.MaskType = NumberDataMask.Decimal;
				// Like the best case box, this requires SelectedReplyEvaluation.Value to be a
				// non-null ReplyEvaluationModelGenerated.
				_nbxScore.Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score;
				if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score.MinValue != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score.MinValue.HasValue)
					_nbxScore.MinValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score.MinValue;
				if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score.MaxValue != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score.MaxValue.HasValue)
					_nbxScore.MaxValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score.MaxValue;
				_nbxScore.DecimalDigits = new ShortValueWrapper(2);
				// The NodeId named "nbxScore" is attached only when the Score node exists and is
				// enabled.
				if (base.Model.SelectedReplyEvaluation.HasValue && (! object.ReferenceEquals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score,null)) && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score);
					nodeIdentifier.Name = "nbxScore";
 					((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).Score.NodeId = nodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Row 4 builds only two cells; the third column is already covered by row 3's spanning
		/// score cell.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableRow4Element()
		{
			if (_fdsDetails1P2GenTblHeaderTableTrRow4 == null)
			{
			_fdsDetails1P2GenTblHeaderTableTrRow4 = new MVCViewTableRow(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable_trRow4", 
ParentElement = _fdsDetails1P2GenTblHeaderTable
};
				_fdsDetails1P2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeDetails1P2GenHeaderTableRow4Cell1Element();
				_fdsDetails1P2GenTblHeaderTableTrRow4.Cells.Add(_fdsDetails1P2GenTblHeaderTableTrRow4TdCell1);
				InitializeDetails1P2GenHeaderTableRow4Cell2Element();
				_fdsDetails1P2GenTblHeaderTableTrRow4.Cells.Add(_fdsDetails1P2GenTblHeaderTableTrRow4TdCell2);
			}
		}

		/// <summary>
		/// Label cell for the worst case caption.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableRow4Cell1Element()
		{
			if (_fdsDetails1P2GenTblHeaderTableTrRow4TdCell1 == null)
			{
			_fdsDetails1P2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable_trRow4_tdCell1", 
CssClass = @"Label", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow4
};
				_fdsDetails1P2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWorstCase2GenElement();
				_fdsDetails1P2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblWorstCase2Gen);
			}
		}

		/// <summary>
		/// Worst case caption, built like the best case label.
		/// </summary>
		public virtual void InitializeWorstCase2GenElement()
		{
			if (_lblWorstCase2Gen == null)
			{
StringValueWrapper @__tempSentenceSimpleRepresentation32Gen = new StringValueWrapper(@"Worst Case");
			_lblWorstCase2Gen = new MVCViewLabel(@"BusinessLine.Tendering.SimulateChildEvaluation.lblWorstCase2Gen")
				{
Controller = this, 
Id = @"lblWorstCase2Gen", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow4TdCell1, 
HelpText = @__tempSentenceSimpleRepresentation32Gen, 
Title = @__tempSentenceSimpleRepresentation32Gen, 
Text = @__tempSentenceSimpleRepresentation32Gen
};
				if (_lblWorstCase2Gen.Text is StringFormatValueWrapper)
				{
List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper currentWrapper = _lblWorstCase2Gen.Text as StringFormatValueWrapper;
				foreach (var currentValue in currentWrapper.Values)
{
sentenceValues.Add(new { Key = string.Empty, Value = currentValue.HasValue ? currentValue.Value : string.Empty });
}
				_lblWorstCase2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Field cell that hosts the worst case box.
		/// </summary>
		public virtual void InitializeDetails1P2GenHeaderTableRow4Cell2Element()
		{
			if (_fdsDetails1P2GenTblHeaderTableTrRow4TdCell2 == null)
			{
			_fdsDetails1P2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell(null)
				{
Controller = this, 
Id = @"fdsDetails1P2Gen_tblHeaderTable_trRow4_tdCell2", 
CssClass = @"Field", 
ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow4
};
				_fdsDetails1P2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWorstCase3GenElement();
				_fdsDetails1P2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(_nbxWorstCase3Gen);
			}
		}

		/// <summary>
		/// Read-only worst case box, bound to CalculatedWorstCase. It has the same model
		/// precondition, conditional min/max copy, two decimals and enabled-only NodeId linking as
		/// the best case box.
		/// </summary>
		public virtual void InitializeWorstCase3GenElement()
		{
			if (_nbxWorstCase3Gen == null)
			{
				var tempSentenceSimpleRepresentation = new StringValueWrapper(@"");
				_nbxWorstCase3Gen = new MvcViewNumericBox(@"BusinessLine.Tendering.SimulateChildEvaluation.nbxWorstCase3Gen")
				{
                    Controller = this,
                    Id = @"nbxWorstCase3Gen",
                    Name = @"nbxWorstCase3Gen",
					ValueNode = () => ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase,
					IsEnabled = false, 
					ParentElement = _fdsDetails1P2GenTblHeaderTableTrRow4TdCell2, 
HelpText = tempSentenceSimpleRepresentation, 
Title = tempSentenceSimpleRepresentation
				};
				_nbxWorstCase3Gen.MaskType = NumberDataMask.Decimal;
				_nbxWorstCase3Gen.Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase;
				if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase.MinValue != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase.MinValue.HasValue)
					_nbxWorstCase3Gen.MinValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase.MinValue;
				if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase.MaxValue != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase.MaxValue.HasValue)
					_nbxWorstCase3Gen.MaxValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase.MaxValue;
				_nbxWorstCase3Gen.DecimalDigits = new ShortValueWrapper(2);
				if (base.Model.SelectedReplyEvaluation.HasValue && (! object.ReferenceEquals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase,null)) && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase);
					nodeIdentifier.Name = "nbxWorstCase3Gen";
 					((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)base.Model.SelectedReplyEvaluation.Value).CalculatedWorstCase.NodeId = nodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Row 2 of the main table has one cell, which hosts the evaluation criteria fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
			_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null)
				{
Controller = this, 
Id = @"frmMainForm_tblMainTable_trRow2", 
ParentElement = _frmMainFormTblMainTable
};
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
			}
		}

		/// <summary>
		/// Cell that wraps the criteria fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
			_frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
Controller = this, 
Id = @"frmMainForm_tblMainTable_trRow2_tdCell1", 
ParentElement = _frmMainFormTblMainTableTrRow2
};
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEval1P2GenElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_fdsEval1P2Gen);
			}
		}

		/// <summary>
		/// Criteria fieldset, with the same repeated English text for help, title and legend as the
		/// details fieldset.
		/// </summary>
		public virtual void InitializeEval1P2GenElement()
		{
			if (_fdsEval1P2Gen == null)
			{
			_fdsEval1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SimulateChildEvaluation.fdsEval1P2Gen")
				{
Controller = this, 
Id = @"fdsEval1P2Gen", 
ParentElement = _frmMainFormTblMainTableTrRow2TdCell1, 
HelpText = new StringValueWrapper(@"Evaluation Criteria"), 
Title = new StringValueWrapper(@"Evaluation Criteria"), 
Legend = new StringValueWrapper(@"Evaluation Criteria"), 
SentenceCode = @"BusinessLine.Tendering.SimulateChildEvaluation.fdsEval1P2Gen.ScreenElementHelpText"
};
				_fdsEval1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEval1P2GenEvalElement();
				_fdsEval1P2Gen.ChildElements.Add(_fdsEval1P2GenTblEval);
			}
		}

		/// <summary>
		/// Criteria table with a single row and cell, which exists only to hold the flat tree.
		/// </summary>
		public virtual void InitializeEval1P2GenEvalElement()
		{
			if (_fdsEval1P2GenTblEval == null)
			{
			_fdsEval1P2GenTblEval = new MVCViewTable(null)
				{
Controller = this, 
Id = @"fdsEval1P2Gen_tblEval", 
CssClass = @"Form", 
ParentElement = _fdsEval1P2Gen
};
				_fdsEval1P2GenTblEval.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEval1P2GenEvalRow1Element();
				_fdsEval1P2GenTblEval.ChildElements.Add(_fdsEval1P2GenTblEvalTrRow1);
			}
		}

		/// <summary>
		/// Only row of the criteria table.
		/// </summary>
		public virtual void InitializeEval1P2GenEvalRow1Element()
		{
			if (_fdsEval1P2GenTblEvalTrRow1 == null)
			{
			_fdsEval1P2GenTblEvalTrRow1 = new MVCViewTableRow(null)
				{
Controller = this, 
Id = @"fdsEval1P2Gen_tblEval_trRow1", 
ParentElement = _fdsEval1P2GenTblEval
};
				_fdsEval1P2GenTblEvalTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeEval1P2GenEvalRow1Cell1Element();
				_fdsEval1P2GenTblEvalTrRow1.Cells.Add(_fdsEval1P2GenTblEvalTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Only cell, which receives the flat tree.
		/// </summary>
		public virtual void InitializeEval1P2GenEvalRow1Cell1Element()
		{
			if (_fdsEval1P2GenTblEvalTrRow1TdCell1 == null)
			{
			_fdsEval1P2GenTblEvalTrRow1TdCell1 = new MVCViewTableCell(null)
				{
Controller = this, 
Id = @"fdsEval1P2Gen_tblEval_trRow1_tdCell1", 
ParentElement = _fdsEval1P2GenTblEvalTrRow1
};
				_fdsEval1P2GenTblEvalTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeChildReplyEvaluationElement();
				_fdsEval1P2GenTblEvalTrRow1TdCell1.ChildElements.Add(_fltChildReplyEvaluation);
			}
		}

		/// <summary>
		/// Creates an empty flat tree with no data or child elements. The hook below is the only
		/// place in the shown code where content can be added, and it runs only when the tree is
		/// first created, not on cached calls.
		/// </summary>
		public virtual void InitializeChildReplyEvaluationElement()
		{
			if (_fltChildReplyEvaluation == null)
			{
			_fltChildReplyEvaluation = new MVCViewFlatTree(null)
				{
Controller = this, 
Id = @"fltChildReplyEvaluation", 
ParentElement = _fdsEval1P2GenTblEvalTrRow1TdCell1
};
				OnAfterChildReplyEvaluationElementHasInitialized(_fltChildReplyEvaluation);
			}
		}

		/// <summary>
		/// Button bar: Recalculate is added before Confirm, which fixes their left-to-right order.
		/// </summary>
		public virtual void InitializeMainFormButtonsElement()
		{
			if (_frmMainFormDivButtons == null)
			{
			_frmMainFormDivButtons = new MVCViewDiv(null)
				{
Controller = this, 
Id = @"frmMainForm_divButtons", 
CssClass = @"FenlalioButtonLine", 
ParentElement = _frmMainForm
};
				_frmMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRecalculate2GenElement();
				_frmMainFormDivButtons.ChildElements.Add(_btnRecalculate2Gen);
				InitializeConfirmGenElement();
				_frmMainFormDivButtons.ChildElements.Add(_btnConfirmGen);
			}
		}

		/// <summary>
		/// The Recalculate button posts the form through Ajax to this controller's Recalculate
		/// action and blocks the form while the request runs.
		/// </summary>
		public virtual void InitializeRecalculate2GenElement()
		{
			if (_btnRecalculate2Gen == null)
			{
StringValueWrapper @__tempSentenceSimpleRepresentation32Gen = new StringValueWrapper(@"Recalculate");
			_btnRecalculate2Gen = new MVCViewButton(@"BusinessLine.Tendering.SimulateChildEvaluation.btnRecalculate2Gen")
				{
Controller = this, 
Id = @"btnRecalculate2Gen", 
ParentElement = _frmMainFormDivButtons, 
HelpText = @__tempSentenceSimpleRepresentation32Gen, 
Title = @__tempSentenceSimpleRepresentation32Gen, 
Text = @__tempSentenceSimpleRepresentation32Gen
};
				// Sentence-value serialization identical to the labels; it applies only to
				// StringFormatValueWrapper text.
				if (_btnRecalculate2Gen.Text is StringFormatValueWrapper)
				{
List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper currentWrapper = _btnRecalculate2Gen.Text as StringFormatValueWrapper;
				foreach (var currentValue in currentWrapper.Values)
{
sentenceValues.Add(new { Key = string.Empty, Value = currentValue.HasValue ? currentValue.Value : string.Empty });
}
				_btnRecalculate2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_btnRecalculate2Gen.OnClick.Add(new MVCViewElementPostBackTrigger() 
					{
AreaName = AreaName,
ControllerName = ControllerName,
BypassFormSubmit = false,
ActionName = @"Recalculate",
UseAjax = true,
BlockForm = true
});
				// Passes the same action key that Recalculate later checks for credits, so the
				// button and the action agree on "SimulateChildEvaluationSupport.Recalculate".
				GetServiceActionConfiguration(new[] { "SimulateChildEvaluationSupport.Recalculate" }, _btnRecalculate2Gen);
			}
		}
		
		/// <summary>
		/// The Confirm button posts through Ajax to the Confirm action with the form blocked, and
		/// is tied to the "SimulateChildEvaluationSupport.Confirm" key.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
			if (_btnConfirmGen == null)
			{
StringValueWrapper @__tempSentenceSimpleRepresentation32Gen = new StringValueWrapper(@"Confirm");
			_btnConfirmGen = new MVCViewButton(@"BusinessLine.Tendering.SimulateChildEvaluation.btnConfirmGen")
				{
Controller = this, 
Id = @"btnConfirmGen", 
ParentElement = _frmMainFormDivButtons, 
HelpText = @__tempSentenceSimpleRepresentation32Gen, 
Title = @__tempSentenceSimpleRepresentation32Gen, 
Text = @__tempSentenceSimpleRepresentation32Gen
};
				if (_btnConfirmGen.Text is StringFormatValueWrapper)
				{
List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper currentWrapper = _btnConfirmGen.Text as StringFormatValueWrapper;
				foreach (var currentValue in currentWrapper.Values)
{
sentenceValues.Add(new { Key = string.Empty, Value = currentValue.HasValue ? currentValue.Value : string.Empty });
}
				_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger() 
					{
AreaName = AreaName,
ControllerName = ControllerName,
BypassFormSubmit = false,
ActionName = @"Confirm",
UseAjax = true,
BlockForm = true
});
				GetServiceActionConfiguration(new[] { "SimulateChildEvaluationSupport.Confirm" }, _btnConfirmGen);
			}
		}
		

		/// <summary>
		/// Base elements first, then this screen's tree, then the hook. An
		/// OnAfterInitializeElements override therefore sees the complete tree.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Empty by default. A subclass can fill the new flat tree here, while its parent cell is
		/// already set.
		/// </summary>
		protected virtual void OnAfterChildReplyEvaluationElementHasInitialized(MVCViewFlatTree element)
		{

		}

		/// <summary>
		/// Resets every cached element so the next InitializeMainFormElement rebuilds the tree and
		/// copies fresh model values into the boxes. A new element field left out of this list
		/// would survive a reset and stay attached to a stale parent. ViewData and the argument
		/// fields are not touched.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrRow1 = null;
			_frmMainFormTblMainTableTrRow1TdCell1 = null;
			_fdsDetails1P2Gen = null;
			_fdsDetails1P2GenTblHeaderTable = null;
			_fdsDetails1P2GenTblHeaderTableTrRow3 = null;
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell1 = null;
			_lblBestCase2Gen = null;
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell2 = null;
			_nbxBestCase3Gen = null;
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3 = null;
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainer = null;
			_fdsDetails1P2GenTblHeaderTableTrRow3TdCell3DivScoreContainerDivTitle = null;
			_spnSCORE1Gen = null;
			_nbxScore = null;
			_fdsDetails1P2GenTblHeaderTableTrRow4 = null;
			_fdsDetails1P2GenTblHeaderTableTrRow4TdCell1 = null;
			_lblWorstCase2Gen = null;
			_fdsDetails1P2GenTblHeaderTableTrRow4TdCell2 = null;
			_nbxWorstCase3Gen = null;
			_frmMainFormTblMainTableTrRow2 = null;
			_frmMainFormTblMainTableTrRow2TdCell1 = null;
			_fdsEval1P2Gen = null;
			_fdsEval1P2GenTblEval = null;
			_fdsEval1P2GenTblEvalTrRow1 = null;
			_fdsEval1P2GenTblEvalTrRow1TdCell1 = null;
			_fltChildReplyEvaluation = null;
			_frmMainFormDivButtons = null;
			_btnRecalculate2Gen = null;
			_btnConfirmGen = null;
		}

		/// <summary>
		/// Fills only the flags that are unset. A ShowGraphs value that is already true or false is
		/// kept.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.ShowGraphs.HasValue)
			{
				Model.ShowGraphs.Value = false;
			}
			if (!Model.ShowGraphsPopup.HasValue)
			{
				Model.ShowGraphsPopup.Value = false;
			}
		}

		/// <summary>
		/// Replaces both evaluation slots with new empty models. The numeric box initializers cast
		/// SelectedReplyEvaluation.Value to ReplyEvaluationModelGenerated, so the object placed
		/// there must have that type.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.ReplyEvaluation.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationModel();
			Model.SelectedReplyEvaluation.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationModel();
		}

		/// <summary>
		/// Postback for the Confirm button. When the gate fails on an Ajax request, the result
		/// stays an EmptyResult and only the added message reaches the client; other requests
		/// re-render the full view.
		/// </summary>
		public ActionResult Confirm(FormCollection frmData)
		{
			// Rebuilds the model only when storage is off and no model is loaded; a stored model
			// is reused as it is.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null);
			}
			// Applies the posted form values to the model before any check, so the Internal method
			// and a re-render both see the user's input.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();

			// The credit check comes before the meta-actions. With too few credits, neither
			// ConfirmInternal nor the meta-actions run.
			if (base.HasCreditsToPerformAction("SimulateChildEvaluationSupport.Confirm"))
			{
				if (this.ExecuteBeforeActionMetaAction("Confirm"))
				{
					result = this.ConfirmInternal(frmData);
					this.ExecuteAfterActionMetaAction("Confirm");

					// Credits are charged only after the after meta-action and only when the
					// action reports success. A failed ConfirmInternal is not charged.
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".", "SimulateChildEvaluationSupport.Confirm"), CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Confirm");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = base.View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = base.View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Closes this screen and calls RefreshCriteriaLine on the opener's SimulateEvaluation
		/// controller in the same area.
		/// </summary>
		protected virtual ActionResult ConfirmInternal(FormCollection frmData)
		{
			return base.CloseAndCallOpenerAction(AREA_NAME, "SimulateEvaluation", "RefreshCriteriaLine");
		}
		
		/// <summary>
		/// Postback for the Recalculate button, using the same credit and meta-action gate as
		/// Confirm with the key "SimulateChildEvaluationSupport.Recalculate".
		/// </summary>
		public ActionResult Recalculate(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();

			if (base.HasCreditsToPerformAction("SimulateChildEvaluationSupport.Recalculate"))
			{
				if (this.ExecuteBeforeActionMetaAction("Recalculate"))
				{
					result = this.RecalculateInternal(frmData);
					this.ExecuteAfterActionMetaAction("Recalculate");

					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".", "SimulateChildEvaluationSupport.Recalculate"), CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Recalculate");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = base.View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = base.View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Does no calculation itself. It rebuilds the elements and re-renders, so the boxes show
		/// whatever the model holds after UpdateValueNodes.
		/// </summary>
		protected virtual ActionResult RecalculateInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Same gate as the other postbacks, keyed
		/// "SimulateChildEvaluationSupport.GiveManualScoreChanged"; no element in this tree is
		/// wired to it.
		/// </summary>
		public ActionResult GiveManualScoreChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();

			if (base.HasCreditsToPerformAction("SimulateChildEvaluationSupport.GiveManualScoreChanged"))
			{
				if (this.ExecuteBeforeActionMetaAction("GiveManualScoreChanged"))
				{
					result = this.GiveManualScoreChangedInternal(frmData);
					this.ExecuteAfterActionMetaAction("GiveManualScoreChanged");

					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".", "SimulateChildEvaluationSupport.GiveManualScoreChanged"), CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("GiveManualScoreChanged");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = base.View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = base.View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Returns an EmptyResult by default, so a successful call sends nothing back unless an
		/// override does.
		/// </summary>
		protected virtual ActionResult GiveManualScoreChangedInternal(FormCollection frmData)
		{
			return new EmptyResult();
		}
		
		
		#region Form Update Methods

		/// <summary>
		/// Empty; the form values reach the model through UpdateValueNodes in each action instead.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		

		/// <summary>
		/// Empty, though each postback action calls it right after UpdateValueNodes.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		#endregion

		#region Actions
		/// <summary>
		/// GET entry point that opens the screen. Unlike the postbacks, it never rebuilds a missing
		/// model; it closes the modal instead.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult Simulate(long? replyEvaluationId)
	{
		// Stored before anything else, so ProcessSimulateBoundArguments can read it when storage
		// is enabled.
		_simulateReplyEvaluationId = replyEvaluationId;

		// The argument hook and the context URL update run only with model storage enabled;
		// without it, the id is only stored in the field.
		if (ModelStorageEnabled)
		{
			ProcessSimulateBoundArguments();
			UpdateCurrentContextUrl();
		}

		// Checked after the storage step. A null model at this point ends the request with
		// CloseModal, before any credit check.
		if (Model == null)
		{
			return base.CloseModal();
		}

		ActionResult result = new EmptyResult();

		// Credit and meta-action gate, keyed "SimulateChildEvaluationSupport.Simulate", with the
		// same charging rule as the postbacks.
		if (base.HasCreditsToPerformAction("SimulateChildEvaluationSupport.Simulate"))
		{
			if (this.ExecuteBeforeActionMetaAction("Simulate"))
			{
				result = this.SimulateInternal();
				this.ExecuteAfterActionMetaAction("Simulate");

				if (base.IsActionSuccesful())
				{
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".", "SimulateChildEvaluationSupport.Simulate"), CONTROLLER_NAME, "BusinessLine");
				}
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("Simulate");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = base.View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if (!base.Request.IsAjaxRequest())
			{
				this.InitializeElements();
				result = base.View(ViewName, Model);
			}
		}
		return result;
	}

	/// <summary>
	/// Builds the tree, then the view actions, and renders the view. The element tree is complete
	/// before InitializeViewActions runs.
	/// </summary>
	protected virtual ActionResult SimulateInternal()
	{
		this.InitializeElements();
		InitializeViewActions();

		return View(ViewName, Model);
	}

	/// <summary>
	/// Empty hook, called only when model storage is enabled; an override can apply
	/// SimulateReplyEvaluationId to the model here.
	/// </summary>
	protected virtual void ProcessSimulateBoundArguments()
	{
		
	}

	/// <summary>
	/// GET action shaped like Simulate. It stores the flag, runs the storage hook, closes the modal
	/// when there is no model, and passes the gate keyed
	/// "SimulateChildEvaluationSupport.HideShowGraphs".
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult HideShowGraphs(bool? value)
	{
		_hideShowGraphsValue = value;

		if (ModelStorageEnabled)
		{
			ProcessHideShowGraphsBoundArguments();
			UpdateCurrentContextUrl();
		}

		if (Model == null)
		{
			return base.CloseModal();
		}

		ActionResult result = new EmptyResult();

		if (base.HasCreditsToPerformAction("SimulateChildEvaluationSupport.HideShowGraphs"))
		{
			if (this.ExecuteBeforeActionMetaAction("HideShowGraphs"))
			{
				result = this.HideShowGraphsInternal();
				this.ExecuteAfterActionMetaAction("HideShowGraphs");

				if (base.IsActionSuccesful())
				{
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".", "SimulateChildEvaluationSupport.HideShowGraphs"), CONTROLLER_NAME, "BusinessLine");
				}
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("HideShowGraphs");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = base.View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if (!base.Request.IsAjaxRequest())
			{
				this.InitializeElements();
				result = base.View(ViewName, Model);
			}
		}
		return result;
	}

	/// <summary>
	/// Re-renders without touching Model.ShowGraphs, so the stored value has an effect only through
	/// an override.
	/// </summary>
	protected virtual ActionResult HideShowGraphsInternal()
	{
		this.InitializeElements();
		InitializeViewActions();

		return View(ViewName, Model);
	}

	/// <summary>
	/// Empty hook, run only with model storage enabled, before the model null check.
	/// </summary>
	protected virtual void ProcessHideShowGraphsBoundArguments()
	{
		
	}
		#endregion

		#endregion

		#region Static

		#endregion

		#endregion
		
		#region SupportController

		/// <summary>
		/// Always true, marking this controller as a support controller.
		/// </summary>
		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}

		#endregion

		#endregion
	}
}
#endregion
