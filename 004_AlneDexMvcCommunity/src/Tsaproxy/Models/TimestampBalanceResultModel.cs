using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{		
    #region concrete classes

    [Serializable]
	public class TimestampBalanceResultModel : TimestampBalanceResultModelGenerated
	{
        /// <summary>
        /// All child nodes and the validator come from the generated base constructor. A subclass
        /// constructor runs after them, so it can rely on every property being non-null.
        /// </summary>
        public TimestampBalanceResultModel()
            : base()
        {
        }
	
	}

    /// <summary>
    /// This wraps a whole TimestampBalanceResultModel as the value of a single node, so the model
    /// can sit inside another model's tree.
    /// </summary>
    [Serializable]
    public class TimestampBalanceResultModelValueNode : TimestampBalanceResultModelValueNodeGenerated 
    {
        #region ctors

        /// <summary>
        /// Instantiates new instance of <see cref="TimestampBalanceResultModelValueNode"/>. 
        /// </summary>
        public TimestampBalanceResultModelValueNode()
            : base()
        {
		}
		
        /// <summary>
        /// Instantiates new instance of <see cref="TimestampBalanceResultModelValueNode"/> with value.
        /// </summary>
        /// <param name="value">Value to set in TimestampBalanceResultModelValueNode. </param>
        public TimestampBalanceResultModelValueNode(TimestampBalanceResultModel value)
            : base(value)
        {

        }

        #endregion

    }
    /// <summary>
    /// Collection class for <see cref="TimestampBalanceResultModel"/>.
    /// Provides methods for easier access and manipulation of <see cref="TimestampBalanceResultModel"/>.
    /// </summary>
    [Serializable]
    public class TimestampBalanceResultModelCollection : TimestampBalanceResultModelCollectionGenerated
    {
        /// <summary>
        /// This holds TimestampBalanceResultModel items directly as a node tree, unlike the
        /// collection of value nodes below.
        /// </summary>
        public TimestampBalanceResultModelCollection()
            : base()
        {

        }
    }

    /// <summary>
    /// Collection class of ModelValueNode types.
    /// </summary>
    [Serializable]
    public class TimestampBalanceResultModelValueNodeCollectionValueNode : TimestampBalanceResultModelValueNodeCollectionValueNodeGenerated
	{
        public TimestampBalanceResultModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }

    #endregion

    #region concrete validators

    /// <summary>
    /// Validator for the specified model.
    /// Provides validation methods for every validatable member.
    /// </summary>
    [Serializable]
    public class TimestampBalanceResultModelValidator : TimestampBalanceResultModelValidatorGenerated
	{
		/// <summary>
		/// This adds no rules of its own, so validation stays the empty generated check that always
		/// succeeds.
		/// </summary>
		public TimestampBalanceResultModelValidator()
		{
		}
	}
				    #endregion

	#region concrete value nodes

    /// <summary>
    /// This holds a nullable TimestampBalanceResultTypeDataContract value and compares it with enum
    /// member names through the string operators below.
    /// </summary>
    [Serializable]
    public class TimestampBalanceResultTypeValueNode : EnumValueNodeBase<TimestampBalanceResultTypeDataContract>
    {
        #region ctors

        /// <summary>
        /// Instantiates new instance of <see cref="TimestampBalanceResultTypeValueNode"/>.
        /// </summary>
        public TimestampBalanceResultTypeValueNode()
            : base()
        {

        }

        /// <summary>
        /// Instantiates new instance of <see cref="TimestampBalanceResultTypeValueNode"/>.
        /// </summary>
        /// <param name="value">Value to set.</param>
        public TimestampBalanceResultTypeValueNode(TimestampBalanceResultTypeDataContract value)
            : base(value)
        {

        }

        #endregion
        #region operators
        /// <summary>
        /// Compares enum value node on left side with string value on the right.
        /// </summary>
        /// <param name="v1">TimestampBalanceResultTypeValueNode to compare.</param>
        /// <param name="v2">String to compare with.</param>
        /// <returns>true if both strings are equal else false.</returns>
        public static bool operator ==(TimestampBalanceResultTypeValueNode v1, string v2)
        {
            // A null node and a node with no value are treated the same way: they equal only a
            // null, empty or whitespace string.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse matches case-sensitively and also accepts numeric text. For
                    // example, "1" matches the member whose value is 1. A name that is not defined
                    // throws ArgumentException, so this throws instead of returning false.
                    return (TimestampBalanceResultTypeDataContract)v1.Value == (TimestampBalanceResultTypeDataContract)Enum.Parse(typeof(TimestampBalanceResultTypeDataContract), v2);
                }
                else
                {
                    // A set value never equals a blank string.
                    return false;
                }
            }
            return String.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Compares enum value node on left side with string value on the right.
        /// </summary>
        /// <param name="v1">TimestampBalanceResultTypeValueNode to compare.</param>
        /// <param name="v2">String to compare with.</param>
        /// <returns>true if strings are not equal else false.</returns>
        public static bool operator !=(TimestampBalanceResultTypeValueNode v1, string v2)
        {
            // This is the exact negation of ==, including the case where the node or its value is
            // null.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // An unknown name makes Enum.Parse throw here as well, instead of returning
                    // true.
                    return (TimestampBalanceResultTypeDataContract)v1.Value != (TimestampBalanceResultTypeDataContract)Enum.Parse(typeof(TimestampBalanceResultTypeDataContract), v2);
                }
                else
                {
                    return true;
                }
            }
            return !String.IsNullOrWhiteSpace(v2);
        }
        #endregion
        #region overrides

        /// <summary>
		/// Gets hash code fo this value node.
		/// </summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode()
		{
			// Equality and hashing are overridden only to sit beside the custom == and !=
			// operators. The behaviour stays that of the base class.
			return base.GetHashCode();
        }

        /// <summary>
        /// Compares current object instance with provided one.
        /// </summary>
        /// <param name="obj"> Object instance to compare with. </param>
        /// <returns> True if instances are equal, otherwise false. </returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }

    /// <summary>
    /// Collection class of TimestampBalanceResultTypeValueNode types.
    /// </summary>
    [Serializable]
    public class TimestampBalanceResultTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<TimestampBalanceResultTypeValueNode, TimestampBalanceResultTypeDataContract?>
    {

    }

    /// <summary>
    /// This has the same string comparison rules as TimestampBalanceResultTypeValueNode, but works
    /// on TimeStampModesDataContract.
    /// </summary>
    [Serializable]
    public class TimeStampModesValueNode : EnumValueNodeBase<TimeStampModesDataContract>
    {
        #region ctors

        /// <summary>
        /// Instantiates new instance of <see cref="TimeStampModesValueNode"/>.
        /// </summary>
        public TimeStampModesValueNode()
            : base()
        {

        }

        /// <summary>
        /// Instantiates new instance of <see cref="TimeStampModesValueNode"/>.
        /// </summary>
        /// <param name="value">Value to set.</param>
        public TimeStampModesValueNode(TimeStampModesDataContract value)
            : base(value)
        {

        }

        #endregion
        #region operators
        /// <summary>
        /// Compares enum value node on left side with string value on the right.
        /// </summary>
        /// <param name="v1">TimeStampModesValueNode to compare.</param>
        /// <param name="v2">String to compare with.</param>
        /// <returns>true if both strings are equal else false.</returns>
        public static bool operator ==(TimeStampModesValueNode v1, string v2)
        {
            // A null node or a missing value counts as equal only to a null, empty or whitespace
            // string.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // An undefined name throws in Enum.Parse instead of giving false. Numeric text
                    // such as "0" is matched by the member's underlying value.
                    return (TimeStampModesDataContract)v1.Value == (TimeStampModesDataContract)Enum.Parse(typeof(TimeStampModesDataContract), v2);
                }
                else
                {
                    return false;
                }
            }
            return String.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Compares enum value node on left side with string value on the right.
        /// </summary>
        /// <param name="v1">TimeStampModesValueNode to compare.</param>
        /// <param name="v2">String to compare with.</param>
        /// <returns>true if strings are not equal else false.</returns>
        public static bool operator !=(TimeStampModesValueNode v1, string v2)
        {
            // This mirrors == exactly, so the two operators never return the same result for the
            // same arguments, unless Enum.Parse throws.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return (TimeStampModesDataContract)v1.Value != (TimeStampModesDataContract)Enum.Parse(typeof(TimeStampModesDataContract), v2);
                }
                else
                {
                    return true;
                }
            }
            return !String.IsNullOrWhiteSpace(v2);
        }
        #endregion
        #region overrides

        /// <summary>
		/// Gets hash code fo this value node.
		/// </summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode()
		{
			// This keeps base hashing, so it stays consistent with the Equals below.
			return base.GetHashCode();
        }

        /// <summary>
        /// Compares current object instance with provided one.
        /// </summary>
        /// <param name="obj"> Object instance to compare with. </param>
        /// <returns> True if instances are equal, otherwise false. </returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }

    /// <summary>
    /// Collection class of TimeStampModesValueNode types.
    /// </summary>
    [Serializable]
    public class TimeStampModesValueNodeCollection : PrimitiveValueNodeCollectionBase<TimeStampModesValueNode, TimeStampModesDataContract?>
    {
    }

    #endregion
}
