/*
 * Builds, on first use, the view elements for the amendment part of a scheduling change-request
 * form: a yes/no radio group bound to the current amendment's LimitRepliesToSmallCompanies node,
 * the third cell of that table row, and a button bar holding Confirm and Cancel. Each Initialize
 * method checks its backing field, creates the element only while that field is null, links it to
 * a parent element from an earlier step, and registers it under a key with AddViewElementInstance.
 * InitializeElements runs the base setup, then InitializeMainFormElement, then
 * OnAfterInitializeElements. CleanElements resets the listed backing fields to null so the next
 * initialization builds new instances.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Sorting;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        public virtual void InitializeAmendmentMipymeTableRowRadioButtonElement()
        {
			// The null check makes repeated calls harmless, since an existing element is kept as
			// it is.
			if (_rdbgAmendmentMipymeTableRowRadioButton == null)
			{
				var helpText = new StringValueWrapper("");
				_rdbgAmendmentMipymeTableRowRadioButton = new MVCViewRadioButtonGroup ("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.rdbgAmendmentMipymeTableRowRadioButtonFalseText")
				{
					Controller = this,
					Id = @"rdbgAmendmentMipymeTableRowRadioButton",
					Name = @"rdbgAmendmentMipymeTableRowRadioButton",
					ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).LimitRepliesToSmallCompanies,
					ParentElement = _trAmendmentMipymeTableRowTdCell2,
					HelpText = helpText,
					Title = helpText,
				};
				// The label is linked by its field in the same way, so it is null here unless the
				// row's label was built before this call.
				_rdbgAmendmentMipymeTableRowRadioButton.AssociatedLabel = _lblAmendmentMipymeTableRowLabel; 

				// A click sends an AJAX GET to OnLimitRepliesToSmallCompaniesChanged in this
				// controller's area and blocks the form until the response arrives.
				_rdbgAmendmentMipymeTableRowRadioButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = @"OnLimitRepliesToSmallCompaniesChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection() {
						new MVCViewArgument() {
										// The argument value comes from the radio group through a
										// lambda, so the field is looked up when the trigger is
										// used and the result is URI-encoded.
										Name = @"limitRepliesToSmallCompanies",
										Value = new MVCViewFormElementArgumentValue()
										{
											Element = () => _rdbgAmendmentMipymeTableRowRadioButton,
											AddEncodeUri = true,
										},
									},
					},
				});
				// The boolean creator makes the two options from the same model node, with "Yes"
				// and "No" as default texts and the True and False sentence codes for each.
				_rdbgAmendmentMipymeTableRowRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAmendmentMipymeTableRowRadioButton, ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).LimitRepliesToSmallCompanies, 
				new StringValueWrapper("Yes"),
				new StringValueWrapper("No"),
				@"BusinessLine.Tendering.ChangeRequestScheduleForAmendment.rdbgAmendmentMipymeTableRowRadioButtonTrueText", 
				@"BusinessLine.Tendering.ChangeRequestScheduleForAmendment.rdbgAmendmentMipymeTableRowRadioButtonFalseText"); 
				// A node identifier is attached only when an amendment is present, its node is not
				// null and the node is enabled; in any other case NodeId is left unchanged.
				if (Model.CurrentAmendment.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).LimitRepliesToSmallCompanies != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).LimitRepliesToSmallCompanies.IsEnabled)
				{
					// The identifier carries the element's name, the row label's default text and
					// the label's sentence code, so the node is tied to this radio group and its
					// label.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).LimitRepliesToSmallCompanies);
					nodeIdentifier.Name = @"rdbgAmendmentMipymeTableRowRadioButton";
					nodeIdentifier.Label = new StringValueWrapper("Procedure limited to SME\'S?"); 
					nodeIdentifier.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.ChangeRequestScheduleForAmendment.lblAmendmentMipymeTableRowLabel");
					((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).LimitRepliesToSmallCompanies.NodeId = nodeIdentifier;
				}
				// The service action key for the change handler is passed together with the
				// element it belongs to.
				GetServiceActionConfiguration(new[] { @"ChangeRequestScheduleForAmendmentSupport.OnLimitRepliesToSmallCompaniesChanged" }, _rdbgAmendmentMipymeTableRowRadioButton);
				AddViewElementInstance("AmendmentMipymeTableRowRadioButton", _rdbgAmendmentMipymeTableRowRadioButton);
			}
        }
        public virtual void InitializeAmendmentMipymeTableRowCell3Element()
        {
			if (_trAmendmentMipymeTableRowTdCell3 == null)
			{
				// The third cell holds no child elements here; its Validation CSS class is its
				// only setting.
				_trAmendmentMipymeTableRowTdCell3 = new MVCViewTableCell (null)
				{
					Controller = this,
					Id = @"trAmendmentMipymeTableRow_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trAmendmentMipymeTableRow,
				};
				AddViewElementInstance("AmendmentMipymeTableRowCell3", _trAmendmentMipymeTableRowTdCell3);
			}
        }
        public virtual void InitializeMainFormButtonsElement()
        {
			if (_frmMainFormDivButtons == null)
			{
				_frmMainFormDivButtons = new MVCViewDiv (null)
				{
					Controller = this,
					Id = @"frmMainForm_divButtons",
					CssClass = @"FenlalioButtonLine",
					ParentElement = _frmMainForm,
				};
				// The collection is created before the child Initialize calls, and the div field
				// is already assigned, so both buttons get this div as their parent.
				_frmMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				// Confirm is added before Cancel, which sets their order in the collection.
				InitializeConfirmGenElement();
				_frmMainFormDivButtons.ChildElements.Add(_btnConfirmGen);
				InitializeCancel2GenElement();
				_frmMainFormDivButtons.ChildElements.Add(_btnCancel2Gen);
				AddViewElementInstance("MainFormButtons", _frmMainFormDivButtons);
			}
        }
        public virtual void InitializeConfirmGenElement()
        {
			if (_btnConfirmGen == null)
			{
				var helpText = new StringValueWrapper("Confirm");
				_btnConfirmGen = new MVCViewButton ("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.btnConfirmGen")
				{
					Controller = this,
					Id = @"btnConfirmGen",
					ParentElement = _frmMainFormDivButtons,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};
// This branch runs only when the button text is a format wrapper. Each format value becomes a pair
// with an empty key, and a value that is missing becomes an empty string. For example, values "5"
// and a missing one give [{key:"",value:"5"},{key:"",value:""}] in the data-sentencevalues
// attribute.
if (_btnConfirmGen.Text is StringFormatValueWrapper)
{
	List<object> values = new List<object>();
	StringFormatValueWrapper wrap = _btnConfirmGen.Text as StringFormatValueWrapper;
	foreach (IValueWrapper<string> value in wrap.Values)
	{
		values.Add(
			new { 
				key = string.Empty,
				value = value.HasValue ? value.Value : string.Empty
			});
	}
	_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
}
				// BypassFormSubmit is false, so the form is submitted to the Confirm action by
				// AJAX while the form is blocked.
				_btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = @"Confirm",
					UseAjax = true,
					BlockForm = true,
				});
				// The Confirm service action key is linked to the button in the same way as the
				// radio group's change action.
				GetServiceActionConfiguration(new[] { @"ChangeRequestScheduleForAmendmentSupport.Confirm" }, _btnConfirmGen);
				AddViewElementInstance("ConfirmGen", _btnConfirmGen);
			}
        }
        public virtual void InitializeCancel2GenElement()
        {
			if (_btnCancel2Gen == null)
			{
				var helpText = new StringValueWrapper("Cancel");
				_btnCancel2Gen = new MVCViewButton ("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.btnCancel2Gen")
				{
					Controller = this,
					Id = @"btnCancel2Gen",
					ParentElement = _frmMainFormDivButtons,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};
// This uses the same format-value serialization as the Confirm button.
if (_btnCancel2Gen.Text is StringFormatValueWrapper)
{
	List<object> values = new List<object>();
	StringFormatValueWrapper wrap = _btnCancel2Gen.Text as StringFormatValueWrapper;
	foreach (IValueWrapper<string> value in wrap.Values)
	{
		values.Add(
			new { 
				key = string.Empty,
				value = value.HasValue ? value.Value : string.Empty
			});
	}
	_btnCancel2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
}
				// Cancel only calls the client-side CloseModalSupportView method, with no server
				// action and no service action configuration.
				_btnCancel2Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = @"CloseModalSupportView",
				});
				AddViewElementInstance("Cancel2Gen", _btnCancel2Gen);
			}
        }
                    
        public override void InitializeElements()
        {
            // The base setup runs first, and the after-hook runs last so it sees every element
            // that InitializeMainFormElement built.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Every Initialize method builds only when its field is null, so clearing these fields is
        /// what makes a later InitializeElements build fresh elements and not reuse old instances.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _fdsScheduling = null;
            _fdsSchedulingTblSchedulingTable = null;
            _trtimezoneRow = null;
            _tdtzLabelcell = null;
            _lbltzLabel = null;
            _tdUniqueTimeCell2 = null;
            _selListTimeZones = null;
            _trtimezoneRowTdCell3 = null;
            _trtimezoneRowTdCell3ImgAmendmentMessage = null;
            _fdsSchedulingTblBidsMaintenanceTable = null;
            _trBidMaintenanceTermRow = null;
            _trBidMaintenanceTermRowTdCell1 = null;
            _lblBidsMaintenanceTermGen = null;
            _trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue = null;
            _trBidMaintenanceTermRowTdCell2 = null;
            _trBidMaintenanceTermRowTdCell2TblMaintenanceRow = null;
            _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1 = null;
            _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1 = null;
            _nbxBidMaintenanceTermBox = null;
            _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2 = null;
            _lblBidMaintenanceTerm2 = null;
            _selBidMaintenanceTermTypeP2Gen = null;
            _trBidMaintenanceTermRowTdCell3 = null;
            _fdsSchedulingTblRenewableContractTable = null;
            _trRowRenewableContract = null;
            _trRowRenewableContractTdCell1 = null;
            _lblRenewableContractLabel = null;
            _trRowRenewableContractTdCell2 = null;
            _rdbgRenewableContractRadio = null;
            _trRowRenewableContractTdCell3 = null;
            _trDueDateRenewingContract = null;
            _trDueDateRenewingContractTdCell1 = null;
            _lblDueDateRenewingContractLabel = null;
            _trDueDateRenewingContractTdCell2 = null;
            _dtmbDueDateRenewingContractDateBox = null;
            _trDueDateRenewingContractTdCell3 = null;
            _fdsAmendmentMipyme = null;
            _fdsAmendmentMipymeTblAmendmentMipymeTable = null;
            _trAmendmentMipymeTableRow = null;
            _trAmendmentMipymeTableRowTdCell1 = null;
            _lblAmendmentMipymeTableRowLabel = null;
            _trAmendmentMipymeTableRowTdCell2 = null;
            _rdbgAmendmentMipymeTableRowRadioButton = null;
            _trAmendmentMipymeTableRowTdCell3 = null;
            _frmMainFormDivButtons = null;
            _btnConfirmGen = null;
            _btnCancel2Gen = null;
        }
    }
}
