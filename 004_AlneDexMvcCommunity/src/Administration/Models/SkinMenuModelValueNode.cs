using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Serializable so tree nodes can be stored together with the models they wrap.
    /// </summary>
    [System.Serializable]
    public class SkinMenuModelValueNode : SkinMenuModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SkinMenuModelValueNode() { }

        /// <summary>
        /// Single param constructor.
        /// </summary>
        /// <param name="value"></param>
        public SkinMenuModelValueNode(SkinMenuModel value)
            : base(value)
        {
        }
    }
}
