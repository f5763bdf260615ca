/*
 * Builds, on first request, the view elements of the procedure edit form's publicity section and
 * the remove-acquisition button. Each Initialize method creates its element only while the backing
 * field is null, stores it in the field, builds its children by calling the next Initialize method
 * down, adds them to its collection and then hands itself to AddViewElementInstance under a fixed
 * key. The fields are the shared state, so calling the top method, or any child method, again
 * leaves the existing tree untouched. Visibility is given as delegates over Model, so it is worked
 * out from the model whenever it is read rather than once at build time.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Dynamic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Design;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> 
	{
		/// <summary>
		/// Outer row of the procedure information table that holds the whole publicity fieldset;
		/// its single cell wraps the fieldset.
		/// </summary>
		protected MVCViewTableRow _trPublicityRow;
		protected MVCViewTableCell _trPublicityRowTdSingeCell;
		protected MVCViewFieldSet _fdsPublicity;
		protected MVCViewTable _fdsPublicityTblPublicityTable;
		/// <summary>
		/// Row inside the publicity table holding the label, options and help cells; it uses the
		/// same OnlyPublicity visibility test as the outer row.
		/// </summary>
		protected MVCViewTableRow _fdsPublicityTblPublicityTableTrOnlyPublicityRow;
		protected MVCViewTableCell _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1;
		protected MVCViewLabel _lblOnlyPublicityLabel;
		protected MVCViewTableCell _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2;
		protected MVCViewDiv _divOnlyPublicityOptionsDiv;
		protected MVCViewSpan _spnOnlyPublicityHelpText;
		protected MVCViewTableCell _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell4;
		protected MVCViewTableRow _trAwardedCompanyRow;

		public virtual void InitializeRemoveAcquisitionButtonElement()
{
	// One wrapper instance is shared by the button's help text, title and text, so all three show
	// the same string.
	StringValueWrapper nameCodeText = new StringValueWrapper("Remove");
	if (_btnRemoveAcquisitionButton == null)
	{
		var _btnRemoveAcquisitionButtonItem = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnRemoveAcquisitionButton") 
		{
			Controller = this, 
			Id = "btnRemoveAcquisitionButton", 
			CssClass = "pull-right btn btn-secondary btn-sm", 
			IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled && Model.PlanedAcquisitionCount.Value > 0 && Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure)), 
			ParentElement = _divAcqActionsDiv, 
			HelpText = nameCodeText, 
			Title = nameCodeText, 
			Text = nameCodeText, 
 
		};
		// The field is set before the rest of the setup, so the null check above makes a second
		// call do nothing.
		_btnRemoveAcquisitionButton = _btnRemoveAcquisitionButtonItem;
		// Only a format wrapper carries Values; a plain string wrapper skips this block and gets
		// no data-sentencevalues attribute.
		if (_btnRemoveAcquisitionButton.Text is StringFormatValueWrapper)
		{
			var sentenceFormatWrapper = ((StringFormatValueWrapper)_btnRemoveAcquisitionButton.Text);
			var sentenceFormatWrapperList = new List<object>();

			foreach(var value in sentenceFormatWrapper.Values)
			{
				// Each format value becomes an entry with an empty sentenceCode, and a value with
				// no content becomes "". For example, values "A" and none give
				// [{sentenceCode:"",value:"A"},{sentenceCode:"",value:""}].
				sentenceFormatWrapperList.Add(new { sentenceCode = "", value = value.HasValue? value.Value: ""});
			}
			_btnRemoveAcquisitionButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceFormatWrapperList);
		}
		
		// The click calls the ProcedureEdit RemoveAcquisition action in this area by Ajax with
		// GET, with BlockForm set.
		_btnRemoveAcquisitionButton.OnClick.Add(new MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "RemoveAcquisition", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get});
		// Passes the service action name together with the button, so configuration for that
		// action can be applied to it.
		GetServiceActionConfiguration(new List<string>{"ProcedureEdit.RemoveAcquisition"}, _btnRemoveAcquisitionButton);
		AddViewElementInstance("RemoveAcquisitionButton", _btnRemoveAcquisitionButton);
	}
}

		public virtual void InitializePublicityRowElement()
{
	if (_trPublicityRow == null)
	{
		var _trPublicityRowItem = new MVCViewTableRow(null) 
		{
			Controller = this, 
			Id = "trPublicityRow", 
			IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.OnlyPublicity.IsVisible), 
			ParentElement = _tblProcedureInformationTable, 
 
		};
		// The field must be assigned before the cell is built, because the cell takes
		// _trPublicityRow as its ParentElement; built in the other order, the cell's parent would
		// be null.
		_trPublicityRow = _trPublicityRowItem;
		// The collection is created before the child is added; the Add below needs it to exist.
		_trPublicityRow.Cells = new MVCViewTableCellCollection();
		InitializePublicityRowSingeCellElement();
		// The cell is added from the field, which the call above has filled, or left as it was if
		// it already existed.
		_trPublicityRow.Cells.Add(_trPublicityRowTdSingeCell); 
		
		AddViewElementInstance("PublicityRow", _trPublicityRow);
	}
}

		public virtual void InitializePublicityRowSingeCellElement()
{
	if (_trPublicityRowTdSingeCell == null)
	{
		var _trPublicityRowTdSingeCellItem = new MVCViewTableCell(null) 
		{
			Controller = this, 
			Id = "trPublicityRow_tdSingeCell", 
			ParentElement = _trPublicityRow, 
		};
		// Assigned before InitializePublicityElement so the fieldset can point back to this cell
		// as its parent.
		_trPublicityRowTdSingeCell = _trPublicityRowTdSingeCellItem;
		_trPublicityRowTdSingeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializePublicityElement();
		_trPublicityRowTdSingeCell.ChildElements.Add(_fdsPublicity); 
		
		AddViewElementInstance("PublicityRowSingeCell", _trPublicityRowTdSingeCell);
	}
}

		public virtual void InitializePublicityElement()
{
	if (_fdsPublicity == null)
	{
		StringValueWrapper nameCodeText = new StringValueWrapper("Tender Publicity");
		// The fieldset is created with its sentence code, passed both to the constructor and as
		// SentenceCode.
		var fdsPublicityItem = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsPublicity") 
		{
			Controller = this, 
			Id = "fdsPublicity", 
			ParentElement = _trPublicityRowTdSingeCell, 
			SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsPublicity",
		};
		_fdsPublicity = fdsPublicityItem;
		// The legend gets its own wrapper holding the same literal text.
		_fdsPublicity.Legend = new StringValueWrapper("Tender Publicity");
		_fdsPublicity.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The table is built after _fdsPublicity is set, because the table uses it as its
		// ParentElement.
		InitializePublicityPublicityTableElement();
		_fdsPublicity.ChildElements.Add(_fdsPublicityTblPublicityTable); 
		
		AddViewElementInstance("Publicity", _fdsPublicity);
	}
}

		public virtual void InitializePublicityPublicityTableElement()
{
	if (_fdsPublicityTblPublicityTable == null)
	{
		var _fdsPublicityTblPublicityTableItem = new MVCViewTable(null) 
		{
			Controller = this, 
			Id = "fdsPublicity_tblPublicityTable", 
			CssClass = "Form", 
			ParentElement = _fdsPublicity, 
		};
		// Assigned before either row is built, since both rows take this table as their parent.
		_fdsPublicityTblPublicityTable = _fdsPublicityTblPublicityTableItem;
		_fdsPublicityTblPublicityTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializePublicityPublicityTableOnlyPublicityRowElement();
		// Child order sets render order: the only-publicity row comes first, then the awarded
		// company row.
		_fdsPublicityTblPublicityTable.ChildElements.Add(_fdsPublicityTblPublicityTableTrOnlyPublicityRow);
		InitializeAwardedCompanyRowElement();
		// The awarded company row is added from its field after its Initialize call has run.
		_fdsPublicityTblPublicityTable.ChildElements.Add(_trAwardedCompanyRow); 
		
		AddViewElementInstance("PublicityPublicityTable", _fdsPublicityTblPublicityTable);
	}
}

		public virtual void InitializePublicityPublicityTableOnlyPublicityRowElement()
{
	if (_fdsPublicityTblPublicityTableTrOnlyPublicityRow == null)
	{
		var _fdsPublicityTblPublicityTableTrOnlyPublicityRowItem = new MVCViewTableRow(null) 
		{
			Controller = this, 
			Id = "fdsPublicity_tblPublicityTable_trOnlyPublicityRow", 
			IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.OnlyPublicity.IsVisible), 
			ParentElement = _fdsPublicityTblPublicityTable, 
 
		};
		_fdsPublicityTblPublicityTableTrOnlyPublicityRow = _fdsPublicityTblPublicityTableTrOnlyPublicityRowItem;
		// Three cells are added, in the order label, options, help.
		_fdsPublicityTblPublicityTableTrOnlyPublicityRow.Cells = new MVCViewTableCellCollection();
		InitializePublicityPublicityTableOnlyPublicityRowCell1Element();
		_fdsPublicityTblPublicityTableTrOnlyPublicityRow.Cells.Add(_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1); 
		InitializePublicityPublicityTableOnlyPublicityRowCell2Element();
		_fdsPublicityTblPublicityTableTrOnlyPublicityRow.Cells.Add(_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2); 
		InitializePublicityPublicityTableOnlyPublicityRowCell4Element();
		_fdsPublicityTblPublicityTableTrOnlyPublicityRow.Cells.Add(_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell4); 
		
		AddViewElementInstance("PublicityPublicityTableOnlyPublicityRow", _fdsPublicityTblPublicityTableTrOnlyPublicityRow);
	}
}

		public virtual void InitializePublicityPublicityTableOnlyPublicityRowCell1Element()
{
	if (_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1 == null)
	{
		var _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1Item = new MVCViewTableCell(null) 
		{
			Controller = this, 
			Id = "fdsPublicity_tblPublicityTable_trOnlyPublicityRow_tdCell1", 
			CssClass = "Label", 
			ParentElement = _fdsPublicityTblPublicityTableTrOnlyPublicityRow, 
		};
		// Assigned before the label is built, so the label's ParentElement is this cell.
		_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1 = _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1Item;
		_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeOnlyPublicityLabelElement();
		_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1.ChildElements.Add(_lblOnlyPublicityLabel); 
		
		AddViewElementInstance("PublicityPublicityTableOnlyPublicityRowCell1", _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1);
	}
}

		public virtual void InitializeOnlyPublicityLabelElement()
{
	if (_lblOnlyPublicityLabel == null)
	{
		// One wrapper is shared by the label's help text, title and text.
		StringValueWrapper nameCodeText = new StringValueWrapper("Only Give Publicity?");
		var _lblOnlyPublicityLabelItem = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblOnlyPublicityLabel") 
		{
			Controller = this, 
			Id = "lblOnlyPublicityLabel", 
			ParentElement = _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell1, 
			HelpText = nameCodeText, 
			Title = nameCodeText, 
			Text = nameCodeText, 
 
		};
		_lblOnlyPublicityLabel = _lblOnlyPublicityLabelItem;
		// Same handling as the button: only a format wrapper gets its values serialized into
		// data-sentencevalues, with absent values written as "".
		if (_lblOnlyPublicityLabel.Text is StringFormatValueWrapper)
		{
			var sentenceFormatWrapper = ((StringFormatValueWrapper)_lblOnlyPublicityLabel.Text);
			var sentenceFormatWrapperList = new List<object>();

			foreach(var value in sentenceFormatWrapper.Values)
			{
				sentenceFormatWrapperList.Add(new { sentenceCode = "", value = value.HasValue? value.Value: ""});
			}
			_lblOnlyPublicityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceFormatWrapperList);
		}
		AddViewElementInstance("OnlyPublicityLabel", _lblOnlyPublicityLabel);
	}
}

		public virtual void InitializePublicityPublicityTableOnlyPublicityRowCell2Element()
{
	if (_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2 == null)
	{
		var _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2Item = new MVCViewTableCell(null) 
		{
			Controller = this, 
			Id = "fdsPublicity_tblPublicityTable_trOnlyPublicityRow_tdCell2", 
			CssClass = "Field", 
			ParentElement = _fdsPublicityTblPublicityTableTrOnlyPublicityRow, 
		};
		// Assigned before the children are built, so the options div and the help span can
		// reference this cell.
		_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2 = _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2Item;
		_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeOnlyPublicityOptionsDivElement();
		// The options div goes in before the help text span, so the options render first in the
		// field cell.
		_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2.ChildElements.Add(_divOnlyPublicityOptionsDiv); 
		InitializeOnlyPublicityHelpTextElement();
		_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2.ChildElements.Add(_spnOnlyPublicityHelpText); 
		
		AddViewElementInstance("PublicityPublicityTableOnlyPublicityRowCell2", _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2);
	}
}
	}
}
