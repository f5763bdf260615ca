using System;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    /// <summary>
    /// Empty subclass of one result row, kept for hand-written additions.
    /// </summary>
    [Serializable]
    public class CompanySearchWithInterestsAfterPublishQueryResultSetModel : CompanySearchWithInterestsAfterPublishQueryResultSetModelGenerated
    {
        // Whether the row is ticked in a grid of results (part 024's invite more suppliers dialog's grid shows and posts it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelected { get; set; } = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
    }
}
