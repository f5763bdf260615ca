/*
 * Passes the parent procedure edit model to the generated base class, which builds the included
 * cancel-request controller and links its model to that parent model. It adds no members of its
 * own, so it behaves exactly like the base. The base's virtual LoadModel and InitIncludeModel can
 * be overridden in this class to change how the include is built.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Data;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Data;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.Community.Services;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureEditCancelProcedureRequestAfterPublishModelCreator : ProcedureEditCancelProcedureRequestAfterPublishModelCreatorGenerated            
    {
        /// <summary>
        /// The parent model is stored by the base constructor and must not be null, because the
        /// base's LoadModel reads its keys and dossier without checks.
        /// </summary>
        public ProcedureEditCancelProcedureRequestAfterPublishModelCreator(ProcedureEditModel parentModel) : base(parentModel) 
        {    
        }
    }
}
