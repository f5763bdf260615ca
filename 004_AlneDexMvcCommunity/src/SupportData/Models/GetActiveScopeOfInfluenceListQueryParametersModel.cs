/*
 * Concrete scope-of-influence list query parameters model. Its constructor just chains to the
 * generated base, which creates and registers the four parameter nodes and sets the validator, so
 * an instance is complete after construction.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Models.AppMessaging;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetActiveScopeOfInfluenceListQueryParametersModel : GetActiveScopeOfInfluenceListQueryParametersModelGenerated
    {
        public GetActiveScopeOfInfluenceListQueryParametersModel()
            : base()
        {
        }
    }
}
