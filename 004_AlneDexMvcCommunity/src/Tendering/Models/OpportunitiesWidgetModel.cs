/*
 * Concrete opportunities widget model that only forwards both optional arguments to its abstract
 * base, where all nodes and behaviour are defined.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class OpportunitiesWidgetModel : OpportunitiesWidgetModelGenerated
    {
        public OpportunitiesWidgetModel(OpportunitiesWidgetInitActionEnum? initAction, System.Nullable<OpportunitiesWidgetPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }

    }
    
}
