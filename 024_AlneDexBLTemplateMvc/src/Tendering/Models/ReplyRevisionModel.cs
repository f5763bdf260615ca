using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// A custom MVC Model object. This object should not be modified manually, any changes will be overwritten by future source 
	/// code regeneration <br/>
	/// </summary>
    public class ReplyRevisionModel
    {
        #region Properties
        /// <summary>
        /// Nodes the revision step asks the view to redraw as they are.
        /// </summary>
        public List<IMVCViewFlatTreeNode> FlatTreeNodesToRefresh { get; set; }
        /// <summary>
        /// Maps each node to be removed onto the node shown instead of it.
        /// </summary>
        public Dictionary<IMVCViewFlatTreeNode, IMVCViewFlatTreeNode> FlatTreeNodesToReplace { get; set; }
        #endregion
    }
}
