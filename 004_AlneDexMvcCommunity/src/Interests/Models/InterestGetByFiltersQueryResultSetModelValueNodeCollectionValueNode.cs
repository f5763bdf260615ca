namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using AlneDex.Mvc.Community.Interests.Models.Generated;
    using AlneDex.Services.Community.Contracts.Interests;
    
    
    /// <summary>
    /// View Node Class for ValueModel:InterestGetByFiltersQueryResultSetModel[]
    /// </summary>
    [System.Serializable()]
    public class InterestGetByFiltersQueryResultSetModelValueNodeCollectionValueNode : InterestGetByFiltersQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
