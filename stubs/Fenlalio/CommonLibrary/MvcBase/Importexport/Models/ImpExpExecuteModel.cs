// Stand-in for the maker's framework: the model of the import/export screen (Importexport/ImpExpExecute) that the management
// screens open in a popup; its opener reads the errors of the last import from it (none: the import succeeded).
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ImpExpExecuteModel : MVCInstanceModelBase
    {
        // The errors of the last import, each a code and its text.
        public StringValuePairModelValueNodeCollectionValueNode ErrorList { get; set; } = new StringValuePairModelValueNodeCollectionValueNode();
    }
}
