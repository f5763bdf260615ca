/*
 * Concrete collection type for specific-legal-framework list query parameters models. It declares
 * no members and takes all of its behaviour from the generated base derived from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Platform;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetActiveSpecificLegalFrameworkListQueryParametersModelCollection : GetActiveSpecificLegalFrameworkListQueryParametersModelCollectionGenerated
    {
    }
}
