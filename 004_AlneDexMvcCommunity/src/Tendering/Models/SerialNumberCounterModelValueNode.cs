using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
   /// <summary> 
   /// Model class providing all data and validations needed for work with <see cref="SerialNumberCounterModelValueNode"/> 
   /// </summary> 
   [Serializable]
   public class SerialNumberCounterModelValueNode : SerialNumberCounterModelValueNodeGenerated
   {
      /// <summary>
      /// Creates the node without a wrapped counter.
      /// </summary>
      public SerialNumberCounterModelValueNode() : base()
      {
      }

      /// <summary>
      /// Wraps the given counter as the node's value.
      /// </summary>
      public SerialNumberCounterModelValueNode(SerialNumberCounterModel value) : base(value)
      {
      }
   }
}
