/*
 * Builds the element tree for a modal screen and serves the three GET actions that render or close
 * it: a form holds a table whose rows carry a procedure-type label, a drop-down of
 * procedure-profile catalogs, and Cancel and Confirm buttons. Each Initialize…Element method
 * creates its element only while the backing field is null, then builds its children and adds
 * them, so InitializeMainFormElement assembles the whole tree top-down and puts the form in
 * ViewData. Select creates a model, and InitModelInternal loads it through one service call and
 * FillModel. Confirm carries the chosen catalog's value in a field that
 * ProcessConfirmBoundArguments copies into the model. Select, Confirm and Cancel all run the same
 * credit check and before/after meta actions, and fall back to the plain view on failure;
 * CleanElements nulls every element field so the next build starts over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract, so a concrete controller derives from it; every initializer and every …Internal
	/// step is virtual so that subclass can replace single elements or single action steps without
	/// touching the rest of the flow.
	/// </summary>
	public abstract class SelectProcedureProfileCatalogControllerGenerated : BusinessLineControllerBase<SelectProcedureProfileCatalogModel>
	{
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "SelectProcedureProfileCatalog";
		private const string VIEW_NAME = "SelectProcedureProfileCatalog";
		/// <summary>
		/// Private and never assigned in this class, so it stays null: CreateModel passes null as
		/// the perspective, and Select passes the enum's default value through GetValueOrDefault.
		/// </summary>
		private SelectProcedureProfileCatalogPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// The element fields hold the tree for the current request. Each stays null until its
		/// initializer runs, and that null check is what stops an element from being created or
		/// added to its parent twice.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow0;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow0TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow0TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTypeOfProcedureGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selSelectedCatalog;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrButtons;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrButtonsTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContainerTableTrButtonsTdCell1DivButtons;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndCloseGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmGen;
		/// <summary>
		/// Carries Confirm's selectedProfile argument from the start of the action to
		/// ProcessConfirmBoundArguments, which copies it into Model.SelectedProfile.
		/// </summary>
		private string _confirmSelectedProfile;
		public override string ReleaseName => "BusinessLine";
		public override string AreaName => AREA_NAME;
		public override string ControllerName => CONTROLLER_NAME;
		public override string ViewName => VIEW_NAME;
		public override string ScreenCode => "BusinessLine.Tendering.SelectProcedureProfileCatalog";
		private List<string> availableScreenCodes;
		/// <summary>
		/// Creates the list on first call and returns that same instance afterwards, so it stays
		/// empty unless a caller adds to the returned list.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
				availableScreenCodes = new List<string>();
			return availableScreenCodes;
		}
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		/// <summary>
		/// Root of the build: creates the form, has the container table build itself with all its
		/// rows, and then stores the form in ViewData under the key "frmMainForm", which matches
		/// its Id. A second call while the form exists does nothing, so ViewData is not rewritten
		/// either.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm"
				};
				// The child collection has to exist before the table is added to it on the next
				// lines.
				this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainFormContainerTableElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		/// <summary>
		/// Rows go in as row 0, row 1 and then the button row, and that call order is the order
		/// they hold in ChildElements.
		/// </summary>
		public virtual void InitializeMainFormContainerTableElement()
		{
			if (this._frmMainFormTblContainerTable == null)
			{
				this._frmMainFormTblContainerTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable",
					CssClass = "Form",
					ParentElement = _frmMainForm
				};
				this._frmMainFormTblContainerTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainFormContainerTableRow0Element();
				this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow0);
				this.InitializeMainFormContainerTableRow1Element();
				this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1);
				this.InitializeMainFormContainerTableButtonsElement();
				this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrButtons);
			}
		}
		/// <summary>
		/// Row 0 gets a Label-styled cell and a Field-styled cell, and neither cell receives any
		/// child element here.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow0Element()
		{
			if (this._frmMainFormTblContainerTableTrRow0 == null)
			{
				this._frmMainFormTblContainerTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow0",
					ParentElement = _frmMainFormTblContainerTable
				};
				// Rows keep their cells in Cells rather than in ChildElements, so this collection
				// is set before the two cells are added.
				_frmMainFormTblContainerTableTrRow0.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow0Cell1Element();
				_frmMainFormTblContainerTableTrRow0.Cells.Add(_frmMainFormTblContainerTableTrRow0TdCell1);
				this.InitializeMainFormContainerTableRow0Cell2Element();
				_frmMainFormTblContainerTableTrRow0.Cells.Add(_frmMainFormTblContainerTableTrRow0TdCell2);
			}
		}
		public virtual void InitializeMainFormContainerTableRow0Cell1Element()
		{
			if (this._frmMainFormTblContainerTableTrRow0TdCell1 == null)
			{
				this._frmMainFormTblContainerTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblContainerTableTrRow0
				};
			}
		}
		public virtual void InitializeMainFormContainerTableRow0Cell2Element()
		{
			if (this._frmMainFormTblContainerTableTrRow0TdCell2 == null)
			{
				this._frmMainFormTblContainerTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblContainerTableTrRow0
				};
			}
		}
		/// <summary>
		/// Row 1 pairs the procedure-type label, in the Label-styled cell, with the catalog select
		/// in the second cell.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1 == null)
			{
				this._frmMainFormTblContainerTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1",
					ParentElement = _frmMainFormTblContainerTable
				};
				_frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
				this.InitializeMainFormContainerTableRow1Cell2Element();
				_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell2);
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblContainerTableTrRow1
				};
				// The label cell needs its own child collection because, unlike the row 0 cells,
				// it holds an element.
				this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeTypeOfProcedureGenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_lblTypeOfProcedureGen);
			}
		}
		/// <summary>
		/// Help text, title and text all share one wrapper, so the label's caption and tooltip
		/// carry the same words. The constructor key is ScreenCode plus "." plus the element Id,
		/// the same pattern the select and both buttons use.
		/// </summary>
		public virtual void InitializeTypeOfProcedureGenElement()
		{
			if (this._lblTypeOfProcedureGen == null)
			{
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Type of procedure:");
				var title = helpText;
				this._lblTypeOfProcedureGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SelectProcedureProfileCatalog.lblTypeOfProcedureGen")
				{
					Controller = this,
					Id = "lblTypeOfProcedureGen",
					CssClass = "NoBreakLine Bold",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
					HelpText = helpText,
					Title = title,
					Text = helpText
				};
				// This branch runs only if the caption wrapper is a StringFormatValueWrapper. Each
				// format argument then becomes a pair with an empty Key and its value, or an empty
				// string when it has none, and the list is serialized into the data-sentencevalues
				// attribute.
				if (_lblTypeOfProcedureGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var argsData = new List<object>();
					var stringFormatWrapper = _lblTypeOfProcedureGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> arg in stringFormatWrapper.Values)
						argsData.Add(new { Key = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					this._lblTypeOfProcedureGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argsData);
				}

			}
		}
		/// <summary>
		/// Unlike the label cell, this cell gets no CssClass.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell2Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell2 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell2",
					ParentElement = _frmMainFormTblContainerTableTrRow1
				};
				this._frmMainFormTblContainerTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSelectedCatalogElement();
				this._frmMainFormTblContainerTableTrRow1TdCell2.ChildElements.Add(_selSelectedCatalog);
			}
		}
		/// <summary>
		/// Builds the drop-down the user picks a catalog from; its Name "selSelectedCatalog" is the
		/// field name the select renders under.
		/// </summary>
		public virtual void InitializeSelectedCatalogElement()
		{
			if (this._selSelectedCatalog == null)
			{
				// Empty help text and title, so the select shows no tooltip text of its own.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				var title = helpText;
				// The ItemCreator turns each node of Model.Catalogs into an option, casting the
				// node's Value to the generated result-set model to use Name as the text and
				// UniqueName as the value. Model and Model.Catalogs are read right here, so they
				// must exist first; InitializeModelAttributes gives Catalogs an empty root for
				// that case. The value the user picks is therefore a catalog UniqueName.
				this._selSelectedCatalog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.SelectProcedureProfileCatalog.selSelectedCatalog")
				{
					Controller = this,
					Id = "selSelectedCatalog",
					Name = "selSelectedCatalog",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell2,
					HelpText = helpText,
					Title = title,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Automatic,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModel>(Model.Catalogs, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModel>(item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption { Text = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).Name, Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueName }))
				};
			}
		}
		/// <summary>
		/// The button row holds a single cell, which hosts the button div.
		/// </summary>
		public virtual void InitializeMainFormContainerTableButtonsElement()
		{
			if (this._frmMainFormTblContainerTableTrButtons == null)
			{
				this._frmMainFormTblContainerTableTrButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trButtons",
					ParentElement = _frmMainFormTblContainerTable
				};
				_frmMainFormTblContainerTableTrButtons.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableButtonsCell1Element();
				_frmMainFormTblContainerTableTrButtons.Cells.Add(_frmMainFormTblContainerTableTrButtonsTdCell1);
			}
		}
		/// <summary>
		/// The cell spans two columns so the buttons sit beneath both the label column and the
		/// field column of the two-cell rows above.
		/// </summary>
		public virtual void InitializeMainFormContainerTableButtonsCell1Element()
		{
			if (this._frmMainFormTblContainerTableTrButtonsTdCell1 == null)
			{
				this._frmMainFormTblContainerTableTrButtonsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trButtons_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrButtons,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
				};
				this._frmMainFormTblContainerTableTrButtonsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainFormContainerTableButtonsCell1ButtonsElement();
				this._frmMainFormTblContainerTableTrButtonsTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons);
				_frmMainFormTblContainerTableTrButtonsTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
		}
		/// <summary>
		/// Wraps both buttons in one div with the button-line CSS class; Cancel is added before
		/// Confirm, which fixes their order in the div.
		/// </summary>
		public virtual void InitializeMainFormContainerTableButtonsCell1ButtonsElement()
		{
			if (this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons == null)
			{
				this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trButtons_tdCell1_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = _frmMainFormTblContainerTableTrButtonsTdCell1
				};
				this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCancelAndCloseGenElement();
				this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ChildElements.Add(_btnCancelAndCloseGen);
				this.InitializeConfirmGenElement();
				this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
			}
		}
		public virtual void InitializeCancelAndCloseGenElement()
		{
			if (this._btnCancelAndCloseGen == null)
			{
				// As with the label, the caption wrapper also serves as help text and title.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel and close");
				var title = helpText;
				this._btnCancelAndCloseGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectProcedureProfileCatalog.btnCancelAndCloseGen")
				{
					Controller = this,
					Id = "btnCancelAndCloseGen",
					ParentElement = _frmMainFormTblContainerTableTrButtonsTdCell1DivButtons,
					HelpText = helpText,
					Title = title,
					Text = helpText
				};
				if (_btnCancelAndCloseGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var argsData = new List<object>();
					var stringFormatWrapper = _btnCancelAndCloseGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> arg in stringFormatWrapper.Values)
						argsData.Add(new { Key = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					this._btnCancelAndCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argsData);
				}
				// A click sends an AJAX GET to this controller's Cancel action in the same area,
				// with BlockForm set and no arguments.
				this._btnCancelAndCloseGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SelectProcedureProfileCatalog",
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				// Hands the base class the service-action name together with the button; it is the
				// same name Cancel checks credits against.
				base.GetServiceActionConfiguration(new string []{ "SelectProcedureProfileCatalog.Cancel" }, _btnCancelAndCloseGen);
			}
		}
		/// <summary>
		/// Confirm is the only button that sends data: the selected catalog.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
			if (this._btnConfirmGen == null)
			{
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Confirm");
				var title = helpText;
				this._btnConfirmGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectProcedureProfileCatalog.btnConfirmGen")
				{
					Controller = this,
					Id = "btnConfirmGen",
					ParentElement = _frmMainFormTblContainerTableTrButtonsTdCell1DivButtons,
					HelpText = helpText,
					Title = title,
					Text = helpText
				};
				if (_btnConfirmGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var argsData = new List<object>();
					var stringFormatWrapper = _btnConfirmGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> arg in stringFormatWrapper.Values)
						argsData.Add(new { Key = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					this._btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argsData);
				}
				// A click sends an AJAX GET to Confirm with one argument, selectedProfile, taken
				// from the select and URI-encoded. MVC binds query values by name, so this name
				// must stay equal to Confirm's parameter name. The lambda defers the lookup of
				// _selSelectedCatalog until the argument is evaluated.
				this._btnConfirmGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SelectProcedureProfileCatalog",
					ActionName = "Confirm",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "selectedProfile",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
						{
							Element = () => _selSelectedCatalog, AddEncodeUri=true }}})
				});
				// Same pattern as Cancel: the action name matches the one Confirm checks credits
				// against.
				base.GetServiceActionConfiguration(new string []{ "SelectProcedureProfileCatalog.Confirm" }, _btnConfirmGen);
			}
		}
		/// <summary>
		/// Base elements first, then this screen's tree, then the OnAfterInitializeElements hook,
		/// so the hook can see every element built here.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		/// <summary>
		/// Returns null for every key and element; it reads the current perspective but maps none
		/// of them to a value. Model must be non-null because CurrentPerspective is read. The
		/// HelpText and ToolTip variants below follow the same shape.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
			var currentPerspective = base.Model.CurrentPerspective;
			return returnValue;
		}
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
			var currentPerspective = base.Model.CurrentPerspective;
			return returnValue;
		}
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;
			var currentPerspective = base.Model.CurrentPerspective;
			return returnValue;
		}
		/// <summary>
		/// Nulls every element field so the next InitializeElements builds a fresh tree and writes
		/// the new form to ViewData; without this the null checks would make the initializers reuse
		/// the old elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRow0 = null;
			_frmMainFormTblContainerTableTrRow0TdCell1 = null;
			_frmMainFormTblContainerTableTrRow0TdCell2 = null;
			_frmMainFormTblContainerTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			_lblTypeOfProcedureGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell2 = null;
			_selSelectedCatalog = null;
			_frmMainFormTblContainerTableTrButtons = null;
			_frmMainFormTblContainerTableTrButtonsTdCell1 = null;
			_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons = null;
			_btnCancelAndCloseGen = null;
			_btnConfirmGen = null;
		}
		protected override void SetModelDefaultValues()
		{
		}
		/// <summary>
		/// Gives Catalogs an empty root node, so the select has a tree to walk even when FillModel
		/// receives no catalogs and leaves this value as it is.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.Catalogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode>();
		}
		/// <summary>
		/// Reads nothing from the posted form; the selected catalog reaches the model through
		/// Confirm's query argument.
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
		/// <summary>
		/// The model starts with the Select init action, which is what GetHyperLink checks before
		/// it builds a link.
		/// </summary>
		protected override SelectProcedureProfileCatalogModel CreateModel()
		{
			return new SelectProcedureProfileCatalogModel(SelectProcedureProfileCatalogInitActionEnum.Select, _currentPerspective);
		}
		/// <summary>
		/// Select action. With model storage enabled, it builds a new model and sets its attributes
		/// and defaults before any check runs. It then checks credits and runs the before meta
		/// action; only when both pass does it run SelectInternal, run the after meta action, and
		/// book the credit view if the action succeeded. On either failure it adds a message, and
		/// it renders the view only for non-AJAX requests, so an AJAX caller gets an EmptyResult.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Select()
		{
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// GetValueOrDefault turns the null perspective into the enum's default value,
				// whereas CreateModel passes the nullable value itself.
				Model = new SelectProcedureProfileCatalogModel(SelectProcedureProfileCatalogInitActionEnum.Select, _currentPerspective.GetValueOrDefault());
				AfterModelInstanciation();
				// Attributes come before defaults, so Catalogs already has its empty root when
				// defaults are applied.
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			ActionResult returnValue = new EmptyResult();
			if (base.HasCreditsToPerformAction("SelectProcedureProfileCatalog.Select"))
			{
				if (this.ExecuteBeforeActionMetaAction("Select"))
				{
					returnValue = SelectInternal();
					this.ExecuteAfterActionMetaAction("Select");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectProcedureProfileCatalog.Select", "SelectProcedureProfileCatalog", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Select");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}
		/// <summary>
		/// If InitModel has started a redirect, an empty result is returned so nothing is rendered
		/// over it. AvoidInitializingElements skips building the tree and view actions, but the
		/// view is still returned.
		/// </summary>
		protected virtual ActionResult SelectInternal()
		{
			this.InitModel();
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		/// <summary>
		/// Builds the relative URL of Select with the perspective as the query string; for the
		/// Default perspective it gives
		/// "Tendering/SelectProcedureProfileCatalog/Select?Perspective=Default", because formatting
		/// an enum yields its name.
		/// </summary>
		protected virtual string GetSelectHyperLink()
		{
			var returnValue = new System.Text.StringBuilder();
			returnValue.Append("Tendering/SelectProcedureProfileCatalog/Select");
			returnValue.AppendFormat("?{0}={1}","Perspective", this.Model.CurrentPerspective);
			return returnValue.ToString();
		}
		/// <summary>
		/// Only a model created by the Select action produces a link; a null model or any other
		/// init action yields null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string returnValue = null;
			if (Model != null && Model.InitAction == SelectProcedureProfileCatalogInitActionEnum.Select)
			{
				returnValue = GetSelectHyperLink();
			}
			return returnValue;
		}
		/// <summary>
		/// Returns the same page id for the Default perspective and when there is no model; a model
		/// with any other perspective gets null.
		/// </summary>
		protected override string GetPageId()
		{
			string returnValue = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case SelectProcedureProfileCatalogPerspectiveEnum.Default:
						returnValue = "10005536";
						break;
				}
			}
			else
			{
				returnValue = "10005536";
			}
			return returnValue;
		}
		/// <summary>
		/// Unlike GetPageId, a missing model yields null here; only the Default perspective yields
		/// the package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string returnValue = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case SelectProcedureProfileCatalogPerspectiveEnum.Default:
						returnValue = "tendering.10005536";
						break;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Confirm action. The argument is stored first because ProcessConfirmBoundArguments reads
		/// the field rather than the parameter. Binding and the context-URL update happen only when
		/// model storage is enabled, so without it the argument never reaches the model. The credit
		/// and meta-action flow matches Select.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Confirm(string selectedProfile)
		{
			_confirmSelectedProfile = selectedProfile;
			if (ModelStorageEnabled)
			{
				this.ProcessConfirmBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult returnValue = new EmptyResult();
			if (base.HasCreditsToPerformAction("SelectProcedureProfileCatalog.Confirm"))
			{
				if (this.ExecuteBeforeActionMetaAction("Confirm"))
				{
					returnValue = ConfirmInternal();
					this.ExecuteAfterActionMetaAction("Confirm");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectProcedureProfileCatalog.Confirm", "SelectProcedureProfileCatalog", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Confirm");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Unlike SelectInternal it does not call InitModel, so the view renders the model as it
		/// already stands, including the SelectedProfile bound in Confirm.
		/// </summary>
		protected virtual ActionResult ConfirmInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessConfirmBoundArguments()
		{
			// The value is a catalog UniqueName taken from the select, or null when the query
			// string has no selectedProfile.
			Model.SelectedProfile.Value = this._confirmSelectedProfile;
		}
		/// <summary>
		/// Cancel does no model work; it runs only the shared credit and meta-action flow around
		/// CancelInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			ActionResult returnValue = new EmptyResult();
			if (base.HasCreditsToPerformAction("SelectProcedureProfileCatalog.Cancel"))
			{
				if (this.ExecuteBeforeActionMetaAction("Cancel"))
				{
					returnValue = CancelInternal();
					this.ExecuteAfterActionMetaAction("Cancel");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectProcedureProfileCatalog.Cancel", "SelectProcedureProfileCatalog", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Closes the modal through the base class instead of rendering this view.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			return CloseModal();
		}
		/// <summary>
		/// Skipped when AvoidCallingInitTransaction is set. Otherwise a single service call is
		/// made; the using block disposes the client before FillModel runs, and
		/// FillInitModelRequestMessage is the hook for adding data to the request. The page name is
		/// then set from the screen's label lookup for ScreenCode, with the literal label text
		/// passed along with it.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectProcedureProfileCatalogModelResponseMessage initModelResp = null;
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					var initSelectProcedureProfileCatalogModelRequest = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectProcedureProfileCatalogModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(initSelectProcedureProfileCatalogModelRequest);
					initModelResp = client.InitSelectProcedureProfileCatalogModel(initSelectProcedureProfileCatalogModelRequest);
				}
				FillModel(initModelResp);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Select Procedure Profile"));
			}
		}
		/// <summary>
		/// Catalogs are replaced only when the response holds at least one, so a null or empty list
		/// keeps the empty root from InitializeModelAttributes. SelectedProfile is copied only when
		/// it is non-null. In both cases OriginalValue is set to the same object as Value, so the
		/// two match right after loading. OnAfterFillModel runs last, after both copies.
		/// </summary>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectProcedureProfileCatalogModelResponseMessage resp)
		{
			if (resp.Catalogs != null && resp.Catalogs.Count > 0)
			{
				// Transform receives the current tree together with the response list, and its
				// result becomes the new Value.
				Model.Catalogs.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.Catalogs.Value, resp.Catalogs);
				Model.Catalogs.OriginalValue = Model.Catalogs.Value;
			}
			if (resp.SelectedProfile != null)
			{
				Model.SelectedProfile.Value = resp.SelectedProfile;
				Model.SelectedProfile.OriginalValue = Model.SelectedProfile.Value;
			}
			this.OnAfterFillModel();
		}
		/// <summary>
		/// An empty hook: the request carries only the user context set in its constructor unless a
		/// subclass adds more.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectProcedureProfileCatalogModelRequestMessage req)
		{
		}
	}
}
