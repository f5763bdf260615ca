using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Class <see cref="NumericTermModelCollection"/>.
    /// Extends <see cref="Generated.NumericTermModelCollectionGenerated"/>. 
    /// </summary>

    [Serializable]
    public class NumericTermModelCollection : Generated.NumericTermModelCollectionGenerated
    {
    }
}
