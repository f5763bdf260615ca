/*
 * Gives the concrete recipient-selection model. It forwards both init settings to the generated
 * base and replaces the country list node with one filled from the shared location cache.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Localization;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class SelectMessageRecipientsModel : Generated.SelectMessageRecipientsModelGenerated
	{
		public SelectMessageRecipientsModel(SelectMessageRecipientsInitActionEnum? initAction, SelectMessageRecipientsPerspectiveEnum? initPerspective) : base(initAction,initPerspective)
		{
		}

		/// <summary>
		/// Each read builds a new node and fills it with all countries from
		/// LocationRefDataCache.Instance, so changes made to a returned node are gone on the next
		/// read.
		/// </summary>
		public override LocationRefDataModelValueNodeCollectionValueNode CountryList
		{
			get
			{
				LocationRefDataModelValueNodeCollectionValueNode valueNode = new LocationRefDataModelValueNodeCollectionValueNode();
				valueNode.Value = LocationRefDataCache.Instance.GetAllCountries();

				return valueNode;
			}
			// Ignores the assigned value, so the node the base constructor assigns is never kept.
			protected set
			{
			}
		}
	}
}
