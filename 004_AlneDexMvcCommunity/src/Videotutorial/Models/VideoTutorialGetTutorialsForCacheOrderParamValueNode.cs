/*
 * Value node holding an optional order parameter enum for the cache query. It adds == and !=
 * operators against a string, which parse the string with Enum.Parse and compare the result with
 * the stored enum. Equals and GetHashCode are overridden only to delegate to the base, since the
 * type defines these operators.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Videotutorial;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Base Class

    /// <summary>
    /// Class which describes EnumComboBoxValueNode object 
    /// </summary>
    [Serializable]
    public class VideoTutorialGetTutorialsForCacheOrderParamValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract>
    {
        #region Construction
        public VideoTutorialGetTutorialsForCacheOrderParamValueNode() : base() { }

        public VideoTutorialGetTutorialsForCacheOrderParamValueNode(AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract value) : base(value) { }

        /// <summary>
        /// Cases: a node with a value and a non-blank string compares the parsed enum. A node with
        /// a value and a blank string gives false. A null node, or one without a value, equals only
        /// a null, empty or whitespace string. Enum.Parse here is case-sensitive and throws
        /// ArgumentException for text that is neither a member name nor a number.
        /// </summary>
        public static bool operator ==(VideoTutorialGetTutorialsForCacheOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                var value = v1.Value;
                // value is the node's nullable enum. The later v1.Value.Value reads the enum
                // itself only after this null check.
                if (value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract), v2));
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
            return false;
        }

        /// <summary>
        /// Returns the exact negation of == in every case, repeating the checks instead of calling
        /// it. For example, a node without a value compared with a non-blank string gives true.
        /// </summary>
        public static bool operator !=(VideoTutorialGetTutorialsForCacheOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                var value = v1.Value;
                if (value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !(v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract), v2)));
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
            return false;
        }

        /// <summary>
        /// Both overrides keep the base behavior, so Equals(object) does not use the string
        /// comparison above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }
    #endregion
}
