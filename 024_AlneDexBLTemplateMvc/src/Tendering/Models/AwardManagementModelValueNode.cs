namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementModelValueNode model value node.
    /// </summary>
    [System.SerializableAttribute()]
    public class AwardManagementModelValueNode : Generated.AwardManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementModelValueNode class.
        /// </summary>
        public AwardManagementModelValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the AwardManagementModelValueNode class.
        /// </summary>
        /// <param name="value">The value to intialize with.</param>
        public AwardManagementModelValueNode(AwardManagementModel value) : base(value) { }
    }
}
