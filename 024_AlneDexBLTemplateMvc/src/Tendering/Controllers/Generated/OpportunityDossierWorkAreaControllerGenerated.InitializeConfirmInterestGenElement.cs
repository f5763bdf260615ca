/*
 * Builds, on first request, the elements of part of the opportunity dossier header: two action
 * buttons placed in row 1 cell 1, cell 2 with a change button, and cell 3 with a contract-notices
 * table. Each Initialize method returns at once if its backing field is already set; otherwise it
 * builds the element, links it to this controller and to its parent field, stores it in the field
 * and registers it by name with AddViewElementInstance. Cell methods call their child's Initialize
 * method and add the child to ChildElements. Buttons get click triggers, and their visibility or
 * enablement is computed from Model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.MvcLib;
    using Fenlalio.CommonLibrary.Common.Enums;
    
    
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel> {
        
        /// <summary>
        /// This method initializes the ConfirmInterestGen element
        /// </summary>
        public virtual void InitializeConfirmInterestGenElement() {
            // The null check means only the first call builds the button, and any later call
            // returns without changing it.
            if ((_btnConfirmInterestGen == null)) {
                // A single wrapper instance serves as HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper helpText = new StringValueWrapper("Confirm Interest");
                OpportunityDossierWorkAreaControllerGenerated local = this;
                MVCViewButton localBtnConfirmInterestGen = new MVCViewButton(((string)(("BusinessLine.Tendering.OpportunityDossierWorkArea.btnConfirmInterestGen"))));
                localBtnConfirmInterestGen.Controller = ((MVCControllerBase)(this));
                localBtnConfirmInterestGen.Id = "btnConfirmInterestGen";
                localBtnConfirmInterestGen.CssClass = "btn btn-sm btn-secondary";
                // The second variable refers to the same button. The visibility delegate is
                // re-evaluated from Model each time IsVisible is read. The button shows only when
                // CanConfirmInterest is true, the dossier's InterestState is null or Pending, and
                // Source is not Internal, and then the result is HasAccessToContractNotice. For
                // example, with CanConfirmInterest true, InterestState Pending, an external source
                // and HasAccessToContractNotice false, the result is false and the button is
                // hidden.
                MVCViewButton localBtnConfirmInterestGen2 = localBtnConfirmInterestGen;
                // add isVisible filter
                localBtnConfirmInterestGen2.IsVisible = new DelegateValueWrapper<bool?>(()=> (((( this.Model.CanConfirmInterest.Value  == true ) && (( this.Model.CurrentDossier.Value.InterestState == null ) || ( this.Model.CurrentDossier.Value.InterestState.Value  == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Pending ))) && !( this.Model.CurrentDossier.Value.Source.Value  == AlneDex.Services.Marketplace.Contracts.Tendering.OpportunitySourceDataContract.Internal )) ? (bool?)this.Model.HasAccessToContractNotice.Value.Value : false));
                // The button hangs under row 1 cell 1, read from its field at this moment, so that
                // cell must already be built or ParentElement is set to null.
                localBtnConfirmInterestGen.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1;
                localBtnConfirmInterestGen.HelpText = helpText;
                localBtnConfirmInterestGen.Title = helpText;
                localBtnConfirmInterestGen.Text = helpText;
                // The field is assigned here, before triggers are attached, so the rest of the
                // method works on the stored instance.
                local._btnConfirmInterestGen = localBtnConfirmInterestGen;
                // This branch runs only when Text is a StringFormatValueWrapper. Its format values
                // are then written out as JSON for the client.
                if ((_btnConfirmInterestGen.Text is StringFormatValueWrapper)) {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper wrapper = (_btnConfirmInterestGen.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty Type. A value without
                    // HasValue contributes an empty string, so the list keeps one entry per value
                    // in the wrapper.
                    foreach (IValueWrapper<string> value in wrapper.Values) {
                        list.Add(new { 
                                    Type = string.Empty, 
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The list goes through JsonHelper.SerializeToHtmlAttribute so it can sit
                    // inside the data-sentencevalues attribute.
                    _btnConfirmInterestGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
                // On Click
                MVCViewElementTriggerCollection triggers = _btnConfirmInterestGen.OnClick;
                // action type trigger call action
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
                // A click sends an AJAX GET to OpenShowRequestInterestPopUp on this controller in
                // AREA_NAME, and BlockForm is set for the duration of the call.
                callActionTrigger.AreaName = AREA_NAME;
                callActionTrigger.ControllerName = "OpportunityDossierWorkArea";
                callActionTrigger.ActionName = "OpenShowRequestInterestPopUp";
                callActionTrigger.UseAjax = true;
                callActionTrigger.BlockForm = true;
                callActionTrigger.Method = HttpVerbs.Get;
                // add trigger
                triggers.Add(callActionTrigger);
                // Auto Add ServiceResolver
                this.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierWorkArea.OpenShowRequestInterestPopUp"}, _btnConfirmInterestGen);
                // Registration is the last step, after the trigger and service configuration are
                // in place, so the instance stored under "ConfirmInterestGen" is fully set up.
                this.AddViewElementInstance("ConfirmInterestGen", _btnConfirmInterestGen);
            }
        }
        
        /// <summary>
        /// This method initializes the RegisterToReply element
        /// </summary>
        public virtual void InitializeRegisterToReplyElement() {
            // Follows the same build-once pattern as the confirm-interest button.
            if ((_btnRegisterToReply == null)) {
                StringValueWrapper helpText = new StringValueWrapper("Register to Reply");
                OpportunityDossierWorkAreaControllerGenerated local = this;
                MVCViewButton localBtnRegisterToReply = new MVCViewButton(((string)(("BusinessLine.Tendering.OpportunityDossierWorkArea.btnRegisterToReply"))));
                localBtnRegisterToReply.Controller = ((MVCControllerBase)(this));
                localBtnRegisterToReply.Id = "btnRegisterToReply";
                localBtnRegisterToReply.CssClass = "btn btn-sm btn-main";
                // The button shows only when HasAccessToContractNotice is true, InterestState is
                // not null and equals Accepted, IsRegisterToReplyAvailable is true, and
                // ConfirmedInterestInReplying is unset or false. The && short-circuits, so
                // InterestState.Value is never read when InterestState is null. For example,
                // Accepted plus available plus ConfirmedInterestInReplying false gives true; once
                // ConfirmedInterestInReplying becomes true, the button hides.
                MVCViewButton localBtnRegisterToReply2 = localBtnRegisterToReply;
                // add isVisible filter
                localBtnRegisterToReply2.IsVisible = new DelegateValueWrapper<bool?>(()=> ((( this.Model.HasAccessToContractNotice.Value.Value  && (!( this.Model.CurrentDossier.Value.InterestState == null ) && ((( this.Model.CurrentDossier.Value.InterestState.Value  == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Accepted ) && (( this.Model.IsRegisterToReplyAvailable.Value  == true ) && (( this.Model.CurrentDossier.Value.ConfirmedInterestInReplying.HasValue == false ) || ( this.Model.CurrentDossier.Value.ConfirmedInterestInReplying.Value.Value  == false ) )))))))) ? ((bool?)(true)) : ((bool?)(false)));
                // This button shares row 1 cell 1 with the confirm-interest button.
                localBtnRegisterToReply.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1;
                localBtnRegisterToReply.HelpText = helpText;
                localBtnRegisterToReply.Title = helpText;
                localBtnRegisterToReply.Text = helpText;
                local._btnRegisterToReply = localBtnRegisterToReply;
                if ((_btnRegisterToReply.Text is StringFormatValueWrapper)) {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper wrapper = (_btnRegisterToReply.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in wrapper.Values) {
                        list.Add(new { 
                                    Type = string.Empty, 
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _btnRegisterToReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
                // On Click
                MVCViewElementTriggerCollection triggers = _btnRegisterToReply.OnClick;
                // action type trigger call action
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
                // A click sends an AJAX GET to the RegisterToReply action, with the form blocked
                // while the call runs.
                callActionTrigger.AreaName = AREA_NAME;
                callActionTrigger.ControllerName = "OpportunityDossierWorkArea";
                callActionTrigger.ActionName = "RegisterToReply";
                callActionTrigger.UseAjax = true;
                callActionTrigger.BlockForm = true;
                callActionTrigger.Method = HttpVerbs.Get;
                // add trigger
                triggers.Add(callActionTrigger);
                // Auto Add ServiceResolver
                this.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierWorkArea.RegisterToReply"}, _btnRegisterToReply);
                // The button is registered under "RegisterToReply" only after its trigger and
                // service configuration are attached.
                this.AddViewElementInstance("RegisterToReply", _btnRegisterToReply);
            }
        }
        
        /// <summary>
        /// This method initializes the MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell2 element
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell2Element() {
            // Builds row 1 cell 2, whose only child is the change-main-info button.
            if ((_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2 == null)) {
                OpportunityDossierWorkAreaControllerGenerated local = this;
                MVCViewTableCell trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2 = new MVCViewTableCell(null);
                trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2.Controller = ((MVCControllerBase)(this));
                trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader_trRow1_tdCell2";
                // The cell's parent is row 1, read from its field now, so that row field needs to
                // be set first for the link to be non-null.
                trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1;
                // The field is stored before the child is built because
                // InitializeChangeMainInfoGenElement reads this field as the button's
                // ParentElement. Reversing the order would give the button a null parent.
                local._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2 = trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2;
                // Auto Register SubComponents
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the button was built earlier, this call does nothing and the button keeps
                // whatever parent its field held at that time.
                InitializeChangeMainInfoGenElement();
                // The child collection was just created, so after this line the button is its only
                // entry.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2.ChildElements.Add(_btnChangeMainInfoGen);
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// This method initializes the ChangeMainInfoGen element
        /// </summary>
        public virtual void InitializeChangeMainInfoGenElement() {
            // Same build-once pattern; this button opens a modal instead of calling an action.
            if ((_btnChangeMainInfoGen == null)) {
                StringValueWrapper helpText = new StringValueWrapper("Change Main Info");
                OpportunityDossierWorkAreaControllerGenerated local = this;
                MVCViewButton localBtnChangeMainInfoGen = new MVCViewButton(((string)(("BusinessLine.Tendering.OpportunityDossierWorkArea.btnChangeMainInfoGen"))));
                localBtnChangeMainInfoGen.Controller = ((MVCControllerBase)(this));
                localBtnChangeMainInfoGen.Id = "btnChangeMainInfoGen";
                localBtnChangeMainInfoGen.CssClass = "btn btn-sm btn-secondary";
                // IsEnabled is a plain bool worked out once at build time, not a delegate. The
                // button is disabled when the dossier's InterestState is Rejected, and later model
                // changes do not update it.
                localBtnChangeMainInfoGen.IsEnabled = !( this.Model.CurrentDossier.Value.InterestState.Value  == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Rejected );
                // The parent is cell 2, which
                // InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell2Element stores
                // before calling this method.
                localBtnChangeMainInfoGen.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2;
                localBtnChangeMainInfoGen.HelpText = helpText;
                localBtnChangeMainInfoGen.Title = helpText;
                localBtnChangeMainInfoGen.Text = helpText;
                local._btnChangeMainInfoGen = localBtnChangeMainInfoGen;
                if ((_btnChangeMainInfoGen.Text is StringFormatValueWrapper)) {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper wrapper = (_btnChangeMainInfoGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in wrapper.Values) {
                        list.Add(new { 
                                    Type = string.Empty, 
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _btnChangeMainInfoGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
                // On Click
                MVCViewElementTriggerCollection triggers = _btnChangeMainInfoGen.OnClick;
                // action type support
                MVCViewElementOpenNewModalSupportViewTrigger modalDiagTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
                // A click opens the modal "ChangeMainInfoModal" loading ChangeMainInfoSupport's
                // Edit action in AREA_NAME. Escape does not close it while the modal close control
                // does, the title is shown, and scrolling happens inside the iframe rather than on
                // the dialog.
                modalDiagTrigger.ModalDialogId = "ChangeMainInfoModal";
                modalDiagTrigger.ScrollBar = false;
                modalDiagTrigger.EscClose = false;
                modalDiagTrigger.ModalClose = true;
                modalDiagTrigger.ShowTitle = true;
                modalDiagTrigger.IframeScrollBar = true;
                modalDiagTrigger.AreaName = AREA_NAME;
                // Unlike the two call-action buttons, this button requests no service action
                // configuration before it is registered.
                modalDiagTrigger.ControllerName = "ChangeMainInfoSupport";
                modalDiagTrigger.ActionName = "Edit";
                // add trigger
                triggers.Add(modalDiagTrigger);
                // Register button added to tree
                this.AddViewElementInstance("ChangeMainInfoGen", _btnChangeMainInfoGen);
            }
        }
        
        /// <summary>
        /// This method initializes the MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3 element
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3Element() {
            // Builds row 1 cell 3, whose only child is the contract-notices table.
            if ((_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3 == null)) {
                OpportunityDossierWorkAreaControllerGenerated local = this;
                MVCViewTableCell trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3 = new MVCViewTableCell(null);
                trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3.Controller = ((MVCControllerBase)(this));
                trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader_trRow1_tdCell3";
                trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1;
                // The field is set before the table is built, so the table's initializer can use
                // this cell as its parent.
                local._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3 = trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3;
                // Auto Register SubComponents
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the contract-notices table, or does nothing if it already exists, and
                // then adds it as the cell's single child.
                InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3ContractNoticesElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices);
                // The cell is registered last, with its child already in place.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3);
            }
        }
    }
}
