/*
 * Adds an access check to the generated amendment view controller that runs after the model is
 * filled. When the model's amendment-viewing flag is explicitly false, the request is redirected
 * to the Common AccessErrorPage Index action instead of rendering the view. A missing or unset
 * flag lets the page render normally.
 */
using System;

using System.Collections.Generic;

using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Base.Modules;
using Fenlalio.CommonLibrary.MvcBase.Base.Controllers;
using Fenlalio.CommonLibrary.MvcLib.FormControllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Globalization;
using Fenlalio.CommonLibrary.Common.Logger;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Stores;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewModel;
using Fenlalio.CommonLibrary.ServicesContracts.Import;
using Fenlalio.CommonLibrary.ServicesContracts.Import.Context;
using Fenlalio.CommonLibrary.ListsImport.Services;
using Fenlalio.CommonLibrary.ListsImport.Common;
using AlneDex.BLTemplate.Common.TenderingDocuments;
using Fenlalio.CommonLibrary.ServicesContracts.Services;
using Fenlalio.CommonLibrary.Common.IntegrationConstants;
using Fenlalio.CommonLibrary.Common.Filters;
using AlneDex.BLTemplate.Services.Contracts.BLOperations;
using AlneDex.BLTemplate.Services.Contracts.BusinessLogicOperations;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers{
    public class RequestAmendmentViewController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated
    {
        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();
            
            // The flag is a doubly nullable value, so both the outer and the inner value must be
            // present before its boolean is read; if either level is unset, no redirect happens.
            if (Model.HasAccessToViewAmendments.HasValue)
            {
                bool? hasAccessToViewAmendments = Model.HasAccessToViewAmendments.Value;

                if (hasAccessToViewAmendments.HasValue)
                {
                    if (!Model.HasAccessToViewAmendments.Value.Value)
                    {
                        var queryStringParams = new Dictionary<string, object>();

                        // This passes the popup marker on so the error page is asked for in popup
                        // mode too. Only the key's presence matters, because its value is replaced
                        // by true.
                        if (Request.QueryString["aspopupview"] != null)
                        {
                            queryStringParams.Add("aspopupview", true);
                        }

                        var redirectUrl = MVCHelper.CreateUrl(null, "Common", "AccessErrorPage", "Index", false, true, queryStringParams);
                        
                        // Passing true ends the response here, so the amendment view is not
                        // rendered after the redirect.
                        Response.Redirect(redirectUrl, true);
                    }
                }
            }
        }
    }
}
