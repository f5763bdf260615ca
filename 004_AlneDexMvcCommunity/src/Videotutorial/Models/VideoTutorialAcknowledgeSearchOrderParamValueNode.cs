/*
 * Value node holding a nullable VideoTutorialAcknowledgeSearchOrderParamDataContract, with == and
 * != operators that compare it to a string. A present value is compared with the enum member
 * parsed from the string. An absent value or a null node matches only a null, empty or whitespace
 * string. The two operators give opposite results in every case.
 */
using System;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// <see cref="EnumValueNodeBase{VideoTutorialAcknowledgeSearchOrderParamDataContract}"/> strongly-typed value node for the search order parameter.
	/// </summary>
    [Serializable]
    public class VideoTutorialAcknowledgeSearchOrderParamValueNode : EnumValueNodeBase<VideoTutorialAcknowledgeSearchOrderParamDataContract>
	{
        public VideoTutorialAcknowledgeSearchOrderParamValueNode() : base()
		{
		}

        public VideoTutorialAcknowledgeSearchOrderParamValueNode(VideoTutorialAcknowledgeSearchOrderParamDataContract value) : base(value)
		{

		}

        /// <summary>
        /// Overrided equals operator for VideoTutorialAcknowledgeSearchOrderParam. 
        /// </summary>
        /// <param name="v1">First value.</param>
        /// <param name="v2">Second value.</param>
        /// <returns>True - values are same or false.</returns>
        public static bool operator ==(VideoTutorialAcknowledgeSearchOrderParamValueNode v1, string v2)
        {
            // Casting to object makes this a reference check; writing v1 != null would bind to
            // this type's own string operator and recurse.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here: the member's exact name gives true,
                    // another member's name gives false, and an unknown name throws
                    // ArgumentException.
                    return v1.Value.Value.Equals((VideoTutorialAcknowledgeSearchOrderParamDataContract)Enum.Parse(typeof(VideoTutorialAcknowledgeSearchOrderParamDataContract), v2));
                }
                return false;
            }

            // Reached when the node is null or has no value: unset and blank count as equal, so a
            // null node == "" and a null node == " " are both true.
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Overrided not equals operator for VideoTutorialAcknowledgeSearchOrderParam. 
        /// </summary>
        /// <param name="v1">First value.</param>
        /// <param name="v2">Second value.</param>
        /// <returns>True - values are different or false.</returns>
        public static bool operator !=(VideoTutorialAcknowledgeSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((VideoTutorialAcknowledgeSearchOrderParamDataContract)Enum.Parse(typeof(VideoTutorialAcknowledgeSearchOrderParamDataContract), v2));
                }
                return true;
            }
            
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Both overrides only delegate to the base, so object equality is unaffected by the string
        /// operators defined above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
	}
}
