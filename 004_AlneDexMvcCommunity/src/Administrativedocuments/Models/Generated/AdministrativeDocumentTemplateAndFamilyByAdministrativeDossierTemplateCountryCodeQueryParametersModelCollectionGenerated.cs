/*
 * Abstract serializable base for the query-parameter model collection. It is a NodeBase typed to
 * the model, so each model is stored as a child node and the tree's node handling applies to it.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
	#region Using Directives

	using System;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	#endregion Using Directives

	[Serializable]
	public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelCollectionGenerated: NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel>
	{

	}
}
