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
	public class TSACertificatesModel : TSACertificatesModelGenerated
	{
        /// <summary>
        /// The Value and RFC3161TSACertificatesId nodes are created by the generated base
        /// constructor, before this body runs.
        /// </summary>
        public TSACertificatesModel()
            : base()
        {
        }
	
	}

    /// <summary>
    /// This wraps a TSACertificatesModel so that a whole certificate can be the value of one node
    /// in a parent model.
    /// </summary>
    [Serializable]
    public class TSACertificatesModelValueNode : TSACertificatesModelValueNodeGenerated 
    {
        #region ctors

        /// <summary>
        /// Instantiates new instance of <see cref="TSACertificatesModelValueNode"/>. 
        /// </summary>
        public TSACertificatesModelValueNode()
            : base()
        {
		}
		
        /// <summary>
        /// Instantiates new instance of <see cref="TSACertificatesModelValueNode"/> with value.
        /// </summary>
        /// <param name="value">Value to set in TSACertificatesModelValueNode. </param>
        public TSACertificatesModelValueNode(TSACertificatesModel value)
            : base(value)
        {

        }

        #endregion

    }
    /// <summary>
    /// Collection class for <see cref="TSACertificatesModel"/>.
    /// Provides methods for easier access and manipulation of <see cref="TSACertificatesModel"/>.
    /// </summary>
    [Serializable]
    public class TSACertificatesModelCollection : TSACertificatesModelCollectionGenerated
    {
        /// <summary>
        /// This is a node-tree collection of TSACertificatesModel items. It adds nothing beyond the
        /// generated base.
        /// </summary>
        public TSACertificatesModelCollection()
            : base()
        {

        }
    }

    /// <summary>
    /// Collection class of ModelValueNode types.
    /// </summary>
    [Serializable]
    public class TSACertificatesModelValueNodeCollectionValueNode : TSACertificatesModelValueNodeCollectionValueNodeGenerated
	{
        /// <summary>
        /// This is a collection of TSACertificatesModelValueNode wrappers, not of the models
        /// themselves.
        /// </summary>
        public TSACertificatesModelValueNodeCollectionValueNode()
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
    public class TSACertificatesModelValidator : TSACertificatesModelValidatorGenerated
	{
		/// <summary>
		/// No rules are added here, so certificate validation always succeeds unless rules are
		/// added to this class.
		/// </summary>
		public TSACertificatesModelValidator()
		{
		}
	}
				    #endregion

	#region concrete value nodes

    /// <summary>
    /// This holds a nullable TsaDataTypeDataContract value and compares it with member names
    /// through the string operators below.
    /// </summary>
    [Serializable]
    public class TsaDataTypeValueNode : EnumValueNodeBase<TsaDataTypeDataContract>
    {
        #region ctors

        /// <summary>
        /// Instantiates new instance of <see cref="TsaDataTypeValueNode"/>.
        /// </summary>
        public TsaDataTypeValueNode()
            : base()
        {

        }

        /// <summary>
        /// Instantiates new instance of <see cref="TsaDataTypeValueNode"/>.
        /// </summary>
        /// <param name="value">Value to set.</param>
        public TsaDataTypeValueNode(TsaDataTypeDataContract value)
            : base(value)
        {

        }

        #endregion
        #region operators
        /// <summary>
        /// Compares enum value node on left side with string value on the right.
        /// </summary>
        /// <param name="v1">TsaDataTypeValueNode to compare.</param>
        /// <param name="v2">String to compare with.</param>
        /// <returns>true if both strings are equal else false.</returns>
        public static bool operator ==(TsaDataTypeValueNode v1, string v2)
        {
            // A null node or an unset value equals only a null, empty or whitespace string.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive and accepts numeric text. A name that does not
                    // match a defined member throws ArgumentException instead of returning false.
                    return (TsaDataTypeDataContract)v1.Value == (TsaDataTypeDataContract)Enum.Parse(typeof(TsaDataTypeDataContract), v2);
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
        /// <param name="v1">TsaDataTypeValueNode to compare.</param>
        /// <param name="v2">String to compare with.</param>
        /// <returns>true if strings are not equal else false.</returns>
        public static bool operator !=(TsaDataTypeValueNode v1, string v2)
        {
            // This is the inverse of == for every input that does not make Enum.Parse throw.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return (TsaDataTypeDataContract)v1.Value != (TsaDataTypeDataContract)Enum.Parse(typeof(TsaDataTypeDataContract), v2);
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
			// This leaves base hashing in place, kept in step with Equals.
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
    /// Collection class of TsaDataTypeValueNode types.
    /// </summary>
    [Serializable]
    public class TsaDataTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<TsaDataTypeValueNode, TsaDataTypeDataContract?>
    {
    }

    #endregion
}
