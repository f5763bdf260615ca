namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
{
    using global::System.Linq;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Web.Mvc;
    using global::System.Web;
    using global::System.Xml.Linq;
    using AlneDex.Services.Community.Contracts.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Enums.MVCModel;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Columns;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Listeners;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Logic;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Efforms;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Segments;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Perspectives;
    using Fenlalio.CommonLibrary.MvcLib.Models.MvcModels;
    using Fenlalio.CommonLibrary.MvcLib.Models.Enums.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.ValueData;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.EFormParsing;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.ViewRendering;
    using Vortal.ReferenceData.Suppliers.Constructs.MvcModels;
    using Fenlalio.CommonLibrary.Common.Components.DataStringer;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.EFormGeneralOps;
    using AlneDex.Mvc.Community.Tsaproxy.Logic;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;
    using AlneDex.Mvc.Community.ControllerLayers;
    using AlneDex.Mvc.Community;
    
    
    /// <summary>
    /// Concrete controller that the MVC routing resolves; it adds nothing yet and inherits all
    /// behaviour from the generated base.
    /// </summary>
    public class TSARulesManagementController : global::AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated.TSARulesManagementControllerGenerated
    {
        /// <summary>
        /// This class is located in another file, so it can be expanded for adding stuff.
        /// It extends the TSARulesManagementControllerGenerated.cs generated class
        /// </summary>
        public TSARulesManagementController()
        {
        }
    }
}
