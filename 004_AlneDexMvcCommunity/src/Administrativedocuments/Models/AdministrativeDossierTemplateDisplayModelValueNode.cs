/*
 * Concrete value node that wraps one display model. Both constructors forward to the generated
 * base: the parameterless one leaves the value to the base defaults, and the other passes the
 * given display model to the base as the wrapped value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
[System.SerializableAttribute]
public class AdministrativeDossierTemplateDisplayModelValueNode : AdministrativeDossierTemplateDisplayModelValueNodeGenerated
{
    public AdministrativeDossierTemplateDisplayModelValueNode() : base()
	{
	}
    public AdministrativeDossierTemplateDisplayModelValueNode(AdministrativeDossierTemplateDisplayModel value) : base(value)
	{
	}
}
}
