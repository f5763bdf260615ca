/*
 * Generated abstract base for the result-set model collection. It derives from NodeBase typed on
 * the concrete result-set model and declares no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
[System.SerializableAttribute]
public abstract class AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel>
{
}
}
