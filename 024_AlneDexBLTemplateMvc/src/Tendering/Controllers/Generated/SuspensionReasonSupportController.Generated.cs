/*
 * Builds the suspension-reason dialog for the procedure edit model and handles its Confirm, Edit
 * and Cancel actions. The screen is a tree of view elements: a form holds a fieldset, which holds
 * a two-row table; the first row has a text area bound to Model.SuspensionReason and the second
 * has Cancel and Confirm buttons. Each Initialize*Element method builds its element only while the
 * backing field is null, builds its children and then adds them, so the whole tree is built once
 * per instance until CleanElements clears the fields. Each action runs the same gate: a credit
 * check, a before-action hook, the overridable *Internal step, an after-action hook and, on
 * success, a credit record. The class also fills unset model values with defaults, gives empty
 * values to the model's nested nodes, and resolves one model path for the shared base class.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the suspension-reason support screen, typed on ProcedureEditModel.
    /// Subclasses can override any virtual Initialize*Element or *Internal method; each element
    /// field below is protected so an override can reach or replace a node before its parent adds
    /// it.
    /// </summary>
    public abstract class SuspensionReasonSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureEditModel>
    {
	/// <summary>
	/// Area used by the Cancel trigger and in the credit records; the AreaName property returns
	/// this same value unless overridden.
	/// </summary>
	private const string AREA_NAME = "Tendering";
	private const string CONTROLLER_NAME = "SuspensionReasonSupport";
	/// <summary>
	/// Application-relative path of the view page, returned by ViewName and passed to every View
	/// call in the actions below.
	/// </summary>
	private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/SuspensionReasonSupportView.aspx";
	
	/// <summary>
	/// Root of the element tree and the only element stored in ViewData, under the key
	/// "frmMainForm"; every other field below hangs under it through ChildElements or Cells.
	/// </summary>
	protected MVCViewForm _frmMainForm;
	protected MVCViewFieldSet _fdsSuspensionReasonP2Gen;
	protected MVCViewTable _fdsSuspensionReasonP2GenTblSuspensionReason;
	protected MVCViewTableRow _fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1;
	protected MVCViewTableCell _fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1;
	/// <summary>
	/// Text area bound to Model.SuspensionReason; its name "txaTxtSuspensionReasonGen" also names
	/// the NodeId that is attached to the model node.
	/// </summary>
	protected MVCViewTextArea _txaTxtSuspensionReasonGen;
	protected MVCViewTableRow _fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2;
	protected MVCViewTableCell _fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2;
	protected MVCViewButton _btnCancel2Gen;
	protected MVCViewButton _btnConfirm1Gen;

	/// <summary>
	/// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call and then holds
	/// the same list for the life of the instance.
	/// </summary>
	private List<string> availableScreenCodes;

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
	/// Identifies this screen; the actions prepend it to the credit keys, so
	/// "BusinessLine.Tendering.SuspensionReason" plus ".SuspensionReasonSupport.Confirm" becomes
	/// the key sent to CreditViewAction.
	/// </summary>
	public override string ScreenCode
	{
		get { return "BusinessLine.Tendering.SuspensionReason"; }
	}

	/// <summary>
	/// Fills the list once, on the first call, and returns that same instance on every later call,
	/// so anything a caller adds to or removes from it carries over to later calls on this
	/// controller.
	/// </summary>
	public override List<string> BreadCrumbAvailabledScreenCodes()
	{
		if (availableScreenCodes == null)
		{
			availableScreenCodes = new List<string>();
			availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
			availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
			availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
			availableScreenCodes.Add("Marketplace.Common.WorkArea");
			availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
		}

		return availableScreenCodes;
	}

	/// <summary>
	/// Builds the root form. The form is assigned to _frmMainForm before the fieldset is built,
	/// because the fieldset reads _frmMainForm as its ParentElement; a second call does nothing and
	/// does not store the form in ViewData again.
	/// </summary>
	public virtual void InitializeMainFormElement()
	{
		if (_frmMainForm == null)
		{
			_frmMainForm = new MVCViewForm();
			_frmMainForm.Controller = this;
			_frmMainForm.Id = "frmMainForm";
			
			// A new collection is created each time the form is built, so children never carry
			// over from an earlier tree after CleanElements.
			_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSuspensionReasonP2GenElement();
			_frmMainForm.ChildElements.Add(_fdsSuspensionReasonP2Gen);
			ViewData["frmMainForm"] = _frmMainForm;
		}
	}
	
	/// <summary>
	/// Builds the fieldset with the same help, title and legend text, then its table. Calling this
	/// before InitializeMainFormElement would leave ParentElement null, because the form field
	/// would not yet be set.
	/// </summary>
	public virtual void InitializeSuspensionReasonP2GenElement()
	{
		if (_fdsSuspensionReasonP2Gen == null)
		{
			var FdsSuspensionReasonP2GenHelpResource = new StringValueWrapper("Suspension Reason");
			var FdsSuspensionReasonP2GenTitleResource = new StringValueWrapper("Suspension Reason");
			var FdsSuspensionReasonP2GenLegendResource = new StringValueWrapper("Suspension Reason");
			_fdsSuspensionReasonP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SuspensionReason.fdsSuspensionReasonP2Gen");
			_fdsSuspensionReasonP2Gen.Controller = this;
			_fdsSuspensionReasonP2Gen.Id = "fdsSuspensionReasonP2Gen";
			_fdsSuspensionReasonP2Gen.ParentElement = _frmMainForm;
			_fdsSuspensionReasonP2Gen.HelpText = FdsSuspensionReasonP2GenHelpResource;
			_fdsSuspensionReasonP2Gen.Title = FdsSuspensionReasonP2GenTitleResource;
			_fdsSuspensionReasonP2Gen.Legend = FdsSuspensionReasonP2GenLegendResource;
			// SentenceCode is the key for the fieldset's help sentence, apart from the literal
			// HelpText set above.
			_fdsSuspensionReasonP2Gen.SentenceCode = "BusinessLine.Tendering.SuspensionReason.fdsSuspensionReasonP2Gen.ScreenElementHelpText";
			
			_fdsSuspensionReasonP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSuspensionReasonP2GenSuspensionReasonElement();
			_fdsSuspensionReasonP2Gen.ChildElements.Add(_fdsSuspensionReasonP2GenTblSuspensionReason);
		}
	}
	
	/// <summary>
	/// Builds the table and both rows in order: row 1 (the text area) is added before row 2 (the
	/// buttons), and that order is the order the rows sit in ChildElements.
	/// </summary>
	public virtual void InitializeSuspensionReasonP2GenSuspensionReasonElement()
	{
		if (_fdsSuspensionReasonP2GenTblSuspensionReason == null)
		{
			_fdsSuspensionReasonP2GenTblSuspensionReason = new MVCViewTable();
			_fdsSuspensionReasonP2GenTblSuspensionReason.Controller = this;
			_fdsSuspensionReasonP2GenTblSuspensionReason.Id = "fdsSuspensionReasonP2Gen_tblSuspensionReason";
			_fdsSuspensionReasonP2GenTblSuspensionReason.ParentElement = _fdsSuspensionReasonP2Gen;
			
			_fdsSuspensionReasonP2GenTblSuspensionReason.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSuspensionReasonP2GenSuspensionReasonRow1Element();
			_fdsSuspensionReasonP2GenTblSuspensionReason.ChildElements.Add(_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1);
			InitializeSuspensionReasonP2GenSuspensionReasonRow2Element();
			_fdsSuspensionReasonP2GenTblSuspensionReason.ChildElements.Add(_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2);
		}
	}
	
	/// <summary>
	/// Rows keep their cells in a Cells collection instead of ChildElements; the cell is built and
	/// then added, so Cells holds one entry.
	/// </summary>
	public virtual void InitializeSuspensionReasonP2GenSuspensionReasonRow1Element()
	{
		if (_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1 == null)
		{
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1 = new MVCViewTableRow();
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1.Controller = this;
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1.Id = "fdsSuspensionReasonP2Gen_tblSuspensionReason_trRow1";
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1.ParentElement = _fdsSuspensionReasonP2GenTblSuspensionReason;
			
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1.Cells = new MVCViewTableCellCollection();
			InitializeSuspensionReasonP2GenSuspensionReasonRow1Cell1Element();
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1.Cells.Add(_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1);
		}
	}
	
	/// <summary>
	/// Builds the first cell and puts the text area inside it; the cell field is set before the
	/// text area is built because the text area reads it as its parent.
	/// </summary>
	public virtual void InitializeSuspensionReasonP2GenSuspensionReasonRow1Cell1Element()
	{
		if (_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1 == null)
		{
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1 = new MVCViewTableCell();
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1.Controller = this;
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1.Id = "fdsSuspensionReasonP2Gen_tblSuspensionReason_trRow1_tdCell1";
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1.ParentElement = _fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1;
			
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeTxtSuspensionReasonGenElement();
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1.ChildElements.Add(_txaTxtSuspensionReasonGen);
		}
	}
	
	/// <summary>
	/// Binds the text area to Model.SuspensionReason and uses empty help and title text. Model must
	/// be set before this runs, since Model is read directly here.
	/// </summary>
	public virtual void InitializeTxtSuspensionReasonGenElement()
	{
		if (_txaTxtSuspensionReasonGen == null)
		{
			var TxaTxtSuspensionReasonGenHelpResource = new StringValueWrapper("");
			var TxaTxtSuspensionReasonGenTitleResource = new StringValueWrapper("");
			_txaTxtSuspensionReasonGen = new MVCViewTextArea("BusinessLine.Tendering.SuspensionReason.txaTxtSuspensionReasonGen");
			_txaTxtSuspensionReasonGen.Controller = this;
			_txaTxtSuspensionReasonGen.Id = "txaTxtSuspensionReasonGen";
			_txaTxtSuspensionReasonGen.Name = "txaTxtSuspensionReasonGen";
			// ValueNode is a lambda, so it reads Model.SuspensionReason each time it is called,
			// not once now; Value on the next lines is taken once, at build time.
			_txaTxtSuspensionReasonGen.ValueNode = () => Model.SuspensionReason;
			_txaTxtSuspensionReasonGen.ParentElement = _fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1;
			_txaTxtSuspensionReasonGen.HelpText = TxaTxtSuspensionReasonGenHelpResource;
			_txaTxtSuspensionReasonGen.Title = TxaTxtSuspensionReasonGenTitleResource;
			// The cast works on a null reference too, so a null SuspensionReason gives a null
			// Value here, and the guard below then skips the NodeId step.
			_txaTxtSuspensionReasonGen.Value = (IValueWrapper<string>)Model.SuspensionReason;
			// The node gets an identifier only when it exists and is enabled; for a disabled or
			// missing node NodeId is not touched, so any NodeId it already had stays.
			if (!ReferenceEquals(Model.SuspensionReason, null) && Model.SuspensionReason.IsEnabled)
			{
				var TxaTxtSuspensionReasonGenNodeId = new MVCViewElementNodeIdentifier(Model.SuspensionReason);
				TxaTxtSuspensionReasonGenNodeId.Name = "txaTxtSuspensionReasonGen";
				Model.SuspensionReason.NodeId = TxaTxtSuspensionReasonGenNodeId;
			}
		}
	}
	
	/// <summary>
	/// Same pattern as row 1: the row is built, then its single cell, which is then added to Cells.
	/// </summary>
	public virtual void InitializeSuspensionReasonP2GenSuspensionReasonRow2Element()
	{
		if (_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2 == null)
		{
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2 = new MVCViewTableRow();
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2.Controller = this;
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2.Id = "fdsSuspensionReasonP2Gen_tblSuspensionReason_trRow2";
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2.ParentElement = _fdsSuspensionReasonP2GenTblSuspensionReason;
			
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2.Cells = new MVCViewTableCellCollection();
			InitializeSuspensionReasonP2GenSuspensionReasonRow2Cell2Element();
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2.Cells.Add(_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2);
		}
	}
	
	/// <summary>
	/// Cancel is built and added before Confirm, so Cancel comes first in the cell's ChildElements.
	/// </summary>
	public virtual void InitializeSuspensionReasonP2GenSuspensionReasonRow2Cell2Element()
	{
		if (_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2 == null)
		{
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2 = new MVCViewTableCell();
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2.Controller = this;
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2.Id = "fdsSuspensionReasonP2Gen_tblSuspensionReason_trRow2_tdCell2";
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2.ParentElement = _fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2;
			
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeCancel2GenElement();
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2.ChildElements.Add(_btnCancel2Gen);
			InitializeConfirm1GenElement();
			_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2.ChildElements.Add(_btnConfirm1Gen);
		}
	}
	
	/// <summary>
	/// Builds the Cancel button with the same help, title and text. Its click trigger calls the
	/// Cancel action by GET without Ajax, blocking the form while the request runs, which fits the
	/// [AcceptVerbs(HttpVerbs.Get)] on Cancel below.
	/// </summary>
	public virtual void InitializeCancel2GenElement()
	{
		if (_btnCancel2Gen == null)
		{
			var Btncancel2GenHelpResource = new StringValueWrapper("Cancel");
			var Btncancel2GenTitleResource = new StringValueWrapper("Cancel");
			var Btncancel2GenTextResource = new StringValueWrapper("Cancel");
			_btnCancel2Gen = new MVCViewButton("BusinessLine.Tendering.SuspensionReason.btnCancel2Gen");
			_btnCancel2Gen.Controller = this;
			_btnCancel2Gen.Id = "btnCancel2Gen";
			_btnCancel2Gen.ParentElement = _fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2;
			_btnCancel2Gen.HelpText = Btncancel2GenHelpResource;
			_btnCancel2Gen.Title = Btncancel2GenTitleResource;
			_btnCancel2Gen.Text = Btncancel2GenTextResource;
			// The trigger uses the AREA_NAME and CONTROLLER_NAME constants, so an override of the
			// AreaName or ControllerName property does not change where Cancel goes.
			_btnCancel2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "Cancel",
				UseAjax = false,
				BlockForm = true,
				Method = HttpVerbs.Get
			});
			// Passes the button and its service-action key to the base class, which handles that
			// key for the button.
			GetServiceActionConfiguration(new string[]{"SuspensionReasonSupport.Cancel"}, _btnCancel2Gen);
		}
	}
	
	/// <summary>
	/// Builds the Confirm button. Its click is a postback to the Confirm action with
	/// BypassFormSubmit false, so the form, including the text area, is submitted and reaches
	/// Confirm as its FormCollection.
	/// </summary>
	public virtual void InitializeConfirm1GenElement()
	{
		if (_btnConfirm1Gen == null)
		{
			var Btnconfirm1GenHelpResource = new StringValueWrapper("Confirm");
			var Btnconfirm1GenTitleResource = new StringValueWrapper("Confirm");
			var Btnconfirm1GenTextResource = new StringValueWrapper("Confirm");
			_btnConfirm1Gen = new MVCViewButton("BusinessLine.Tendering.SuspensionReason.btnConfirm1Gen");
			_btnConfirm1Gen.Controller = this;
			_btnConfirm1Gen.Id = "btnConfirm1Gen";
			_btnConfirm1Gen.ParentElement = _fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2;
			_btnConfirm1Gen.HelpText = Btnconfirm1GenHelpResource;
			_btnConfirm1Gen.Title = Btnconfirm1GenTitleResource;
			_btnConfirm1Gen.Text = Btnconfirm1GenTextResource;
			// Unlike Cancel, this trigger reads the AreaName and ControllerName properties, so a
			// subclass that overrides them sends Confirm to its own target.
			_btnConfirm1Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = AreaName,
				ControllerName = ControllerName,
				BypassFormSubmit = false,
				ActionName = "Confirm",
				UseAjax = false,
				BlockForm = true,
			});
			// Same service-action hookup as Cancel, under the key
			// "SuspensionReasonSupport.Confirm".
			GetServiceActionConfiguration(new string[]{"SuspensionReasonSupport.Confirm"}, _btnConfirm1Gen);
		}
	}

	/// <summary>
	/// Base elements are built first, then this screen's tree, and OnAfterInitializeElements runs
	/// last so that it can read or change the finished tree. Calling this again reuses elements
	/// whose fields are still set.
	/// </summary>
	public override void InitializeElements()
	{
		base.InitializeElements();
		InitializeMainFormElement();

		OnAfterInitializeElements();
	}

	/// <summary>
	/// Nulls every element field so that the next InitializeElements builds a fresh tree; without
	/// this, the null checks keep the old elements, including Values taken from an earlier model.
	/// </summary>
	protected virtual void CleanElements()
	{
		_frmMainForm = null;
		_fdsSuspensionReasonP2Gen = null;
		_fdsSuspensionReasonP2GenTblSuspensionReason = null;
		_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1 = null;
		_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow1TdCell1 = null;
		_txaTxtSuspensionReasonGen = null;
		_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2 = null;
		_fdsSuspensionReasonP2GenTblSuspensionReasonTrRow2TdCell2 = null;
		_btnCancel2Gen = null;
		_btnConfirm1Gen = null;
	}

	/// <summary>
	/// Fills model values only where HasValue is false, so anything already set, for example from
	/// posted data, is kept. Some defaults depend on InitAction: DataSheetQuestionsAvailabilityMode
	/// becomes Complex for Amendment and Always for View or CreateNew, and it stays unset for any
	/// other InitAction.
	/// </summary>
	protected override void SetModelDefaultValues()
	{
		if (!Model.IsOpened.HasValue)
		{
			Model.IsOpened.Value = false;
		}
		if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
		{
			if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
			{
				Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Complex;
			}
		}
		else if (Model.InitAction == ProcedureEditInitActionEnum.View)
		{
			if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
			{
				Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Always;
			}
		}
		else if (Model.InitAction == ProcedureEditInitActionEnum.CreateNew)
		{
			if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
			{
				Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Always;
			}
		}
		if (!Model.OnLotImport.HasValue)
		{
			Model.OnLotImport.Value = false;
		}
		if (!Model.UseDataSheetSummary.HasValue)
		{
			Model.UseDataSheetSummary.Value = true;
		}
		if (!Model.OnPostItEdition.HasValue)
		{
			Model.OnPostItEdition.Value = false;
		}
		if (!Model.BiddersGridListEndIndex.HasValue)
		{
			// int.Parse throws if the DefaultGridPageSize app setting is missing or is not an
			// integer. For a setting of "25" the end index becomes 25, while the start index below
			// becomes 1 and the page number 0.
			Model.BiddersGridListEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		}
		if (!Model.IsEditActionAvailable.HasValue)
		{
			Model.IsEditActionAvailable.Value = true;
		}
		if (!Model.ValidateProcedureTeam.HasValue)
		{
			Model.ValidateProcedureTeam.Value = false;
		}
		if (!Model.LotsEnabled.HasValue)
		{
			Model.LotsEnabled.Value = true;
		}
		if (!Model.IsRegisterToReplyAvailable.HasValue)
		{
			Model.IsRegisterToReplyAvailable.Value = false;
		}
		if (!Model.DataSheetIsInStepManager.HasValue)
		{
			Model.DataSheetIsInStepManager.Value = true;
		}
		if (!Model.HasAccessToManageTeam.HasValue)
		{
			Model.HasAccessToManageTeam.Value = false;
		}
		// FlatTreeSort defaults to true for Amendment, View and CreateNew and to false for every
		// other InitAction, because the final else covers the remaining values.
		if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
		{
			if (!Model.FlatTreeSort.HasValue)
			{
				Model.FlatTreeSort.Value = true;
			}
		}
		else if (Model.InitAction == ProcedureEditInitActionEnum.View)
		{
			if (!Model.FlatTreeSort.HasValue)
			{
				Model.FlatTreeSort.Value = true;
			}
		}
		else if (Model.InitAction == ProcedureEditInitActionEnum.CreateNew)
		{
			if (!Model.FlatTreeSort.HasValue)
			{
				Model.FlatTreeSort.Value = true;
			}
		}
		else
		{
			if (!Model.FlatTreeSort.HasValue)
			{
				Model.FlatTreeSort.Value = false;
			}
		}
		if (!Model.AssociateAquisitionsWithProcedure.HasValue)
		{
			Model.AssociateAquisitionsWithProcedure.Value = true;
		}
		if (!Model.HasPriceListQuestions.HasValue)
		{
			Model.HasPriceListQuestions.Value = true;
		}
		if (!Model.IsViewAsSupplierActionAvailable.HasValue)
		{
			Model.IsViewAsSupplierActionAvailable.Value = true;
		}
		if (!Model.IsPrintPdfActionAvailable.HasValue)
		{
			Model.IsPrintPdfActionAvailable.Value = true;
		}
		// The card name default is the string "RequestViewBusinessCard", which matches the name of
		// the CardTypeDataContract value used as the default for SupplierBusinessCardType below.
		if (!Model.CustomSupplierBusinessCardName.HasValue)
		{
			Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
		}
		if (!Model.IsCopyRequestActionAvailable.HasValue)
		{
			Model.IsCopyRequestActionAvailable.Value = false;
		}
		if (!Model.BiddersGridListPageNumber.HasValue)
		{
			Model.BiddersGridListPageNumber.Value = 0;
		}
		if (!Model.SupplierBusinessCardLocation.HasValue)
		{
			Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Left;
		}
		if (!Model.SummaryMode.HasValue)
		{
			Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.Sections;
		}
		if (!Model.IsPublicityAmendment.HasValue)
		{
			Model.IsPublicityAmendment.Value = false;
		}
		if (!Model.SupplierBusinessCardType.HasValue)
		{
			Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.RequestViewBusinessCard;
		}
		if (!Model.ItemBoxVisible.HasValue)
		{
			Model.ItemBoxVisible.Value = false;
		}
		if (!Model.BiddersGridListStartIndex.HasValue)
		{
			Model.BiddersGridListStartIndex.Value = 1;
		}
		// Reaches into the dossier node's Value. If CurrentDossier is not a node of this type the
		// cast yields null, and if its Value is null the member access throws, so this line needs
		// the dossier set, as InitializeModelAttributes does.
		if (!(Model.CurrentDossier as ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, INode>).Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
		{
			(Model.CurrentDossier as ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, INode>).Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
		}
		if (!Model.IsOnPrintMode.HasValue)
		{
			Model.IsOnPrintMode.Value = false;
		}
		if (!Model.TaskOwnersValidation.HasValue)
		{
			Model.TaskOwnersValidation.Value = false;
		}
		if (!Model.NoAcquisitionsProceedProcedureCreation.HasValue)
		{
			Model.NoAcquisitionsProceedProcedureCreation.Value = true;
		}
		if (!Model.IsCreateAmendmentActionAvailable.HasValue)
		{
			Model.IsCreateAmendmentActionAvailable.Value = false;
		}
		if (!Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
		{
			Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
		}
		if (!Model.DataSheetSummaryDisplayed.HasValue)
		{
			Model.DataSheetSummaryDisplayed.Value = true;
		}
		if (!Model.IsExportableToExcel.HasValue)
		{
			Model.IsExportableToExcel.Value = false;
		}
		if (!Model.UseDataSheetManagerItemBox.HasValue)
		{
			Model.UseDataSheetManagerItemBox.Value = true;
		}
		if (!Model.SuggestDatesAvailable.HasValue)
		{
			Model.SuggestDatesAvailable.Value = false;
		}
		if (!Model.BasePriceHigherThanAquisitionsValue.HasValue)
		{
			Model.BasePriceHigherThanAquisitionsValue.Value = false;
		}
		if (!Model.IsTeamEditable.HasValue)
		{
			Model.IsTeamEditable.Value = false;
		}
		if (!Model.IsExportAllActionAvailable.HasValue)
		{
			Model.IsExportAllActionAvailable.Value = true;
		}
	}

	/// <summary>
	/// Gives each nested node of the model a new, empty value object, replacing whatever the node
	/// held. List-like nodes also get InitializeChildNodes, except FoundBusinessOperations,
	/// FoundDossiers, FoundBuyerCatalogs and FoundFrameworkAgreements, which are only given new
	/// NodeBase instances. Each line uses an as cast to the node's concrete ValueNodeBase type, so
	/// a node of another type would make the line throw on the null result.
	/// </summary>
	protected override void InitializeModelAttributes()
	{
		(Model.CurrentDossier as ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, INode>).Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
		(Model.FoundBusinessOperations as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
		(Model.FoundDossiers as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
		(Model.FoundLocations as ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>, NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
		(Model.FoundLocations as ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>, NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>>).Value.InitializeChildNodes();
		(Model.OperationSearchCriteria as ValueNodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel, INode>).Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
		(Model.DossierSearchCriteria as ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel, INode>).Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
		(Model.DocumentsList as ValueNodeBase<NodeBase<DocumentModelValueNode>, NodeBase<DocumentModelValueNode>>).Value = new NodeBase<DocumentModelValueNode>();
		(Model.DocumentsList as ValueNodeBase<NodeBase<DocumentModelValueNode>, NodeBase<DocumentModelValueNode>>).Value.InitializeChildNodes();
		(Model.DisplayLanguageRefData as ValueNodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel, INode>).Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
		(Model.SelectedLanguageRefData as ValueNodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel, INode>).Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
		(Model.LanguageOptionsSelected as ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>>).Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
		(Model.LanguageOptionsSelected as ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>>).Value.InitializeChildNodes();
		(Model.AdditionalLocationsList as ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>, NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
		(Model.AdditionalLocationsList as ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>, NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>>).Value.InitializeChildNodes();
		(Model.PhasesInEdition as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
		(Model.PhasesInEdition as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>>).Value.InitializeChildNodes();
		(Model.FoundBuyerCatalogs as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
		(Model.DeliveryConditions as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
		(Model.DeliveryConditions as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>>).Value.InitializeChildNodes();
		(Model.StandardDeliveryOptions as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
		(Model.StandardDeliveryOptions as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>>).Value.InitializeChildNodes();
		(Model.IncotermsDeliveryOptions as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
		(Model.IncotermsDeliveryOptions as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>>).Value.InitializeChildNodes();
		(Model.PaymentMethods as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
		(Model.PaymentMethods as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>>).Value.InitializeChildNodes();
		(Model.PaymentTerms as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
		(Model.PaymentTerms as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>>).Value.InitializeChildNodes();
		(Model.CurrentLots as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
		(Model.CurrentLots as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>).Value.InitializeChildNodes();
		(Model.EditingLot as ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModel, INode>).Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
		(Model.CurrentRequestData as ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel, INode>).Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
		(Model.QuestionsList as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
		(Model.QuestionsList as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>>).Value.InitializeChildNodes();
		(Model.RequestAttestationDocs as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
		(Model.RequestAttestationDocs as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>>).Value.InitializeChildNodes();
		(Model.CompaniesSearchResults as ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
		(Model.CompaniesSearchResults as ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>>).Value.InitializeChildNodes();
		(Model.FoundFrameworkAgreements as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
		(Model.FinancialSettingsDoc as ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, INode>).Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
		(Model.CountryRootCode as ValueNodeBase<string, INode>).Value = (string)new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		(Model.CurrentEAuctionRequest as ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>).Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
		(Model.CurrentUser as ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModel, INode>).Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
		(Model.CurrentEAuctionCurrency as ValueNodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel, INode>).Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
		(Model.WarrantyDocuments as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
		(Model.WarrantyDocuments as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>>).Value.InitializeChildNodes();
		(Model.AmendmentWarrantyDocuments as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>>).Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
		(Model.AmendmentWarrantyDocuments as ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>>).Value.InitializeChildNodes();
	}

	/// <summary>
	/// POST-style action reached by the Confirm button. The attribute applies its authorization
	/// before the method body runs.
	/// </summary>
	[SuspensionReasonSupportConfirmAuthorization]
	public ActionResult Confirm(FormCollection frmData)
	{
		// When model storage is off and no model exists yet, a new model is built here so that the
		// posted values have somewhere to go. Edit and Cancel return CloseModal in that case
		// instead.
		if (!ModelStorageEnabled && Model == null)
		{
			InitializeModel();
		}

		// Writes the posted form values into the model's nodes before any check runs, so the hooks
		// and ConfirmInternal see the submitted suspension reason.
		UpdateValueNodes(frmData);
		MainFormUpdateReferenceDataVersionNorm();
		ActionResult actionResult = new EmptyResult();
		// The credit check uses the short key "SuspensionReasonSupport.Confirm"; the credit
		// recorded on success uses ScreenCode plus that key, which is
		// "BusinessLine.Tendering.SuspensionReason.SuspensionReasonSupport.Confirm".
		if (HasCreditsToPerformAction("SuspensionReasonSupport.Confirm"))
		{
			if (ExecuteBeforeActionMetaAction("Confirm"))
			{
				actionResult = ConfirmInternal(frmData: frmData);
				ExecuteAfterActionMetaAction("Confirm");
				// The credit is recorded only when IsActionSuccesful reports success after the
				// after-action hook, so a failed action is not charged.
				if (IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SuspensionReasonSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Confirm");
				// For an Ajax request the result stays an EmptyResult and only the message is
				// added; a normal request rebuilds the elements and shows the view again.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, Model);
			}
		}
		return actionResult;
	}

	/// <summary>
	/// Default Confirm step that only redisplays the view. A subclass overrides this to act on the
	/// suspension reason; frmData is the same collection that was already applied to the model.
	/// </summary>
	protected virtual ActionResult ConfirmInternal(FormCollection frmData)
	{
		InitializeElements();
		return View(ViewName, Model);
	}

	/// <summary>
	/// Empty here; as a public virtual method a subclass can override it to copy form data into the
	/// model.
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
	/// GET action with the same gate as Confirm. A missing model closes the dialog at once, before
	/// any credit check, since there is nothing to edit.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult Edit()
	{
		if (Model == null)
		{
			return CloseModal();
		}
		ActionResult actionResult = new EmptyResult();
		// Credit check key "SuspensionReasonSupport.Edit"; on success the recorded key is the
		// ScreenCode followed by ".SuspensionReasonSupport.Edit".
		if (HasCreditsToPerformAction("SuspensionReasonSupport.Edit"))
		{
			if (ExecuteBeforeActionMetaAction("Edit"))
			{
				actionResult = EditInternal();
				ExecuteAfterActionMetaAction("Edit");
				if (IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SuspensionReasonSupport.Edit", CONTROLLER_NAME, "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Edit");
				// As in Confirm, an Ajax request that fails the hook gets an EmptyResult and no
				// view.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, Model);
			}
		}
		return actionResult;
	}

	/// <summary>
	/// Unlike ConfirmInternal, this also calls InitializeViewActions after the elements are built
	/// and before the view is returned.
	/// </summary>
	protected virtual ActionResult EditInternal()
	{
		InitializeElements();
		InitializeViewActions();
		return View(ViewName, Model);
	}

	/// <summary>
	/// GET action reached by the Cancel button's trigger; a missing model closes the dialog at
	/// once.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult Cancel()
	{
		if (Model == null)
		{
			return CloseModal();
		}
		ActionResult actionResult = new EmptyResult();
		// Same credit gate as the other actions, under "SuspensionReasonSupport.Cancel"; the key
		// recorded on success has ScreenCode in front.
		if (HasCreditsToPerformAction("SuspensionReasonSupport.Cancel"))
		{
			if (ExecuteBeforeActionMetaAction("Cancel"))
			{
				actionResult = CancelInternal();
				ExecuteAfterActionMetaAction("Cancel");
				if (IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SuspensionReasonSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Cancel");
				// For a non-Ajax request the form is shown again with the message instead of being
				// closed.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, Model);
			}
		}
		return actionResult;
	}

	/// <summary>
	/// By default cancelling redisplays the view with view actions, just as EditInternal does;
	/// nothing in this method closes the dialog, so a subclass that needs that overrides it.
	/// </summary>
	protected virtual ActionResult CancelInternal()
	{
		InitializeElements();
		InitializeViewActions();
		return View(ViewName, Model);
	}

	/// <summary>
	/// Marks this controller as a support controller for the shared base class.
	/// </summary>
	public override bool IsSupportController
	{
		get { return true; }
	}
	
	/// <summary>
	/// Resolves one path: "Model_SuspensionReason" returns the SuspensionReason node. Any other
	/// path, or a null node, gives null, since a null result fails the is INode test. The
	/// searchInsideIncludes flag is not read here.
	/// </summary>
	public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
	{
		object result = null;
		switch (modelAttributePath)
		{
			case "Model_SuspensionReason":
				result = Model.SuspensionReason;
				break;
		}
		if (result is INode)
		{
			return result as INode;
		}
		return null;	
	}
    }
}
