/*
 * Wraps a SerialNumberCounterModel as one entity value node through MVCEntityModelValueNodeBase.
 * One constructor leaves the base default in place, and the other passes the supplied model
 * directly to the base.
 */
using System;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary>
   ///     Generated class providing constructors for <see cref="SerialNumberCounterModelValueNode" />
   /// </summary>
   [Serializable]
   public abstract class SerialNumberCounterModelValueNodeGenerated : MVCEntityModelValueNodeBase<SerialNumberCounterModel>
   {
      #region Constructors

      public SerialNumberCounterModelValueNodeGenerated() : base()
      {
      }

      public SerialNumberCounterModelValueNodeGenerated(SerialNumberCounterModel value) : base(value)
      {
      }

      #endregion
   }
}
