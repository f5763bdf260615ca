/*
 * Handles the two events of the DefineReasonSupport modal used when the current-year annual
 * purchasing plan has no acquisitions for the procedure. Selecting an option only renders a
 * warning fragment. On confirm, if the user does not want to proceed, the modal closes and the
 * opener is told that no procedure is created. Proceeding requires a reason. The reason is saved
 * through the tendering service with the NoPlannedAcquisitionsForCurrentYear type and appended to
 * the model's history, and then the opener continues procedure creation. Any other outcome returns
 * an EmptyResult.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;

using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Tracing;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.ViewModels;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Community.Models;
using Fenlalio.CommonLibrary.Common.Helpers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.App;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{    
    /// <summary>
	/// Controller for ThereAreNOTAcquisitionsForPAACurrentYearSupport process definition xpdl file.<br />
    /// </summary>
    public class ThereAreNOTAcquisitionsForPAACurrentYearSupportController : ThereAreNOTAcquisitionsForPAACurrentYearSupportControllerGenerated
    {    
        #region Generated Event handling Methods

        #region Event handling methods for DefineReasonSupport events
        /// <summary>
        /// Event: SelectOptionProceedProcedureCreation
		/// <br />
        /// Use this method to handle the event SelectOptionProceedProcedureCreation.<br />
        /// <br />
        /// If the process engine detects a form where this event was executed, this method will be used.
        /// </summary>
        protected override ActionResult SelectOptionProceedProcedureCreationInternal(FormCollection frmData)
        {
            // Initializes the warning element before rendering it; the markup is written only
            // through the writer, and the EmptyResult adds nothing further.
            InitializeWarning3DivElement();
             // The using block disposes the writer right after the warning div is written.
             using(HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divWarning3Div.Render(writer);
            }	                

            

			return new EmptyResult();
                                                                        
        }
        /// <summary>
        /// Event: ConfirmThereAreNOTAcquisitionsForPAACurrentYear
		/// <br />
        /// Use this method to handle the event ConfirmThereAreNOTAcquisitionsForPAACurrentYear.<br />
        /// <br />
        /// If the process engine detects a form where this event was executed, this method will be used.
        /// </summary>
        protected override ActionResult ConfirmThereAreNOTAcquisitionsForPAACurrentYearInternal(FormCollection frmData)
        {
            // The test is negated: a false proceed flag closes the modal at once, with no reason
            // required and nothing saved.
            if(!Model.NoAcquisitionsProceedProcedureCreation.Value.Value)
            {
                // The opener's ProcedureEdit then runs AfterConfirmNoProcedureCreation.
                return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "AfterConfirmNoProcedureCreation");                    
            }
            else
            {
                // Proceeding needs a reason; when it is null or empty a warning is shown and
                // control falls through to EmptyResult, so the opener is not called.
                if (string.IsNullOrEmpty((string)Model.NoAcquisitionsProceedProcedureCreationReason))
                {                    
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BusinessLineSentences.TenderingMessages.PlannedAcquisitionProvideReason.Value);
                }
                else
                {                    
                    //Save the reason for the acauisitions, and not relate procedure to acquisitions                    
                    SaveAssociatedBuyerDossierPAAResponseMessage resp = null;
                    // The using block disposes the client on every exit, including the early
                    // return after a successful save.
                    using (TenderingServiceClient svc = new TenderingServiceClient())
                    {
                        SaveAssociatedBuyerDossierPAARequestMessage sdmsgReq = new SaveAssociatedBuyerDossierPAARequestMessage(CurrentUserContext);

                        // Unlike the associate-acquisitions case there is no presence check here,
                        // so the plan and dossier, with their ids, must already be loaded in the
                        // model.
                        sdmsgReq.CurrentAnnualPurchasingPlanId = Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value.Value;
                        sdmsgReq.CurrentBuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;

                        // The date is UTC and the user is the current context's user name.
                        sdmsgReq.Date = DateTime.UtcNow;
                        sdmsgReq.User = CurrentUserContext.UserName;
                        sdmsgReq.ReasonDescription = (string)Model.NoAcquisitionsProceedProcedureCreationReason;
                        // This reason type records that the plan has no acquisitions, which keeps
                        // these entries apart from the other reason type sent through the same
                        // call.
                        sdmsgReq.ReasonType = ReasonTypeEnumDataContract.NoPlannedAcquisitionsForCurrentYear;

                        resp = svc.SaveAssociatedBuyerDossierPAA(sdmsgReq);

                        // When Success is false, the history is left unchanged and no message is
                        // added; the method returns EmptyResult.
                        if (resp.Success)
                        {
                            // The history container is created on first use so that the new entry
                            // has a parent node.
                            if (Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.Value == null)
                            {
                                Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.Value = new NodeBase<AssociatedBuyerDossierPAAReasonModelValueNode>();
                            }

                            //Build model to add to history
                            AssociatedBuyerDossierPAAReasonModel abdm = new AssociatedBuyerDossierPAAReasonModel();
                            // Values come from the saved record in the response, not from the
                            // request, so the history mirrors the stored data.
                            abdm.Date.Value = resp.SavedAssociatedBuyerDossierPAAReason.Date;
                            abdm.Description.Value = resp.SavedAssociatedBuyerDossierPAAReason.Description;
                            abdm.ReasonType.Value = resp.SavedAssociatedBuyerDossierPAAReason.ReasonType;
                            abdm.User.Value = resp.SavedAssociatedBuyerDossierPAAReason.User;
                            
                            AssociatedBuyerDossierPAAReasonModelValueNode abdmvn = new AssociatedBuyerDossierPAAReasonModelValueNode(abdm);

                            // Each successful confirmation appends one entry, keeping the earlier
                            // ones.
                            Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.Value.AddChildNode(abdmvn);

                            // Closing the modal here makes the opener run
                            // AfterConfirmWithProceedToProcedureCreation.
                            return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "AfterConfirmWithProceedToProcedureCreation");                                
                        }
                    }                                                   
                }
            }
            
            
            

            // Reached when the reason is missing or the save fails.
            return new EmptyResult();
                                                                        
        }
        #endregion


        #endregion
    }
}
