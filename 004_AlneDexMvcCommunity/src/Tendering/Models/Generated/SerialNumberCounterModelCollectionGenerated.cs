using System;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary>
   ///     Generated class providing constructors and methods for <see cref="SerialNumberCounterModelCollection" />
   /// </summary>
   [Serializable]
   public abstract class SerialNumberCounterModelCollectionGenerated : NodeBase<SerialNumberCounterModel>
   {
   }
}
