using AlneDex.BLTemplate.Mvc.Tendering.Models;  
using AlneDex.ProcurementProcedureDocuments.MetaModel;  
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;  
using System;  
using System.Collections.Generic;  
using System.Linq;  
using System.Web;  
using System.Web.Mvc;  
using Fenlalio.CommonLibrary.Common;  
using Fenlalio.CommonLibrary.Common.Extensions;  
using Fenlalio.CommonLibrary.MvcBase;  
using Fenlalio.CommonLibrary.MvcLib.Controllers;  
using Fenlalio.CommonLibrary.MvcLib.Extensions;  
using Fenlalio.CommonLibrary.MetaModels.Common;  
using Fenlalio.CommonLibrary.MvcLib;  
using Fenlalio.CommonLibrary.MvcLib.Authorization;  
using Fenlalio.CommonLibrary.MvcLib.TreeModel;  
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;  
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers{ 
 using ActionTypeName =AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio_AlneDex_MetaModelsProject_v2","1.0.0.0")]
	public class ProcedureEditCancelAmendmentAuthorizationAttribute:ProcedureEditCancelAmendmentAuthorizationAttributeGenerated 
	{		
		public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			if(!base.ValidateAuthorizationRulesInternal(filterContext))
			{				
				return false;
			}		
			var model = ((ProcedureEditController)filterContext.Controller).Model;			
			var allownedStepActions = model.CurrentRequestStep.Value.Actions.Value.ChildNodes.Where(x =>x.Value.Name.Value.Equals(((ActionTypeName)ActionTypeName._0052).ToString()));
			if(allownedStepActions != null && allownedStepActions.Count() > 0)
			{
			  return allownedStepActions.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
			}				 				 					 	           				
			return false;
		}
	}
}
