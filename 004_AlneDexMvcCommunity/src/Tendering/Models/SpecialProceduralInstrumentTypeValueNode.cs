/*
 * Wraps a nullable SpecialProceduralInstrumentTypeDataContract in an enum value node and lets it
 * be compared with a string naming a member. A node that is null or holds no value equals only a
 * blank string. A node that holds a value never equals a blank string.
 */
using System;

using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Models
{
   [Serializable]
   public class SpecialProceduralInstrumentTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<SpecialProceduralInstrumentTypeDataContract>
   {
      public SpecialProceduralInstrumentTypeValueNode() { }

      public SpecialProceduralInstrumentTypeValueNode(SpecialProceduralInstrumentTypeDataContract value) : base(value) { }

      public static bool operator ==(SpecialProceduralInstrumentTypeValueNode v1, string v2)
      {
         // Casting to object makes this a reference null test instead of a recursive call to the
         // string operator.
         if ((object)v1 != null)
         {
            if (v1.Value.HasValue)
            {
               if (!String.IsNullOrWhiteSpace(v2))
               {
                  // Example: a node holding a member, compared with that member's exact name,
                  // gives true. A differently cased or unknown name makes Enum.Parse throw instead
                  // of returning false.
                  return v1.Value.Value.Equals((SpecialProceduralInstrumentTypeDataContract)Enum.Parse(typeof(SpecialProceduralInstrumentTypeDataContract), v2));
               }
               return false;
            }
         }

         if (String.IsNullOrWhiteSpace(v2))
         {
            return true;
         }

         return false;
      }

      /// <summary>
      /// Each branch returns the negation of the matching == branch, so the pair stays consistent
      /// for every input.
      /// </summary>
      public static bool operator !=(SpecialProceduralInstrumentTypeValueNode v1, string v2)
      {
         if ((object)v1 != null)
         {
            if (v1.Value.HasValue)
            {
               if (!String.IsNullOrWhiteSpace(v2))
               {
                  return !v1.Value.Value.Equals((SpecialProceduralInstrumentTypeDataContract)Enum.Parse(typeof(SpecialProceduralInstrumentTypeDataContract), v2));
               }
               return true;
            }
         }

         if (!String.IsNullOrWhiteSpace(v2))
         {
            return true;
         }

         return false;
      }

      /// <summary>
      /// GetHashCode is kept with Equals so the custom operators are paired with overrides; both
      /// defer to the base and leave object equality unchanged.
      /// </summary>
      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      public override bool Equals(Object obj)
      {
         return base.Equals(obj);
      }
   }
}
