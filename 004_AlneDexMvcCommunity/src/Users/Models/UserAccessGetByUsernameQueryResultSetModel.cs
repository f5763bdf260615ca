/*
 * Partial model class whose data and behaviour come from its generated base; this part adds only a
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public partial class UserAccessGetByUsernameQueryResultSetModel : UserAccessGetByUsernameQueryResultSetModelGenerated
    {
        /// <summary>
        /// Keeps a public parameterless constructor even if other constructors are added to this
        /// partial class.
        /// </summary>
        public UserAccessGetByUsernameQueryResultSetModel()
            : base()
        {
		}
    }
}
