/*
 * Customizes a generated controller for cancelling an e-auction request before publish by
 * overriding two protected hooks of its generated base. One adds the current user's language to
 * the request that initializes the model. The other replaces confirmation with closing the modal
 * and calling back the opener.
 */
using AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ReferenceData.Entities;
using AlneDex.BLTemplate.Util.Mvc.Screens;
using Fenlalio.CommonLibrary.Services.Contracts.Data.Page;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Util.Screens.Panel;
using Fenlalio.CommonLibrary.Services.Contracts.Message.Request.Business;
using Fenlalio.CommonLibrary.Services.Contracts.Message.Response;
using AlneDex.Services.Contracts.DataSheetManager.Ui;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.Common.Ext;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Services.Contracts.Community;
using Fenlalio.CommonLibrary.MvcLib.Util.Screens.Table;
using Fenlalio.CommonLibrary.MvcLib.Util.Screens.Help;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using AlneDex.DataSheetManager.Model;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers {
    public class CancelEauctionRequestBeforePublishController : CancelEauctionRequestBeforePublishControllerGenerated {
        protected override void FillInitModelRequestMessage(InitCancelEauctionRequestBeforePublishModelRequestMessage req) {
            base.FillInitModelRequestMessage(req);            
            // Assigned after the base fill, so the current user's language overrides any
            // LanguageCode the base call may have set.
            req.LanguageCode = CurrentUserContext.CurrentLanguage;
        }      
        protected override ActionResult ConfirmInternal(FormCollection frmData) {
            // The posted form data is never read here; confirming only closes the modal and
            // returns control to the opener's callback action.
            return base.CloseModalAndCallOpenerCallBackAction();            
        }
    }
}
