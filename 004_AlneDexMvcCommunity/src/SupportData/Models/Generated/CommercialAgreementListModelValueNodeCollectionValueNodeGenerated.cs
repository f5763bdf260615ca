using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Validators.Common;
using Fenlalio.CommonLibrary.MvcLib.Validators.Rules;
using Fenlalio.CommonLibrary.MvcLib.Validators.Rules.Generic;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
	/// [GENERATED CODE - PLEASE DO NOT CHANGE]
	/// 
	/// Represents generated MVC collection value node: AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementListModelValueNodeCollectionValueNode .
	/// MVC Model.
	/// </summary>
	[Serializable]
	public abstract class CommercialAgreementListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CommercialAgreementListModelValueNode, CommercialAgreementListModel>
	{
		#region [ Constructors ]
		
		/// <summary>
		/// Creates the IDVCNode.
		/// </summary>
		protected CommercialAgreementListModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
            
		}
		#endregion
		
	}
}
