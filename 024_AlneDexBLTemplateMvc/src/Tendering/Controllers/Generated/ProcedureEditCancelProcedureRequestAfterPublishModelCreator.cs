using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extentsions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.Translator.Services.Contracts.Service;

using AlneDex.BLTemplate.Mvc.Tendering.Comparers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Data;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Service;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.CommonBusiness.Services.Contracts.Service;
using AlneDex.Community.Data.Dto;
using AlneDex.Community.Data.Entities;
using AlneDex.Community.Data.Web;
using AlneDex.Community.Services;
using AlneDex.Community.Services.Contracts.Service;
using AlneDex.ContentManagement.Data;
using AlneDex.ContentManagement.Mvc.Controllers;
using AlneDex.ContentManagement.Mvc.Controls.Attachments.Controllers;
using AlneDex.ContentManagement.Services;
using AlneDex.ContentManagement.Services.Contracts.Service;
using AlneDex.ContentManagement.Services.Oracle.Nti.BinaryStorage;
using AlneDex.DataSheetManager.Services.Contracts.Data;
using AlneDex.DataSheetManager.Services.Contracts.Service;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Views;
using AlneDex.Mvc.ContentManagement.Controllers;
using AlneDex.Mvc.ContentManagement.Models;
using AlneDex.Mvc.Marketplace.Comparers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts.Data.Dto;
using AlneDex.Services.Marketplace.Contracts.Data.Entities;
using AlneDex.Services.Marketplace.Contracts.Service;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.ProatalDocuments;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers.ChildControllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Validators;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Concrete creator that is used in place of the generated base. Behaviour changes go here as
    /// overrides of LoadModel or InitIncludeModel, which keeps them out of the generated file.
    /// </summary>
    public class ProcedureEditCancelProcedureRequestAfterPublishModelCreator : ProcedureEditCancelProcedureRequestAfterPublishModelCreatorGenerated            
    {
        /// <summary>
        /// Only forwards the parent model to the base, which stores it and uses it to read and
        /// write the child model key.
        /// </summary>
        public ProcedureEditCancelProcedureRequestAfterPublishModelCreator(ProcedureEditModel parentModel) : base(parentModel) 
        {    
        }
    }
}
