/*
 * Empty abstract base deriving from NodeBase typed with UserTaskEventTemplateModel, which the
 * concrete template collection extends.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable]
    public abstract class UserTaskEventTemplateModelCollectionGenerated : NodeBase<UserTaskEventTemplateModel>
    {
    }
}
