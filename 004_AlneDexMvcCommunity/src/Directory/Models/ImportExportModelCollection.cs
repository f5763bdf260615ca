/*
 * Concrete serializable ImportExportModel collection; all behavior is inherited from the generated
 * base.
 */
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class ImportExportModelCollection : Generated.ImportExportModelCollectionGenerated
    {
    }
}
