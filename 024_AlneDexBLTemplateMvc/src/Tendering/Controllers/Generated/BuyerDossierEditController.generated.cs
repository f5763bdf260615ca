using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary> 
    /// Controller for Buyer Dossier Edit
    /// </summary>
    public abstract partial class BuyerDossierEditControllerGenerated : ProcedureDocumentControllerBase<BuyerDossierEditModel>
    {
        /// <summary> Fills request with the parameters of the init action. <para/>
        /// Override this method to change the way the EditMessage is build based on the context </summary>
        /// <param name="req"> <see cref="InitBuyerDossierEditModelRequestMessage"/>Contains starting parameters for the init action. </param>
        protected virtual void FillInitModelRequestMessage(InitBuyerDossierEditModelRequestMessage req)
        {
            // Each init action copies its own set of captured parameters into the request; fields
            // that belong to another action stay unset. If InitAction matches none of the three
            // values, the request is left untouched, ControllerInitActionName included.
            if (this.Model.InitAction == BuyerDossierEditInitActionEnum.Create)
            {
                req.PPI = _createPPI;
                req.ProfileName = _createProfileName;
                req.ProfileVersion = _createProfileVersion;
                req.DocUniqueName = _createDocUniqueName;
                // The action name is sent as the enum member's name text, so renaming a member
                // changes what the service receives.
                req.ControllerInitActionName = BuyerDossierEditInitActionEnum.Create.ToString();
            }
            if (this.Model.InitAction == BuyerDossierEditInitActionEnum.Update)
            {
                // An update carries the identifier, the Id and the unique name, while a view sends
                // only the identifier.
                req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
                req.Id = _updateId;
                req.DocUniqueName = _updateDocUniqueName;
                req.ControllerInitActionName = BuyerDossierEditInitActionEnum.Update.ToString();
            }
            if (this.Model.InitAction == BuyerDossierEditInitActionEnum.View)
            {
                req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                req.ControllerInitActionName = BuyerDossierEditInitActionEnum.View.ToString();
            }
        }

        /// <summary> Gets controller for the BuyerDossierGeneralInformation included element. </summary>
        protected BuyerDossierEditFirstStepController GetBuyerDossierGeneralInformationController()
        {
            // The included element is built on first use and kept in the field, so later calls
            // reuse the same instance.
            if (_incBuyerDossierGeneralInformation == null)
            {
                InitializeBuyerDossierGeneralInformationElement();
            }
            // The element can exist before its controller does; loading the model through its
            // ModelCreator is expected to set IncludedController, and if it does not, null is
            // returned.
            if (_incBuyerDossierGeneralInformation.IncludedController == null)
            {
                _incBuyerDossierGeneralInformation.ModelCreator.LoadModel(_incBuyerDossierGeneralInformation);
            }
            return _incBuyerDossierGeneralInformation.IncludedController;
        }

        /// <summary> Gets controller for the BuyerDossierConfigureProcess included element. </summary>
        protected BuyerDossierEditSecondStepController GetBuyerDossierConfigureProcessController()
        {
            // Same lazy order as the first step: create the element, then load its model only
            // while no controller is attached.
            if (_incBuyerDossierConfigureProcess == null)
            {
                InitializeBuyerDossierConfigureProcessElement();
            }
            if (_incBuyerDossierConfigureProcess.IncludedController == null)
            {
                _incBuyerDossierConfigureProcess.ModelCreator.LoadModel(_incBuyerDossierConfigureProcess);
            }
            return _incBuyerDossierConfigureProcess.IncludedController;
        }

        #region Toolbar Items enum & default events
        /// <summary>Enumeration to store all Buyer Dossier Edit toolbar items' names</summary>
        protected enum ToolBarEnum
        {
            /// <summary> Back toolbar item</summary>
            Back,
            /// <summary> SaveCurrentDossierTop toolbar item</summary>
            SaveCurrentDossierTop,
            /// <summary> ApproveDossier toolbar item</summary>
            ApproveDossier,
            /// <summary> ClosePopUp toolbar item</summary>
            ClosePopUp,
        }

        private ToolBarEnum? GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }
        private static IValueWrapper<string> GetFirstFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// A constant false; GetSecondCondition below does the same.
        /// </summary>
        private static bool GetFirstCondition() { return false; }
        private UrlValueWrapper GetFirstPreviousContextUrl()
        {
            // Both folders return the model's PreviousContextUrl, so they point to the same
            // earlier page.
            return Model.PreviousContextUrl;
        }
        private static IValueWrapper<string> GetSecondFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        private static bool GetSecondCondition() { return false; }
        private UrlValueWrapper GetSecondPreviousContextUrl()
        {
            return Model.PreviousContextUrl;
        }
        #endregion
    }
}
