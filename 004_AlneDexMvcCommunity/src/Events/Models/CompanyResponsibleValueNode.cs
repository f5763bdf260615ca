using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Models
{    
    /// <summary>
    /// Represents a ValueNode that contains a Value of the CompanyResponsibleDataContract
    /// </summary>
    [Serializable()]
    public partial class CompanyResponsibleValueNode : EnumValueNodeBase<CompanyResponsibleDataContract>
    {
        /// <summary>
        /// Initializes a new instance of the CompanyResponsibleValueNode class
        /// </summary>
        public CompanyResponsibleValueNode(){}
    
        /// <summary>
        /// Initializes a new instance of the CompanyResponsibleValueNode class
        /// </summary>
        /// <param name="value">The value of the node.</param>
        public CompanyResponsibleValueNode(CompanyResponsibleDataContract value):base(value){}
    
        /// <summary>
        /// Operator overload for val1 == val2
        /// </summary>
        /// <param name="v1">Compared value1</param>
        /// <param name="v2">Compared value2</param>
        /// <returns>true if equals</returns>
        public static bool operator == (CompanyResponsibleValueNode v1, string v2)
        {
            // The cast to object makes the null test use reference equality instead of calling
            // this operator again.
            if ((object)v1 != null)
            {
                // A node with no value is handled like a null node further down.
                if (v1.Value.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case sensitive here and throws on text that is neither a
                        // member name nor a number, so non-blank unknown text raises an exception
                        // instead of returning false.
                        return v1.Value.Value.Equals((CompanyResponsibleDataContract)Enum.Parse(typeof(CompanyResponsibleDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }       
            }
            // Reached when v1 is null or has no value. Such a node equals only null, empty or
            // whitespace text; for example a null node == "  " is true.
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        ///  Operator overload for val1 != val2
        /// </summary>
        /// <param name="v1">Compared value1</param>
        /// <param name="v2">Compared value2</param>
        /// <returns>true if not equals</returns>
        public static bool operator != (CompanyResponsibleValueNode v1, string v2)
        {
            // This mirrors ==: the same inputs give the opposite result, with the same parse
            // exception on unknown text.
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((CompanyResponsibleDataContract)Enum.Parse(typeof(CompanyResponsibleDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // A null or valueless node differs from any non-blank text and matches blank text.
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    
        /// <summary>
        /// Gets the hash code of this instance
        /// </summary>
        /// <returns>The hash code of this instnace</returns>
        public override int GetHashCode()
        {
            // Kept to match the Equals override, which the compiler asks for once == and != are
            // defined.
            return base.GetHashCode();
        }
    
        /// <summary>
        /// Determines whether this instance is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>true if equal; false otherwise.</returns>
        public override bool Equals(object obj)
        {
            // Equals defers to the base; it does not use the string comparison of the operators.
            return base.Equals(obj);
        }
    }
}
