using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
    public partial class UserAccessGetByUserCodeQueryResultSetModelValidator : UserAccessGetByUserCodeQueryResultSetModelValidatorGenerated
	{
	}
}
