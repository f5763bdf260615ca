using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Class <see cref="NumericTermModelValueNode"/>.
    /// Extends <see cref="Generated.NumericTermModelValueNodeGenerated"/>. 
    /// </summary>

    [Serializable]
    public class NumericTermModelValueNode : Generated.NumericTermModelValueNodeGenerated
    {
        /// <summary>
        ///	Constructor without arguments.
        /// </summary>
        public NumericTermModelValueNode()
            : base()
        {
        }

        /// <summary>
        ///	Constructor with arguments.
        /// </summary>
        public NumericTermModelValueNode(NumericTermModel value)
            : base(value)
        {
        }
    }
}
