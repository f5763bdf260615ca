/*
 * Declares the abstract bases for a collection of profile edit models, built on NodeBase, and for
 * a collection of their value nodes. Unlike the company type collection, the item base here is
 * MVCModelValueNodeCollectionBase rather than the entity-model base.
 */
using System;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Models.Barcode;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	#region Collection

	[Serializable]
	public abstract class CompanyTypeProfileEditModelCollectionGenerated : NodeBase<CompanyTypeProfileEditModel>
	{
        protected CompanyTypeProfileEditModelCollectionGenerated()
            : base()
        {
        }

	}

	#endregion
	
	
	#region Collection Item

	[Serializable]
	public abstract class CompanyTypeProfileEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyTypeProfileEditModelValueNode, CompanyTypeProfileEditModel>
	{
        protected CompanyTypeProfileEditModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
		
	}

	#endregion
}
