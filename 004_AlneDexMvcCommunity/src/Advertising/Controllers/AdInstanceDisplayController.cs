/*
 * Adapts the generated advertising-instance display controller with two overrides, each of which
 * calls the base method first. When the init request is built, the instance id taken from IndexId
 * is added after the generated fields. When the init response arrives, the generated mapping fills
 * the model, and afterwards the model is marked as not enabled.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public  class AdInstanceDisplayController : Generated.AdInstanceDisplayControllerGenerated
    {
        #region Overrides of AdInstanceDisplayControllerGenerated

        protected override void FillModel(InitAdInstanceDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            // This runs after the whole base FillModel, including its OnAfterFillModel call, so
            // any IsEnabled value set there is replaced with false.
            Model.IsEnabled = false;
        }

        protected override void FillInitModelRequestMessage(InitAdInstanceDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // The base method only sets ControllerInitActionName, and only for the Index init
            // action; InstanceId is added for every init action.
            req.InstanceId = IndexId;
        }

        #endregion
    }
}
