/*
 * Value node over the dossier template search order enum that can be compared directly with a
 * string. The string is parsed into the enum with Enum.Parse and compared with the node's value.
 * Null nodes, nodes with no value and blank strings are handled before any parsing takes place.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [System.Serializable]
    public class AdministrativeDossierTemplateSearchQueryOrderParamValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>
    {
        public AdministrativeDossierTemplateSearchQueryOrderParamValueNode() : base()
        {

        }

        public AdministrativeDossierTemplateSearchQueryOrderParamValueNode(AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract value) : base(value)
        {

        }
		/// <summary>
		/// A missing node or value equals only a blank string: a null node with "" or whitespace
		/// gives true, and a null node with any other text gives false. A set value never equals a
		/// blank string. Enum.Parse is case-sensitive here and throws ArgumentException for text
		/// that names no member.
		/// </summary>
		public static bool operator ==(AdministrativeDossierTemplateSearchQueryOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract), v2));
				}
				else
				{
					return false;
				}
			}
			else
			{
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
        }

		/// <summary>
		/// Returns the exact negation of == in each of the four cases.
		/// </summary>
		public static bool operator !=(AdministrativeDossierTemplateSearchQueryOrderParamValueNode v1, string v2)
        {
		if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract), v2));
				}
				else
				{
					return true;
				}
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Both overrides only defer to the base, so defining the string operators does not change
		/// equality or hashing between nodes.
		/// </summary>
		public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
