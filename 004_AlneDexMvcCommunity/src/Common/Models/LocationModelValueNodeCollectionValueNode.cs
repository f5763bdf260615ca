using AlneDex.Mvc.Community.Common.Models.Generated;
using System;


namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// ValueNode for LocationModelValueNodeCollection 
    /// </summary> 
    [Serializable]
    public class LocationModelValueNodeCollectionValueNode : LocationModelValueNodeCollectionValueNodeGenerated {}
}
