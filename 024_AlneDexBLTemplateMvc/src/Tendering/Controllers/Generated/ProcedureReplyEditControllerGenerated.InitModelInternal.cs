/*
 * Fills the procedure reply edit model from the tendering service, unless
 * AvoidCallingInitTransaction says to skip it. A request built from CurrentUserContext is
 * completed by FillInitModelRequestMessage and sent through a TenderingServiceClient that is
 * disposed when the using block ends. FillModel then copies the response into the model, and
 * CurrentPageName is set from a screen label.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Client;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Enumerations;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Types;
using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Enumerations;


using AlneDex.BusinessItemLibrary.MVC.Popups;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        protected override void InitModelInternal()
        {
            // When the flag is true nothing happens: no service call, no model fill, and
            // CurrentPageName keeps its previous value.
            if (!AvoidCallingInitTransaction)
            {
                // Declared outside the using block so the response is still reachable after the
                // client is disposed.
                InitProcedureReplyEditModelResponseMessage response = null;

                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    InitProcedureReplyEditModelRequestMessage request = new InitProcedureReplyEditModelRequestMessage( CurrentUserContext);
        
                    FillInitModelRequestMessage(request);
                    
                    // If this call throws, the exception leaves the method and FillModel is never
                    // reached.
                    response = serviceClient.InitProcedureReplyEditModel(request);
                }
        
                FillModel(response);
                
                
                // Looks up the "Reply" label for the current ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Reply"));
            }
        }
    }
}
