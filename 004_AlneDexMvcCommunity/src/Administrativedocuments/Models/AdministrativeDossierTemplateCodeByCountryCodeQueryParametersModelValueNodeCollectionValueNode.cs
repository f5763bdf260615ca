/*
 * Concrete collection value node for query-parameters models. Its generated base is an
 * MVCModelValueNodeCollectionBase that pairs the concrete value node with the model type. The
 * parameterless constructor only forwards to that base, so this class is where hand-written
 * collection members go.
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
public class AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNodeCollectionValueNode : AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
{
    public AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNodeCollectionValueNode() : base()
	{
	}
}
}
