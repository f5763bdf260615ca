/*
 * Specializes the collection node base for framework agreement point item models, their value
 * nodes and their collection value node. It also exposes the collection through ISupportDataModel,
 * whose two Clone members are implemented explicitly here.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Filter;
using Fenlalio.CommonLibrary.SOA.Paging;
using Fenlalio.CommonLibrary.SOA.Sorting;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.Exceptions.Error;
using Fenlalio.CommonLibrary.SOA.Querying;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.MvcBase.HeaderFooter;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents a collection of fw agreement point item models.
	/// </summary>
	[Serializable]
	public partial class FrameworkAgreementPointItemModelCollectionGenerated : CollectionNodeBase<FrameworkAgreementPointItemModel, FrameworkAgreementPointItemModelValueNode, FrameworkAgreementPointItemModelValueNodeCollectionValueNode>, ISupportDataModel
	{
		#region Constructors

		/// <summary>
		/// Creates a new model collection.
		/// </summary>
		public FrameworkAgreementPointItemModelCollectionGenerated()
			: base()
		{
		}

		#endregion
	
		#region ISupportDataType Members
		
		/// <summary>
		/// Returns a newly constructed FrameworkAgreementPointItemModelCollection. None of the
		/// current instance's items are carried over.
		/// </summary>
		ISupportDataModel ISupportDataModel.Clone()
		{
		    return new FrameworkAgreementPointItemModelCollection();
		}
		
		/// <summary>
		/// markAsNew is not read, so the result is the same as from the parameterless Clone.
		/// </summary>
		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
		    return new FrameworkAgreementPointItemModelCollection();
		}
		#endregion
	}
}
