using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Popup;
using Fenlalio.CommonLibrary.MvcBase.Post;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.MvcBase.Menu.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcModulesBase.Group;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MetaModels.RepositoryDescriptionElements;

using Fenlalio.CommonLibrary.BiLib.MvcLib.BI.Model;
using Fenlalio.CommonLibrary.BiLib.MvcLib.BI.Controller;


using Fenlalio.CommonLibrary.MvcLib.Megatron;
using Fenlalio.CommonLibrary.MvcLib.Megatron.Criterias;
using Fenlalio.CommonLibrary.MvcLib.Megatron.Search;

using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcBase.Files;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Workflow.Controllers; //procedureworkfow controllers
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Workflow.Models; //procedureworkfow models

using AlneDex.Mvc.Marketplace.Workflow.Activities.Controllers;
using AlneDex.Mvc.Marketplace.Workflow.Activities.Models;

using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;

using AlneDex.BLTemplate.Mvc.Models.HelperModels;


using Fenlalio.CommonLibrary.MvcBase.Dashboard.Controllers;

using AlneDex.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.ContractData;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
    {
        
    }
}
