/*
 * A concrete value node for a HelpManagerManagementModel, adding only public constructors over the
 * generated base.
 */
using System;


namespace AlneDex.Mvc.Community.Help.Models
{
    using AlneDex.Mvc.Community.Help.Models.Generated;

    [Serializable]
    public class HelpManagerManagementModelValueNode : HelpManagerManagementModelValueNodeGenerated
    {
        #region Constructors
        public HelpManagerManagementModelValueNode()
        {
        }

        /// <summary>
        /// This overload passes the model to the base so that the node starts holding it.
        /// </summary>
        public HelpManagerManagementModelValueNode(HelpManagerManagementModel value) : base(value)
        {
        }
        #endregion Constructors
    }
}
