/*
 * Declares the abstract bases for a collection of company type models, built on NodeBase, and for
 * a collection of their value nodes, built on the entity-model value node collection base that
 * pairs CompanyTypeModelValueNode with CompanyTypeModel.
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
	public abstract class CompanyTypeModelCollectionGenerated : NodeBase<CompanyTypeModel>
	{
        protected CompanyTypeModelCollectionGenerated()
            : base()
        {
        }

	}

	#endregion
	
	
	#region Collection Item

	[Serializable]
	public abstract class CompanyTypeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyTypeModelValueNode, CompanyTypeModel>
	{
        protected CompanyTypeModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
		
	}

	#endregion
}
