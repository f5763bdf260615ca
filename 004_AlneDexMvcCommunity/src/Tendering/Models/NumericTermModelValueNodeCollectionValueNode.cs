using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Class <see cref="NumericTermModelValueNodeCollectionValueNode"/> 
	/// that extends the <see cref="Generated.NumericTermModelValueNodeCollectionValueNodeGenerated"/>.
    /// </summary>

    [Serializable]
    public class NumericTermModelValueNodeCollectionValueNode : Generated.NumericTermModelValueNodeCollectionValueNodeGenerated
    {
    }
}
