using AlneDex.CommonBusiness.Mvc.TranslatorModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Services;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.Common.Filters.API;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Filters.API;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{	
	/// <summary>
	/// Class that models data for the screen PasswordPolicyDisplay.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ModelGenerator", "2017.1.0")]
	public class PasswordPolicyDisplayModel : CommunityModelBase
	{			
		#region Constructors
		
		public PasswordPolicyDisplayModel()
		{
			this.Controller = (CommunityControllerBase)DependencyResolver.Resolve<PasswordPolicyDisplayController>();
            this.CurrentPasswordPolicy = new ObjectTreeNode<PasswordPolicyModel>(new PasswordPolicyModel(), PasswordPolicyTreeBuilder, "CurrentPasswordPolicy", false);
            var isSet = false;
			this.CurrentPasswordPolicy.OnValueChanged += (arg, val) => {
                if (!isSet && arg.Value.Id == null)  {
					arg.Value = new PasswordPolicyModel()
					{
						CreationDate = DateTime.Now,
						LastUpdateDate = DateTime.Now
					};
				}
			};
		}
		
		public void KeepEditInformation()
		{
            CreateOriginalProperties();
            CreateEditMode();
		}
		#endregion
	}
}
