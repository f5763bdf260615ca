/*
 * Abstract NodeBase of ObjectContextEditModel items that adds no members, only a protected
 * parameterless constructor for its concrete subclass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    [Serializable]
    public abstract class ObjectContextEditModelCollectionGenerated : NodeBase<ObjectContextEditModel>
    {
        #region Constructor

        protected ObjectContextEditModelCollectionGenerated()
        {
        }

        #endregion
    }
}
