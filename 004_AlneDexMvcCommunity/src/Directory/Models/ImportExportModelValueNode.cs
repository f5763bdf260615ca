/*
 * Concrete ImportExportModel value node; both constructors forward to the generated base, the
 * second passing the model along.
 */
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class ImportExportModelValueNode : Generated.ImportExportModelValueNodeGenerated
    {
        public ImportExportModelValueNode(){}
        public ImportExportModelValueNode(ImportExportModel value) : base(value){}
    }
}
