/*
 * The concrete link model, which adds nothing; Clone in its generated base always produces
 * instances of this type.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models {
	[Serializable()]
	public class UserLinkModel : UserLinkModelGenerated {
	}
}
