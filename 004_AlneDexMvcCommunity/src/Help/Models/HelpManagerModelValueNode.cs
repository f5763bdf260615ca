/*
 * A concrete value node holding one HelpManagerModel, adding only public constructors over the
 * generated base.
 */
using System;


namespace AlneDex.Mvc.Community.Help.Models
{
    using AlneDex.Mvc.Community.Help.Models.Generated;

    /// <summary>
    /// Represents the ValueNode class for HelpManagerModel objects.
    /// </summary>
    [Serializable]
    public class HelpManagerModelValueNode : HelpManagerModelValueNodeGenerated
	{
	    #region Constructors
	    public HelpManagerModelValueNode()
        {
        }

        /// <summary>
        /// This overload forwards the model to the base so that the node starts out holding it.
        /// </summary>
        public HelpManagerModelValueNode(HelpManagerModel value) : base(value)
        {
        }
        #endregion Constructors
    }
}
