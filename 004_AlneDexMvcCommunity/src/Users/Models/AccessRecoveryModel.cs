/*
 * Defines the concrete serializable model for the access recovery view, the type that the
 * generated validator and value nodes are typed on. It adds nothing to
 * AccessRecoveryModelGenerated. The constructor forwards the optional init action and perspective;
 * null values read back as Index and Default.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Community = AlneDex.Services.Community.Contracts.Users;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class AccessRecoveryModel : AccessRecoveryModelGenerated 
	{
		public AccessRecoveryModel(Nullable<AccessRecoveryInitActionEnum> initAction, Nullable<AccessRecoveryPerspectiveEnum> initPerspective):base(initAction,initPerspective)
		{
		}
	}
}
