/*
 * A concrete, serializable search-parameter model that adds only a parameterless constructor to
 * its generated base, leaving room for hand-written members. Node creation, child registration,
 * validator setup and the IsDirty check all come from
 * SearchLocationsQueryParametersModelGenerated.
 */
using System;
using System.Web.Mvc;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.SiteStructure;
using AlneDex.Services.Community.Contracts.Core;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.PoweredControls;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;

using Fenlalio.CommonLibrary.MvcLib;

using System.Web;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Common.Models.Generated;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.PoweredControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Files;

using StarterSTSLib;

using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcBase.Helpers;




using Fenlalio.CommonLibrary.MvcBase;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Core;

using Fenlalio.CommonLibrary.Common.UI;

using Fenlalio.CommonLibrary.MvcBase.Utils;


using Fenlalio.CommonLibrary.MvcLib.Services;

using AlneDex.Services.Community.Contracts.Common;



namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Model Class SearchLocationsQueryParametersModel
    /// 
    /// add your customizations here
    ///</summary>
    [Serializable()]
    public class SearchLocationsQueryParametersModel:SearchLocationsQueryParametersModelGenerated
    {
        #region Custom Constructors

        /// <summary>
        /// With no explicit base call, C# runs the generated parameterless constructor before this
        /// empty body. Any code added here can rely on all eight nodes and the validator already
        /// being in place, so reading IsDirty at that point does not meet a null field.
        /// </summary>
        public SearchLocationsQueryParametersModel(){
        
        }

        #endregion
    }
}
