/*
 * Declares a collection node of MainActivityValueNode children, each holding a nullable
 * MainActivityDataContract value; passing both types to PrimitiveValueNodeCollectionBase supplies
 * all storage and behaviour.
 */
using System;
using Fenlalio.CommonLibrary.CommonData.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Filters.ClientValidation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Marked serializable like MainActivityValueNode, so the collection can be serialized together
    /// with its element nodes.
    /// </summary>
    [Serializable]
    public class MainActivityValueNodeCollection : PrimitiveValueNodeCollectionBase<MainActivityValueNode, MainActivityDataContract?>
    {

        #region Constructors

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MainActivityValueNodeCollection()
            :
            base()
        {
        }

        #endregion

    }
}
