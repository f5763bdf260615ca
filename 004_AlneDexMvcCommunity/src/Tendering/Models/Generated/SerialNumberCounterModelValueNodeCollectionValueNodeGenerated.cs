using System;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary>
   ///     Generated class providing constructors and methods for <see cref="SerialNumberCounterModelValueNodeCollectionValueNode" />
   /// </summary>
   [Serializable]
   public abstract class SerialNumberCounterModelValueNodeCollectionValueNodeGenerated :
      MVCEntityModelValueNodeCollectionBase<SerialNumberCounterModelValueNode, SerialNumberCounterModel>
   {
   }
}
