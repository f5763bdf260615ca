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

namespace AlneDex.Mvc.Community.Common.Models.Generated {
        /// <summary>
        /// DO NOT CHANGE THIS CLASS - START
        /// This is generated class and changes might be lost during code regeneration
        /// You can ignore everything between Visual Studio #region statements, these are for easier navigation
        /// and improved readability.
        /// </summary>
        [Serializable()]
        public abstract class SendSampleEmailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SendSampleEmailModelValueNode, SendSampleEmailModel> {
    
        }
}
