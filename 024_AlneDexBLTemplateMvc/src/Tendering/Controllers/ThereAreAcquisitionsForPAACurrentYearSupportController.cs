/*
 * Handles the two events of the DefineReasonSupport modal used when acquisitions of the
 * current-year annual purchasing plan are to be tied to a procedure. Selecting an option only
 * renders a warning fragment. Confirming either closes the modal at once, when the user chose to
 * associate acquisitions, or requires a written reason. The reason is saved through the tendering
 * service and then appended to the model's reason history before the opener's ProcedureEdit action
 * is called. Every path that does not close the modal ends in an EmptyResult.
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
	/// Controller for ThereAreAcquisitionsForPAACurrentYearSupport process definition xpdl file.<br />
    /// </summary>
    public class ThereAreAcquisitionsForPAACurrentYearSupportController : ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated
    {    
        #region Initialization methods
        /// <summary>
        /// Initializes the DefineReasonSupport generic element.
        /// </summary>
        public override void InitializeDefineReasonSupportP2GenElement()
        {
            // Adds nothing to the base initialization, so the DefineReasonSupport element is set
            // up exactly as the base class does it.
            base.InitializeDefineReasonSupportP2GenElement();
        }
        #endregion

        #region Generated Event handling Methods

        #region Event handling methods for DefineReasonSupport events
        /// <summary>
        /// Event: SelectOptionAssociateAquisitions
		/// <br />
        /// Use this method to handle the event SelectOptionAssociateAquisitions.<br />
        /// <br />
        /// If the process engine detects a form where this event was executed, this method will be used.
        /// </summary>
        protected override ActionResult SelectOptionAssociateAquisitionsInternal(FormCollection frmData)
        {
            // The warning element is initialized before it is rendered, and its markup goes out
            // only through the writer, so the EmptyResult returned afterwards adds no view of its
            // own.
            InitializeWarning3DivElement();
             // The using block disposes the writer as soon as the warning div has been written.
             using(HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divWarning3Div.Render(writer);
            }	                

            

			return new EmptyResult();
                                                                        
        }
        /// <summary>
        /// Event: ConfirmThereAreAcquisitionsForPAACurrentYear
		/// <br />
        /// Use this method to handle the event ConfirmThereAreAcquisitionsForPAACurrentYear.<br />
        /// <br />
        /// If the process engine detects a form where this event was executed, this method will be used.
        /// </summary>
        protected override ActionResult ConfirmThereAreAcquisitionsForPAACurrentYearInternal(FormCollection frmData)
        {
            // When the flag is true, nothing is saved here: the modal closes and the opener runs
            // ProcedureEdit's AfterConfirmWithRelationToProcedure.
            if (Model.AssociateAquisitionsWithProcedure.Value.Value)
            {
                return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "AfterConfirmWithRelationToProcedure");
            }
            else
            {
                // A null or empty reason stops the save: a warning asking for a reason is shown
                // and control falls to the final EmptyResult, so the opener is not called.
                if (string.IsNullOrEmpty((string)Model.AssociateAquisitionsWithProcedureLastReason))
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BusinessLineSentences.TenderingMessages.PlannedAcquisitionProvideReason.Value);
                }
                else
                {                             
                    //Save the reason for the acauisitions, and not relate procedure to acquisitions                    
                    if (Model.CurrentYearAnnualPurchasingPlan.HasValue && Model.CurrentYearAnnualPurchasingPlan.Value != null && Model.CurrentDossier.HasValue && Model.CurrentDossier.Value != null)
                    {
                        // Reached only when both the current-year plan and the dossier are
                        // present, because their Id values are unwrapped directly below.
                        SaveAssociatedBuyerDossierPAAResponseMessage resp = null;
                        // The using block disposes the service client on every exit, including the
                        // return from inside it.
                        using (TenderingServiceClient svc = new TenderingServiceClient())
                        {
                            SaveAssociatedBuyerDossierPAARequestMessage sdmsgReq = new SaveAssociatedBuyerDossierPAARequestMessage(CurrentUserContext);

                            // Id.Value.Value unwraps the node and then the nullable id, so both
                            // ids must already be set on the loaded plan and dossier.
                            sdmsgReq.CurrentAnnualPurchasingPlanId = Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value.Value;
                            sdmsgReq.CurrentBuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;

                            // The timestamp is taken in UTC and the user comes from the current
                            // user context, not from the form.
                            sdmsgReq.Date = DateTime.UtcNow;
                            sdmsgReq.User = CurrentUserContext.UserName;
                            sdmsgReq.ReasonDescription = (string)Model.AssociateAquisitionsWithProcedureLastReason;
                            // This reason type marks the entry as a refusal to relate
                            // acquisitions; the same service call is also used with other reason
                            // types.
                            sdmsgReq.ReasonType = ReasonTypeEnumDataContract.CannotRelateAcquisitionsFromEarlierYear;
                            
                            resp = svc.SaveAssociatedBuyerDossierPAA(sdmsgReq);

                            // On a failed save nothing is added to the history and no message is
                            // added here; the method ends with EmptyResult.
                            if (resp.Success)                                                           
                            {
                                // The history container is created on first use so that
                                // AddChildNode below has a parent node.
                                if (Model.AssociateBuyerDossierPAAReasonNoAquisitions.Value == null)
                                {
                                    Model.AssociateBuyerDossierPAAReasonNoAquisitions.Value = new NodeBase<AssociatedBuyerDossierPAAReasonModelValueNode>();
                                }

                                //Build model to add to history
                                AssociatedBuyerDossierPAAReasonModel abdm = new AssociatedBuyerDossierPAAReasonModel();
                                // Fields are copied from the record the service returns rather
                                // than from the request, so the history shows what was actually
                                // stored.
                                abdm.Date.Value = resp.SavedAssociatedBuyerDossierPAAReason.Date;
                                abdm.Description.Value = resp.SavedAssociatedBuyerDossierPAAReason.Description;
                                abdm.ReasonType.Value = resp.SavedAssociatedBuyerDossierPAAReason.ReasonType;
                                abdm.User.Value = resp.SavedAssociatedBuyerDossierPAAReason.User;

                                AssociatedBuyerDossierPAAReasonModelValueNode abdmvn = new AssociatedBuyerDossierPAAReasonModelValueNode(abdm);

                                // Appending keeps earlier entries, so each successful confirmation
                                // adds exactly one reason to the history.
                                Model.AssociateBuyerDossierPAAReasonNoAquisitions.Value.AddChildNode(abdmvn);

                                // Only a successful save reaches this call, which makes the opener
                                // run AfterConfirmWithNoRelationToProcedure.
                                return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "AfterConfirmWithNoRelationToProcedure");
                            }
                        }
                    }
                }
            }
            
            

            // Reached when the reason is missing, the plan or dossier is absent, or the save
            // fails.
            return new EmptyResult();
                                                                        
        }
        #endregion


        #endregion
    }
}
