using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
	/// A custom MVC Model object. This object should not be modified manually, any changes will be overwritten by future source 
	/// code regeneration <br/>
	/// </summary>
    public class ReplyEvaluationIncludeModel
    {
        #region Properties
        /// <summary>
        /// Nodes listed here are redrawn in place; the list may be null when nothing needs
        /// refreshing.
        /// </summary>
        public List<IMVCViewFlatTreeNode> FlatTreeNodesToRefresh { get; set; }
        /// <summary>
        /// Keys are existing nodes and values are the nodes that take their place.
        /// </summary>
        public Dictionary<IMVCViewFlatTreeNode, IMVCViewFlatTreeNode> FlatTreeNodesToReplace { get; set; }
        #endregion
    }
}
