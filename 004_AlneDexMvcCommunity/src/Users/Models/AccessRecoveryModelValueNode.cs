/*
 * Defines the concrete serializable value node for a single AccessRecoveryModel, which is the item
 * type of AccessRecoveryModelValueNodeCollectionValueNode. It adds no behaviour of its own. Its
 * two constructors mirror those of AccessRecoveryModelValueNodeGenerated, so callers can create an
 * empty node or wrap an existing model, and all storage is left to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using TreeModelValidation = Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using TreeModelValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Community = AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Views;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class AccessRecoveryModelValueNode : AccessRecoveryModelValueNodeGenerated 
	{
		public AccessRecoveryModelValueNode()
		{
		}

		public AccessRecoveryModelValueNode(AccessRecoveryModel value) : base(value)
		{
		}
	}
}
