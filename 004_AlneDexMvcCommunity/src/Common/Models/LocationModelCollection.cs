using AlneDex.Mvc.Community.Common.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Collection model for LocationModel.
    /// 
    /// </summary> 
    [Serializable]
    public class LocationModelCollection : LocationModelCollectionGenerated { }
}
