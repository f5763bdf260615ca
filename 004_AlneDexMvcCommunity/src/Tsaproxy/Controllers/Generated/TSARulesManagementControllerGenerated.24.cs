namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Grids;
    using Fenlalio.CommonLibrary.MetaModels.Perspectives;
    using Fenlalio.CommonLibrary.MetaModels.Columns;
    using Fenlalio.CommonLibrary.MetaModels.Efforms;
    using Fenlalio.CommonLibrary.MetaModels.Filters;
    using Fenlalio.CommonLibrary.MetaModels.Logic;
    using Fenlalio.CommonLibrary.MetaModels.Listeners;
    using Fenlalio.CommonLibrary.MetaModels.Segments;
    using Fenlalio.CommonLibrary.MetaModels.Managers;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MetaModels.Descriptors;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Columns;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Efforms;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Logic;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Listeners;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Segments;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel.Perspectives;
    using Fenlalio.CommonLibrary.MvcLib.Models.MvcModels;
    using Fenlalio.CommonLibrary.MvcLib.Models.Enums.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Models.Enums.MVCModel;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Vortal.Receiver.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.ValueData;
    using Vortal.Receiver.Services.Contracts.Configuration;
    using Vortal.Receiver.Services.Contracts.Elements;
    using Vortal.Receiver.Services.Contracts.Generated;
    using Vortal.Receiver.Services.Contracts.Managers;
    using Vortal.Receiver.Services.Contracts.Notifications;
    using Vortal.Services.Contracts.Common.MVCUI;
    using AlneDex.Mvc.Community.ControllerLayers;
    using AlneDex.Mvc.Community;
    /// <summary>
    /// Base controller for the timestamp-authority rules screen, typed to TSARulesManagementModel;
    /// the concrete controller derives from it so hand-written code stays apart from the generated
    /// members.
    /// </summary>
    public abstract class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementModel>
    {
        /// <summary>
        /// Names the perspective folders of the screen: the back action, the top button that
        /// creates a rule, and closing the pop-up. The numeric values are explicit, so renumbering
        /// changes what any stored or compared value means.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            CreateTSARuleTopButton = 1,
            ClosePopUp = 2,
        }
    }
}
