using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generic;
using Fenlalio.CommonLibrary.MvcLib.Proxy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListViewElements.Bases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bases.GridViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Bases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Cache;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.QueryResultSet;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
using Fenlalio.CommonLibrary.Common.GenericEnums;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ModelState.Base;
using Fenlalio.Archive.Models.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.SOA.Interfaces;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Persist.PredicateElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Share;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
using Fenlalio.CommonLibrary.MvcLib.IO;
using Fenlalio.CommonLibrary.MvcLib.Routing.Forwarders;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Bases.ListItems;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TextSeparator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.ReferenceData.Services.Messages.SI;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{ 
    /// <summary>
    /// Concrete controller that MVC routing instantiates. All behaviour comes from the generated
    /// abstract base, which handles collecting the selected dossier templates, pruning them from
    /// the results and calling the activate or deactivate service. Put hand-written overrides here
    /// rather than in the generated file, so they are kept when that file is produced again. The
    /// base methods marked protected virtual, such as GetSelectedAdministrativeDossierTemplates,
    /// are the hooks meant to be overridden in this class.
    /// </summary>
    public partial class AdministrativeDossierTemplateManagementBulkActionController : AdministrativeDossierTemplateManagementBulkActionControllerGenerated
    {
    }
}
