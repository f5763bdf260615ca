/*
 * Empty abstract base that binds the entity-collection value node base to
 * UserTaskEventTemplateModelValueNode items and UserTaskEventTemplateModel entities.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[System.Serializable]
	public abstract class UserTaskEventTemplateModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<UserTaskEventTemplateModelValueNode, UserTaskEventTemplateModel>
	{
	
	}
}
