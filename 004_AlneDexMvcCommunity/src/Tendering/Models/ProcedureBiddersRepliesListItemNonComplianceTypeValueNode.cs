/*
 * Wraps the non-compliance type enum in a tree value node and adds operators that compare a node
 * directly with an enum member name given as a string. An absent node, or a node with no value, is
 * treated as equal to a null, empty or whitespace string. The collection class at the end holds
 * these nodes over the nullable enum.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Enumerations are just a list of values and optionally an associated description (for UI). The enum setup is a list of "value" == "identifier" as well as some point of meaning.
    /// </summary>
	 [Serializable()]
	public  class ProcedureBiddersRepliesListItemNonComplianceTypeValueNode : EnumValueNodeBase<ProcedureBiddersRepliesListItemNonComplianceTypeDataContract>
    {
	   
		#region Constructors

	    public ProcedureBiddersRepliesListItemNonComplianceTypeValueNode()
		    : base()
	    {
	    }

		public ProcedureBiddersRepliesListItemNonComplianceTypeValueNode(ProcedureBiddersRepliesListItemNonComplianceTypeDataContract value)
	        : base(value)
	    {
	    }

		#endregion //Constructors
		
		#region Operators
		   /// <summary>
		   /// Compares the node with a string. When the node has a value, a non-blank v2 is parsed
		   /// with Enum.Parse, which throws for a name the enum does not define, and a blank v2
		   /// gives false. When the node is null or empty, the result is true only for a blank v2,
		   /// so a node with no value compared with "  " returns true.
		   /// </summary>
		   public static bool operator == (ProcedureBiddersRepliesListItemNonComplianceTypeValueNode v1, string v2)
		   {
				// The object cast keeps the null test from calling this operator again. Value is a
				// nullable enum, so v1.Value.Value unwraps it once it is known to be non-null.
				if ((object)v1 != null && v1.Value != null) 
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						return v1.Value.Value.Equals((ProcedureBiddersRepliesListItemNonComplianceTypeDataContract) Enum.Parse(typeof(ProcedureBiddersRepliesListItemNonComplianceTypeDataContract),v2));
					}
					return false;
				}

				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}

                return false;
		   }
    
		   /// <summary>
		   /// Returns the exact negation of == in all four cases. For example, an empty node
		   /// compared with a non-blank name gives true, and an empty node compared with a blank
		   /// string gives false.
		   /// </summary>
		   public static bool operator != (ProcedureBiddersRepliesListItemNonComplianceTypeValueNode v1, string v2)
		   {
				if ((object)v1 != null && v1.Value != null) 
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((ProcedureBiddersRepliesListItemNonComplianceTypeDataContract) Enum.Parse(typeof(ProcedureBiddersRepliesListItemNonComplianceTypeDataContract),v2));
					}
					return true;
				}

				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}

                return false;
            }

        /// <summary>
        /// Equals and GetHashCode keep the base behaviour, so Equals(object) does not use the
        /// string comparison above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
		#endregion //Operators
    }

	 /// <summary>
	 /// The item type is the nullable enum, matching the nullable Value that the operators unwrap.
	 /// </summary>
	 [Serializable()]
	public class ProcedureBiddersRepliesListItemNonComplianceTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ProcedureBiddersRepliesListItemNonComplianceTypeValueNode, ProcedureBiddersRepliesListItemNonComplianceTypeDataContract?>
    {
    }
}
