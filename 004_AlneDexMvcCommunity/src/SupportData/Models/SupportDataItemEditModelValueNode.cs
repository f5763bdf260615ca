/*
 * Concrete value node that holds one SupportDataItemEditModel as a single tree value.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;

    /// <summary>
    /// Model Value Node Implementation for AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public class SupportDataItemEditModelValueNode : Generated.SupportDataItemEditModelValueNodeGenerated
    {
        public SupportDataItemEditModelValueNode():base()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to the generated base.
        /// </summary>
        public SupportDataItemEditModelValueNode(SupportDataItemEditModel value):base(value)
        {
        }
    }
}
