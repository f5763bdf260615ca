/*
 * Serializable collection of award contract detail models. All of its behaviour comes from
 * AwardContractDetailModelCollectionGenerated, because the extension region is empty.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Data;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using System.ComponentModel.DataAnnotations;



namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AwardContractDetailModelCollection : AwardContractDetailModelCollectionGenerated
    {
        #region ExtensionCode

		#endregion
    }
}
