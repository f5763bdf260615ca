/*
 * Declares thin, serializable concrete classes for the ad zone management model: the model itself,
 * a value node that wraps it, a collection, a collection value node and a validator. Each class
 * only forwards its constructors to the matching generated base, so any behaviour, state and
 * validation rules come from those base types.
 */
using System;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Filtering.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Homepage;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdZoneManagementModel : AdZoneManagementModelGenerated
	{
		/// <summary>
		/// Both nullable enums are passed to the base unchanged, so a null action or perspective
		/// reaches the base as null.
		/// </summary>
		public AdZoneManagementModel(AdZoneManagementInitActionEnum? initAction, AdZoneManagementPerspectiveEnum? initPerspective) : 
			base(initAction, initPerspective){}
	}

	[Serializable]
	public class AdZoneManagementModelValueNode : AdZoneManagementModelValueNodeGenerated
	{
		public AdZoneManagementModelValueNode() : base(){}

		/// <summary>
		/// Wraps an existing management model instance in a value node.
		/// </summary>
		public AdZoneManagementModelValueNode(AdZoneManagementModel value) : base(value){}
	}

	[Serializable]
	public class AdZoneManagementModelCollection : AdZoneManagementModelCollectionGenerated
	{
		public AdZoneManagementModelCollection() : base(){}
	}

	[Serializable]
	public class AdZoneManagementModelValueNodeCollectionValueNode : AdZoneManagementModelValueNodeCollectionValueNodeGenerated
	{
		public AdZoneManagementModelValueNodeCollectionValueNode() : base(){}
	}

	[Serializable]
	public class AdZoneManagementModelValidator : AdZoneManagementModelValidatorGenerated
	{
		public AdZoneManagementModelValidator() : base(){}
	}

}
