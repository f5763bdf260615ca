/*
 * Gives an order edit model a flat-tree identity: the UniqueIdentifier getter lazily builds a
 * "TEMP_"-prefixed id from MVCEntityModelBase.GenerateRandomId when none exists, and
 * GetFlatTreeUniqueCode returns its value.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Extension of the model OrderEditModel. This class contains custom implementations
	/// </summary>
	public class OrderEditModel : IMVCViewFlatTreeNode
	{
        #region IMVCViewFlatTreeNode

        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                // A missing node, a node without a value, or a null value each trigger a new id,
                // which is stored so later reads return the same one.
                if (_uniqueIdentifier == null || !_uniqueIdentifier.HasValue || _uniqueIdentifier.Value == null)
                {
                    var model = MVCEntityModelBase.GenerateRandomId();
                    _uniqueIdentifier = new StringValueNode(String.Format("TEMP_{0}", model.Value));
                }
                return _uniqueIdentifier;
            }
        }

        /// <summary>
        /// Reading through the property, not the field, ensures an id exists first.
        /// </summary>
        public string GetFlatTreeUniqueCode()
        {
            return UniqueIdentifier.Value;
        }

        #endregion
    }
}
