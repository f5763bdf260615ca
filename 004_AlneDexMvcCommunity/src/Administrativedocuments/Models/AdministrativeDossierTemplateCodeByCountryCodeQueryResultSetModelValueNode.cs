/*
 * Concrete value node that wraps one result-set model and serves as the element type of the
 * matching collection value node. Both constructors only forward to the generated base. The
 * parameterless one leaves the wrapped value to the base defaults, and the other hands the given
 * result-set model to the base.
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
public class AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNode : AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNodeGenerated
{
    public AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNode() : base()
	{
	}
    public AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNode(AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel value) : base(value)
	{
	}
}
}
