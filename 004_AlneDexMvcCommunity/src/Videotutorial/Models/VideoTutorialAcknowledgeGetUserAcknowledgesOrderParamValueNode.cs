/*
 * Wraps the acknowledgement ordering enum from the services contract as a serializable value node,
 * so that code can compare a node with a string naming an enum member. Both operators treat a null
 * node, or a node with a null Value, as equal only to a null, empty or whitespace string.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Videotutorial;
				
	/// <inheritdoc />
	[Serializable]
    public class VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode : EnumValueNodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract>
    {
		/// <inheritdoc />
		public VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode()
        {
        }
        
		/// <inheritdoc />
		public VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode(VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract value) : base(value)
        {
        }
		
		/// <inheritdoc />
		public static bool operator ==(VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode v1, string v2)
		{
			// The cast to object makes this a reference check. Comparing v1 with null directly
			// could bind to this same string operator and recurse.
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse here is case-sensitive and throws ArgumentException for a name
					// that is not a member, so node == "Foo" throws rather than returning false.
					return v1.Value.Value.Equals((VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract)Enum.Parse(typeof(VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract), v2));
				}
				
				return false;
			}
			
			return string.IsNullOrWhiteSpace(v2);
		}

		/// <inheritdoc />
		public static bool operator !=(VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract)Enum.Parse(typeof(VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract), v2));
				}
				
				return true;
			}
			
			return !string.IsNullOrWhiteSpace(v2);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
