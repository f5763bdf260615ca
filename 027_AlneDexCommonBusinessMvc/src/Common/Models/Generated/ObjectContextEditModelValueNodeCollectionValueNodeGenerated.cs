/*
 * Abstract collection value node built on MVCModelValueNodeCollectionBase, typed by
 * ObjectContextEditModelValueNode and ObjectContextEditModel, adding only a protected
 * parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    [Serializable]
    public abstract class ObjectContextEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ObjectContextEditModelValueNode, ObjectContextEditModel>
    {
        #region Constructor

        protected ObjectContextEditModelValueNodeCollectionValueNodeGenerated()
        {
        }

        #endregion
    }
}
