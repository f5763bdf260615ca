/*
 * Concrete serializable collection of company settings models; all its behaviour comes from the
 * generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class FenlalioConnectCompanySettingsModelCollection : Generated.FenlalioConnectCompanySettingsModelCollectionGenerated
	{
		public FenlalioConnectCompanySettingsModelCollection() : base()
		{
		}
	}
}
