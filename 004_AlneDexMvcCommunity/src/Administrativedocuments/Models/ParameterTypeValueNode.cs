/*
 * Holds a nullable ParameterTypeDataContract enum value as a tree node and adds == and !=
 * operators that compare the node with an enum member name given as a string. A blank string
 * (null, empty or whitespace) stands for no value, so a node without a value equals a blank
 * string.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [global::System.Serializable()]
    public class ParameterTypeValueNode : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<global::AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTypeDataContract>
    {
        public ParameterTypeValueNode()
        {
        }
        
        public ParameterTypeValueNode(global::AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTypeDataContract value) : 
                base(value)
        {
        }
        
        /// <summary>
        /// When the node and its value are present, v2 is parsed with Enum.Parse, which is
        /// case-sensitive and throws for a name that is not a member. For example, a node holding a
        /// member compared with that member's exact name gives true. A null node, or a node without
        /// a value, falls through to the final check, which is true only for a blank v2.
        /// </summary>
        public static bool operator ==(AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTypeValueNode v1, string v2)
        {
            if (((object)v1 != null))
            {
                if ((v1.Value != null))
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals(((AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTypeDataContract)(global::System.Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTypeDataContract), v2))));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Returns the exact negation of == in every case. It also throws the same Enum.Parse
        /// exception for an unknown name.
        /// </summary>
        public static bool operator !=(AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTypeValueNode v1, string v2)
        {
            if (((object)v1 != null))
            {
                if ((v1.Value != null))
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !(v1.Value.Value.Equals(((AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTypeDataContract)(global::System.Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTypeDataContract), v2)))));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Equals and GetHashCode keep the base behaviour; the string comparison exists only in the
        /// two operators.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
