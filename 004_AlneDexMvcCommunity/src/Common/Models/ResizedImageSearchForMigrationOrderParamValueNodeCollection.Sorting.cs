using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Common;


namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// 
    /// Please add your Sorting and Filtering methods to this partial class.
    /// The work that is generated based on your template input might
    /// be overwriten and you will lose the changes.
    /// 
    /// </summary>
    public partial class ResizedImageSearchForMigrationOrderParamValueNodeCollection{
    }
}
