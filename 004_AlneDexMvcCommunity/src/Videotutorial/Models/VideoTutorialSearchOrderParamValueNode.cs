/*
 * Value node holding a nullable VideoTutorialSearchOrderParamDataContract enum value. Its == and
 * != operators compare that value with the enum member named by a string.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models {
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public class VideoTutorialSearchOrderParamValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract> {
		public VideoTutorialSearchOrderParamValueNode() {
		}

		public VideoTutorialSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract value)
		: base(value) {
		}

		/// <summary>
		/// A null node or unset value equals only a null, empty or whitespace string, and a set
		/// value never equals a blank string. Otherwise the string goes to Enum.Parse, which is
		/// case-sensitive and throws ArgumentException for a name matching no member. For example,
		/// an unset node compared with "  " gives true.
		/// </summary>
		public static bool operator ==(VideoTutorialSearchOrderParamValueNode v1, string v2) {
			if ((object)v1 != null && v1.Value != null) {
				if (!String.IsNullOrWhiteSpace(v2)) {
					return v1.Value.Value == ((AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract), v2));
				}

				return false;
			}

			if (String.IsNullOrWhiteSpace(v2)) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Gives the negation of == in every case, including the same Enum.Parse exception on an
		/// unknown name.
		/// </summary>
		public static bool operator !=(VideoTutorialSearchOrderParamValueNode v1, string v2) {
			if ((object)v1 != null && v1.Value != null) {
				if (!String.IsNullOrWhiteSpace(v2)) {
					return !(v1.Value.Value == ((AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract), v2)));
				}

				return true;
			}

			if (!String.IsNullOrWhiteSpace(v2)) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Both methods defer to the base class, so Equals and hashing ignore the string operators
		/// above.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public override bool Equals(object obj) {
			return base.Equals(obj);
		}
	}
}
