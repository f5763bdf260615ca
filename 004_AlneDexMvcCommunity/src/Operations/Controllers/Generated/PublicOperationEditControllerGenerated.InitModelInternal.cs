/*
 * Loads the public operation edit screen's starting data from the operations service and copies it
 * onto the model. Unless AvoidCallingInitTransaction is set, InitModelInternal builds a request
 * from the current user context and lets FillInitModelRequestMessage add the record id and action
 * name. It then calls the service, disposes the client and passes the response to FillModel.
 * FillModel copies each part the response carries and finishes with OnAfterFillModel.
 * GetDossierLocationDetailController creates the embedded location element and its controller on
 * first use, then hands back the same controller.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.OperationResult;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Types;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.Common.Mvc;
using AlneDex.Services.Community.Contracts;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Operations.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Common;


namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class PublicOperationEditControllerGenerated : CommunityControllerBase<PublicOperationEditModel>
    {
        protected override void InitModelInternal()
        {
            // When the flag is set, as the model creator does for included controllers, neither
            // the service call nor the page name assignment happens.
            if (!AvoidCallingInitTransaction)
            {
                InitPublicOperationEditModelResponseMessage resp = null;
                // The using block disposes the client before FillModel runs, so only the returned
                // response message is used afterwards.
                using (var service = new OperationsServiceClient())
                {
                    InitPublicOperationEditModelRequestMessage req = new InitPublicOperationEditModelRequestMessage(CurrentUserContext);
                    // This is an overridable hook. For any InitAction other than Update or View,
                    // Id and ControllerInitActionName keep the values the request constructor gave
                    // them.
                    FillInitModelRequestMessage(req);
                    resp = service.InitPublicOperationEditModel(req);
                }
                FillModel(resp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Edit Public Operation"));
            }
        }

        /// <summary>
        /// Each block copies a part only when the response has it, so a null part leaves the
        /// model's current value as it was. Value and OriginalValue receive the same result, so a
        /// freshly loaded field starts with both equal.
        /// </summary>
        protected virtual void FillModel(InitPublicOperationEditModelResponseMessage resp)
        {
            if (resp.PublicOperationToSave != null)
            {
                // The adapter gets the model's existing value along with the service data, and its
                // result replaces Value.
                Model.PublicOperationToSave.Value = OperationsModelsAdapter.Transform(Model.PublicOperationToSave.Value, resp.PublicOperationToSave);
                Model.PublicOperationToSave.OriginalValue = Model.PublicOperationToSave.Value;
            }
            if (resp.AdministrativeModeSelectedCompanyCode != null)
            {
                Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
                Model.AdministrativeModeSelectedCompanyCode.OriginalValue = Model.AdministrativeModeSelectedCompanyCode.Value;
            }
            if (resp.CurrentCompanyCode != null)
            {
                Model.CurrentCompanyCode.Value = resp.CurrentCompanyCode;
                Model.CurrentCompanyCode.OriginalValue = Model.CurrentCompanyCode.Value;
            }
            if (resp.POMainLocation != null)
            {
                Model.POMainLocation.Value = CommonModelsAdapter.Transform(Model.POMainLocation.Value, resp.POMainLocation);
                Model.POMainLocation.OriginalValue = Model.POMainLocation.Value;
            }
            // Lists also need at least one item. A list with Count 0 is treated like null and
            // keeps the model's current list.
            if (resp.FoundLocations != null && resp.FoundLocations.Count > 0)
            {
                Model.FoundLocations.Value = CommonModelsAdapter.Transform(Model.FoundLocations.Value, resp.FoundLocations);
                Model.FoundLocations.OriginalValue = Model.FoundLocations.Value;
            }
            if (resp.Company != null)
            {
                Model.Company.Value = CompaniesModelsAdapter.Transform(Model.Company.Value, resp.Company);
                Model.Company.OriginalValue = Model.Company.Value;
            }
            if (resp.Companies != null && resp.Companies.Count > 0)
            {
                Model.Companies.Value = CompaniesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
                Model.Companies.OriginalValue = Model.Companies.Value;
            }
            // This runs even when every part of the response was null and nothing was copied.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitPublicOperationEditModelRequestMessage req)
        {
          // The two checks are separate, but InitAction holds one value, so at most one applies.
          // Update sends _updateId and View sends _viewId, each with the enum name as text, for
          // example "Update".
          if (Model.InitAction == PublicOperationEditInitActionEnum.Update)
            {
                req.Id = _updateId;
                req.ControllerInitActionName = PublicOperationEditInitActionEnum.Update.ToString();
            }
            if (Model.InitAction == PublicOperationEditInitActionEnum.View)
            {
                req.Id = _viewId;
                req.ControllerInitActionName = PublicOperationEditInitActionEnum.View.ToString();
            }
        }

        /// <summary>
        /// The include element is built on the first call and its controller is loaded through the
        /// element's ModelCreator only while missing. Later calls return that same controller
        /// instance.
        /// </summary>
        protected LocationEditController GetDossierLocationDetailController()
        {
            if (_tblLocationTableTrRow2TdCell1IncDossierLocationDetail == null)
            {
                InitializeLocationTableRow2Cell1DossierLocationDetailElement();
            }
            if (_tblLocationTableTrRow2TdCell1IncDossierLocationDetail.IncludedController == null)
            {
                _tblLocationTableTrRow2TdCell1IncDossierLocationDetail.ModelCreator.LoadModel(_tblLocationTableTrRow2TdCell1IncDossierLocationDetail);
            }
            return _tblLocationTableTrRow2TdCell1IncDossierLocationDetail.IncludedController;
        }

        private ToolBarEnum? GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// folderName is not used; only folderLabel is wrapped.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Same as GetFolderLabel: only folderLabel is wrapped.
        /// </summary>
        private static IValueWrapper<string> GetOtherFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Values are set explicitly from 0 to 3, so reordering the members does not change their
        /// numbers.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back = 0,
            Cancel = 1,
            Save = 2,
            ClosePopUp = 3,
        }
    }
}
