/*
 * Lists the confirm-cancel perspectives; Default is the zero value.
 */
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.ReferenceData.Models
{
    public enum ReferenceDataEditConfirmCancelPerspectiveEnum
    {
        Default, Add, Edit
    }
}
