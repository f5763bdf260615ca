/*
 * Abstract base for a tree node whose children are SpreadsheetModel entries, built on the
 * library's NodeBase. It adds no members, and its protected parameterless constructor only
 * forwards to the base, so SpreadsheetModelCollection supplies the concrete type.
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
    public abstract class SpreadsheetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpreadsheetModel>
    {
        
        
        
        protected SpreadsheetModelCollectionGenerated() : base()
        {
        }
    }
}
