/*
 * Extends the edit model with a country code and overrides the location list it offers.
 * GetLocationRefDataList takes the entries whose Level is 1 from the shared location cache. If
 * CountryCode matches one of them, that entry is dropped and the rest are rewrapped in new nodes.
 * The result is sorted by description. CountryCode is plain state set by callers, so it must be
 * set before the list is requested for the exclusion to apply.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Archive.Client.Models;
using AlneDex.Archive.Client;
using System.Collections.Concurrent;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{	
  	[Serializable]
	public class AdministrativeDocumentTemplateEditModel : AdministrativeDocumentTemplateEditModelGenerated
	{				    
		/// <summary>
		/// Backing field for CountryCode; null means GetLocationRefDataList excludes nothing.
		/// </summary>
		private string _countryCode;

		#region Constructor
			
		public AdministrativeDocumentTemplateEditModel(AdministrativeDocumentTemplateEditInitActionEnum? initAction, AdministrativeDocumentTemplateEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}

		#endregion

        public string CountryCode
        {
            get { return this._countryCode; }
            set { this._countryCode = value; }
        }

        public override LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            LocationRefDataModelValueNodeCollectionValueNode LocRefD = new LocationRefDataModelValueNodeCollectionValueNode();
            LocRefD.Value = new NodeBase<LocationRefDataModelValueNode>();
            LocRefD.Value.AddRange(LocationRefDataCache.Instance.GetAllAsNodeList().Where(loc => loc.Value.Level.Value == 1).ToList());
            LocationRefDataModelValueNode p_countryRefData = null;
            List<LocationRefDataModelValueNode> lista = LocRefD.Value.ToList();
            if (CountryCode != null)
            {
                // String == is ordinal and case-sensitive; with no match, lista keeps the full
                // copy taken above and nothing is dropped.
                p_countryRefData = LocRefD.Value.FirstOrDefault(country => country.Value.Code.Value == CountryCode);
                if (p_countryRefData != null)
                {
                    lista = new List<LocationRefDataModelValueNode>();
                    foreach (var item in LocRefD.Value)
                    {
                        // Reference comparison: only the first entry found with that code is
                        // skipped, so a second entry with the same code stays.
                        if (item != p_countryRefData)
                            lista.Add(new LocationRefDataModelValueNode(item.Value));
                    }
                }
            }
            else {
                lista=new List<LocationRefDataModelValueNode>();
                lista = LocRefD.Value.ToList();
            }
            // Clearing is needed because lista is a separate list; without it every entry would
            // appear twice.
            LocRefD.Value.ClearChildNodes();
            // Example: descriptions "b", "a" come back as "a", "b", using the default
            // culture-aware string comparison.
            LocRefD.Value.AddRange(lista.OrderBy(loc => loc.Value.Description.Value).ToList());
            return LocRefD;
        }
    }
}
