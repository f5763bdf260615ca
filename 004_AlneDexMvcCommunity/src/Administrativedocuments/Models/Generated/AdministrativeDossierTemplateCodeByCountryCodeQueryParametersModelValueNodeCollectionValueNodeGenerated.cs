/*
 * Generated abstract base for the query-parameters collection value node. It binds
 * MVCModelValueNodeCollectionBase to the concrete value node and model types and declares no
 * members, so all collection behaviour comes from that library base.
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
public abstract class AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNode, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel>
{
}
}
