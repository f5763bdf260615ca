using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    // ========================================================
    //  ContractNoticeManagementIFrameModelValidator
    // ========================================================	

    [Serializable()]
    public class ContractNoticeManagementIFrameModelValidator:ContractNoticeManagementIFrameModelValidatorGenerated{}   
}
