/*
 * Holds an optional SearchOrderParamDataContract and adds == and != against strings, so a node can
 * be compared with an enum member name. A node that is null or holds no value matches only a null,
 * empty or whitespace string.
 */
using System;

using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Models
{
   [Serializable]
   public class SearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<SearchOrderParamDataContract>
   {
      public SearchOrderParamValueNode() { }

      public SearchOrderParamValueNode(SearchOrderParamDataContract value) : base(value) { }

      public static bool operator ==(SearchOrderParamValueNode v1, string v2)
      {
         // The cast to object forces a reference null check. A plain v1 != null could bind to the
         // string operator below and call itself.
         if ((object)v1 != null)
         {
            if (v1.Value.HasValue)
            {
               if (!String.IsNullOrWhiteSpace(v2))
               {
                  // Enum.Parse matches the name case-sensitively and throws ArgumentException for
                  // text that names no member. An unknown string therefore throws rather than
                  // returning false.
                  return v1.Value.Value.Equals((SearchOrderParamDataContract)Enum.Parse(typeof(SearchOrderParamDataContract), v2));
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
      /// Each branch mirrors ==, so for any node and string the two operators return opposite
      /// results.
      /// </summary>
      public static bool operator !=(SearchOrderParamValueNode v1, string v2)
      {
         if ((object)v1 != null)
         {
            if (v1.Value.HasValue)
            {
               if (!String.IsNullOrWhiteSpace(v2))
               {
                  return !v1.Value.Value.Equals((SearchOrderParamDataContract)Enum.Parse(typeof(SearchOrderParamDataContract), v2));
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

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      /// <summary>
      /// Equals and GetHashCode sit alongside the custom operators and defer to the base, leaving
      /// node-to-node equality as the base defines it.
      /// </summary>
      public override bool Equals(Object obj)
      {
         return base.Equals(obj);
      }
   }
}
