/*
 * Supplies the toolbar identifiers and the predicates that decide when the negotiation request
 * editor shows or enables its Update, previous-step and DorviFen buttons. Step-based checks
 * compare the model's current step with the first or last visible step, and perspective-based
 * checks compare the model's current perspective with Update. The previous-step check also reads
 * the step manager field, so that field must be assigned before the check runs.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using AlneDex.Mvc.Marketplace;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<Models.NegotiationRequestEditModel>
    {
        /// <summary>
        /// Read only by IsPreviousStepButtonVisible, and only after its first condition is true,
        /// because &amp;&amp; short-circuits; on the first visible step a null field is never
        /// touched.
        /// </summary>
        protected MVCViewStepManager _stpmStepManager;

        /// <summary>
        /// Lists the toolbar actions of this editor, from Back through ClosePopUp.
        /// </summary>
        protected enum ToolBarEnum
        {
           Back, 
           PublishNegotiationRequest, 
           Update, 
           FinishNegotiationRequest, 
           CancelNegotiationRequest, 
           EditNegotiationRequest, 
           PreviousStepButton, 
           DorviFenButton, 
           ClosePopUp
        }


        #region ControlVisibilities and ControlEnablings

        /// <summary>
        /// Returns a nullable bool but always yields true or false here.
        /// </summary>
        private bool? IsDorviFenButtonVisible()
        {
                                                                                                                                                                                                        
                // object.Equals is null-tolerant: if both the current and last visible step are
                // null they count as equal, so the button is hidden.
                return !object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetLastVisibleStep());
                                                            

        }


        #endregion

        #region InitialSetup methods

        /// <summary>
        /// The folder name is not used; the result wraps only the label text, so two folders with
        /// the same label get equal-looking labels.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        #endregion

        #region ControlVisibilities and ControlEnablings

        private bool? IsUpdateVisible()
        {
                                                                                                                                                                                                        
                // The Update button appears only while the model is in the Update perspective.
                return object.Equals(this.Model.CurrentPerspective, Models.NegotiationRequestEditPerspectiveEnum.Update);
                                                            

        }


        #endregion

        #region ControlVisibilities and ControlEnablings

        /// <summary>
        /// Matches IsUpdateVisible exactly, so the Update button is never visible yet disabled.
        /// </summary>
        private bool? IsUpdateEnabled()
        {
                                                                                                                                                                                                        
                return object.Equals(this.Model.CurrentPerspective, Models.NegotiationRequestEditPerspectiveEnum.Update);
                                                            

        }


        #endregion

        #region ControlVisibilities and ControlEnablings

        private bool? IsPreviousStepButtonVisible()
        {
                                                                                                                                                                                                        
                // The button is shown on any step after the first visible one, except in
                // StepsByPage view mode. For example, on the second visible step in a non-paged
                // mode both conditions hold and it shows.
                return !object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep()) && _stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.StepsByPage;
                                                            

        }


        #endregion

        #region ControlVisibilities and ControlEnablings

        /// <summary>
        /// Returns a nullable bool but always yields true or false here.
        /// </summary>
        private bool? IsDorviFenButtonEnabled()
        {
                                                                                                                                                                                                        
                // Uses the same rule as IsDorviFenButtonVisible, so the Next button is never shown
                // yet disabled. A change to one check has to be made to the other too.
                return !object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetLastVisibleStep());
                                                            

        }


        #endregion
    }
}
