/*
 * Declares the abstract base for a collection of registration-confirmation value nodes. It adds no
 * members and only binds the two type parameters of MVCModelValueNodeCollectionBase to the
 * concrete value-node and model classes declared in AlneDex.Mvc.Community.Companies.Models.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.Bundling; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompanyRegistrationConfirmationQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyRegistrationConfirmationQueryResultSetModelValueNode, GetCompanyRegistrationConfirmationQueryResultSetModel>
	{
	}
}
