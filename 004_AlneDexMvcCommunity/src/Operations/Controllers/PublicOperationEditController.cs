/*
 * Handles the public-operation edit screen's server actions. Two popup callbacks copy a chosen
 * location or company into the page model and re-render the matching element, and a save action
 * sends the operation to the operations service and reports the outcome. Save stamps the
 * responsible company and user on new records, merges the service's returned operation back into
 * the model and sets _lastSaveSucceeded. SaveInternal then reads that flag to decide whether to
 * switch to the Update perspective and redirect. InitModelInternal runs the perspective checks and
 * fills Model.CurrentCompanyCode, which Save later copies onto new operations. Each action emits
 * markup through a writer from CreateHtmlTextWriter and returns an EmptyResult.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Operations;

namespace AlneDex.Mvc.Community.Operations.Controllers
{
    public class PublicOperationEditController : Generated.PublicOperationEditControllerGenerated
    {
        /// <summary>
        /// Takes the popup model by key, uses only the first selected location value and re-renders
        /// the location element; with nothing selected it returns before touching the model or
        /// rendering anything.
        /// </summary>
        public ActionResult SelectLocation(string popupModelKey)
        {
            LocationSelectViewModel popup = GetModelInstance<LocationSelectViewModel>(popupModelKey);

            StringValueNode selection = new StringValueNode();
            
            if (popup.SelectedLocation.HasValue)
            {
                // Each selected value becomes a child node, so the first one can be read by index
                // below.
                popup.SelectedLocation.Value.Each(item => selection.AddChildNode(item));
            }
            
            if (selection.ChildNodesCount < 1)
            {
                return new EmptyResult();
            }
            
            // The first value must be a numeric id, since long.Parse throws FormatException
            // otherwise; for example "42" looks up location 42, and any further selected values
            // are ignored.
            LocationModel tempLocationModel = LocationModel.GetById(long.Parse(selection[0].ToString()));
            
            // An id with no matching location leaves the model as it was, but the element below is
            // still rebuilt and rendered.
            if (tempLocationModel != null)
            {
                Model.POMainLocation.Value = tempLocationModel;
                Model.PublicOperationToSave.Value.LocationId.Value = tempLocationModel.Id.Value;
            }
            
            // Called after the model change so the element is built from the updated location.
            InitializeLocationIdentidicationElement();
            
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsLocationIdentidication.Render(writer);
            }
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Resolves the company code picked in the popup through the companies service and copies
        /// its id and code onto the operation being edited; a missing popup or selection adds an
        /// error message instead, and the lookup element is re-rendered in both cases.
        /// </summary>
        public ActionResult SelectCompany(string popupModelKey)
        {
            CompanySearchViewModel popup = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            
            if (popup != null && popup.SelectedItem.HasValue)
            {
                using(var client = new CompaniesServiceClient())
                {
                    var request = new GetCompanyByCodeRequestMessage(this.CurrentUserContext);
                    request.Code = popup.SelectedItem.Value;
                    
                    var response = client.GetCompanyByCode(request);
                    
                    // With a null response Model.Company keeps its previous value, and the owner
                    // fields below are copied from that earlier company.
                    if(response != null)
                    {
                        Model.Company.Value = CompaniesModelsAdapter.Transform(Model.Company.Value, response.QueryResult);
                    }
                }
            
                Model.PublicOperationToSave.Value.OwnerCompanyId.Value = Model.Company.Value.Id.Value;
                Model.PublicOperationToSave.Value.OwnerCompanyCode.Value = Model.Company.Value.Code.Value;
            }
            else
            { AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Helpers.CommunitySentences.OperationsMessages.PublicOperationEditSelectionError.Value);}
                    
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                InitializeCompaniesLookUpElement();
                _lkpCompaniesLookUp.Render(writer);
            }
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Written only by Save and read by SaveInternal right after it; it lives on this
        /// controller instance and starts false.
        /// </summary>
        private bool _lastSaveSucceeded;
        
        /// <summary>
        /// After a successful save the perspective moves from Create to Update; only a create
        /// redirects back to the previous context URL.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            Save();
            if (_lastSaveSucceeded && Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.Create)
            {
                Model.CurrentPerspective = PublicOperationEditPerspectiveEnum.Update;
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, Model.PreviousContextUrl.Value, true, false, false);
                }
            }
            return new EmptyResult();
        }
        
        private void Save()
        {
            // Responsible company and user are set only for new operations, so an update keeps the
            // values already stored; CurrentCompanyCode is filled by InitModelInternal.
            if(Model.PublicOperationToSave.Value.IsNew)
            {
                Model.PublicOperationToSave.Value.ResponsibleCompanyCode.Value = Model.CurrentCompanyCode.Value;
                Model.PublicOperationToSave.Value.ResponsibleUserCode.Value = this.CurrentUserContext.UserCode;
            }
            
            // Cleared before the service call, so a failed save or an exception from the client
            // cannot leave a true value from an earlier call.
            _lastSaveSucceeded = false;
            
            using(var client = new OperationsServiceClient())
            {
                var request = new SavePublicOperationRequestMessage(this.CurrentUserContext);
                
                request.PublicOperation = OperationsModelsAdapter.Transform(Model.PublicOperationToSave.Value);
                
                var response = client.SavePublicOperation(request);
                
                // A null SavedPublicOperation counts as failure; on success the returned operation
                // is merged into the model so it holds what the service sent back.
                if(response.SavedPublicOperation != null)
                {
                    Model.PublicOperationToSave.Value = OperationsModelsAdapter.Transform(Model.PublicOperationToSave.Value, response.SavedPublicOperation);
                    
                    _lastSaveSucceeded = true;
                    CreateStatusMessage(true);
                }
                else
                {
                    CreateStatusMessage(false);
                }
            }
        }
        
        private void CreateStatusMessage(bool result)
        {
            var messageType = Fenlalio.CommonLibrary.Messages.MessageType.Error;
            if(result)
            {
                messageType = Fenlalio.CommonLibrary.Messages.MessageType.Success;
            }
            else
            {
                messageType = Fenlalio.CommonLibrary.Messages.MessageType.Error;
            }
            
            // Both outcomes pass the same entity key, label and number to
            // BuildEntitiesSuccessMessages; only the message type differs.
            AddMessageToPanel(messageType, BuildEntitiesSuccessMessages("Community.Operations.PublicOperation", "Public Operation", 5));
        }
        
        /// <summary>
        /// After base initialisation, View disables the model, and Update is refused with
        /// ProcedureSecurityException when the company's code differs from the user's current
        /// company code under case-sensitive string equality.
        /// </summary>
        protected override void InitModelInternal()
        {
            base.InitModelInternal();
            
            if (Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.View)
            {
                Model.IsEnabled = false;
            }
            else if (Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.Update && !Model.Company.Value.Code.Value.Equals(this.CurrentUserContext.CurrentCompanyCode))
            {
                throw new ProcedureSecurityException(this.CurrentUserContext.GetUserCode(), "PublicOperation", "EDIT");
            }
            
            // In AdministratorForParty mode with a chosen company code, that code wins and any
            // other case uses the user's current company code; for example, an administrator who
            // picked another company saves new operations as responsible for that company.
            Model.CurrentCompanyCode.Value = CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.AdministratorForParty && Model.AdministrativeModeSelectedCompanyCode.HasValue ? Model.AdministrativeModeSelectedCompanyCode.Value : this.CurrentUserContext.CurrentCompanyCode;
        }
    }
}
