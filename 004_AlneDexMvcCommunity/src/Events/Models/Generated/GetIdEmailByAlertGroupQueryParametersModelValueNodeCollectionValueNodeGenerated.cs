using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Models.Generated;
using AlneDex.Services.Community.Contracts.Events;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extenssions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.CommunityFramework;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    /// <summary>
    /// This class is auto generated. Do not modify.
    /// To override it, please modify the corresponding parent class.
    /// </summary>
    [Serializable]
    public abstract class GetIdEmailByAlertGroupQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetIdEmailByAlertGroupQueryParametersModelValueNode, GetIdEmailByAlertGroupQueryParametersModel>
    {
        /// <summary>
        /// Creates a new tree node that represents a collection of objects
        /// </summary>
        protected GetIdEmailByAlertGroupQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}
