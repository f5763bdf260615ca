/*
 * A concrete, serializable sample-email model whose only member is a constructor that forwards
 * both optional enum arguments to its generated base. That base builds the identifier, the six
 * nodes and the validator, and SendSampleEmailModelValidator checks EmailTo.
 */
using System;
using System.Web.Mvc;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts;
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

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Common;


using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.PoweredControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Files;

using StarterSTSLib;
using AlneDex.Mvc.Community.Common.Models.Generated;

using System.Web.UI.WebControls;

namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Model Class SendSampleEmailModel
    /// 
    /// add your customizations here
    ///</summary>
    [Serializable()]
    public class SendSampleEmailModel:SendSampleEmailModelGenerated
    {
        #region Custom Constructors

        /// <summary>
        /// The class has no parameterless constructor, so every creation must pass both arguments.
        /// Null for either one means the generated getters supply Index or Default when read. The
        /// base constructor finishes all setup before this empty body runs.
        /// </summary>
        public SendSampleEmailModel(SendSampleEmailInitActionEnum? initAction, SendSampleEmailPerspectiveEnum? initPerspective):base(initAction, initPerspective){
        
        }

        #endregion
    }
}
