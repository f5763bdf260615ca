/*
 * Abstract base for a value node that holds a collection of SpreadsheetModelValueNode items typed
 * to SpreadsheetModel. All behaviour comes from the library's
 * MVCEntityModelValueNodeCollectionBase, and the protected constructor only calls the base,
 * leaving construction to SpreadsheetModelValueNodeCollectionValueNode.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class SpreadsheetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<SpreadsheetModelValueNode, SpreadsheetModel>
    {
        
        
        
        protected SpreadsheetModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}
