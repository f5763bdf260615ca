/*
 * Validator for SerialNumberCounterModel. OnValidate returns true whatever Code, Value or
 * LastAssignDate hold, so this layer rejects nothing.
 */
using System;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary> 
   /// Class provides validator for <see cref="SerialNumberCounterModel"/> 
   /// </summary> 
   [Serializable]
   public abstract class SerialNumberCounterModelValidatorGenerated : NodeValidator<SerialNumberCounterModel>
   {
      protected override bool OnValidate(SerialNumberCounterModel node)
      {
         Boolean ret = true;
         return ret;
      }
   }
}
