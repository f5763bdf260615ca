namespace AlneDex.Mvc.Community.Users.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  
    using System;

    /// <summary>
    /// Value node that holds the sort order for the users-access query, as a value of the contract
    /// enum. It adds a comparison against enum names given as strings.
    /// </summary>
    [Serializable]
    public class GetUsersAccessByCompanyIdOrderParamValueNode : EnumValueNodeBase<Services.Community.Contracts.Users.GetUsersAccessByCompanyIdOrderParamDataContract>
    {
        #region Generated class members.

        #region Constructors

		/// <summary>
		/// Leaves the value unset, so it compares equal to a null or blank string.
		/// </summary>
		public GetUsersAccessByCompanyIdOrderParamValueNode() : base()
		{
		}

        /// <summary>
        /// Starts the node with the given enum value.
        /// </summary>
        public GetUsersAccessByCompanyIdOrderParamValueNode(Services.Community.Contracts.Users.GetUsersAccessByCompanyIdOrderParamDataContract value) : base(value)
        {
        }
        #endregion

        #region Equality operator
        /// <summary>
        /// Compares value node's value with its string representation.
        /// </summary>
        /// <param name="v1">Value node to be compared with string.</param>
        /// <param name="v2">String to be compared.</param>
        /// <returns>True if value node's value is representet as given string, false otherwise.</returns>
        public static bool operator ==(GetUsersAccessByCompanyIdOrderParamValueNode v1, string v2)
        {
            // A null node and a node with no value are treated alike, as empty.
            if ((object)v1 != null && v1.Value != null)
            {
                // A set value never equals a blank string. A non-blank string goes through
                // Enum.Parse, which is case-sensitive and throws ArgumentException when the name
                // is not defined. For example, a node holding member X compared with "X" is true.
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((Services.Community.Contracts.Users.GetUsersAccessByCompanyIdOrderParamDataContract)Enum.Parse(typeof(Services.Community.Contracts.Users.GetUsersAccessByCompanyIdOrderParamDataContract), v2));
            }
            else if (((object)v1 == null || v1.Value == null) && String.IsNullOrWhiteSpace(v2))
                return true;
            // Reached when one side is empty and the other is not.
            return false;
        }

        /// <summary>
        /// Compares value node's value with opposite than its string representation.
        /// </summary>
        /// <param name="v1">Value node to be compared with string.</param>
        /// <param name="v2">String to be compared.</param>
        /// <returns>True if value node's value is not represented as given string, false otherwise.</returns>
        public static bool operator !=(GetUsersAccessByCompanyIdOrderParamValueNode v1, string v2)
        {
            // Mirrors == and must stay its exact opposite. The same Enum.Parse exception applies
            // to unknown names.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((Services.Community.Contracts.Users.GetUsersAccessByCompanyIdOrderParamDataContract)Enum.Parse(typeof(Services.Community.Contracts.Users.GetUsersAccessByCompanyIdOrderParamDataContract), v2));
            }
            else if (((object)v1 == null || v1.Value == null) && String.IsNullOrWhiteSpace(v2))
                return false;
            // Empty against non-blank, or a set value against blank, counts as different.
            return true;

        }
        #endregion

        #region Override GetHashCode()
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current System.Object.</returns>
        public override int GetHashCode()
        {
            // Overridden only because == and != are defined. It keeps the base hash.
            return base.GetHashCode();
        }
        #endregion

        #region Override Equal(object obj)
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            // Keeps base equality. The string operators do not take part in Equals.
            return base.Equals(obj);
        }
        #endregion

        #endregion
    }
}
