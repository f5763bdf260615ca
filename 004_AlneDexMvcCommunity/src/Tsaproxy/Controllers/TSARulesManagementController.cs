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
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;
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
