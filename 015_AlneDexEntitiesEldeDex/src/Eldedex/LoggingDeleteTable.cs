/*
 * Gives Logging a delete table built from a sequence of long Ids; all of its behaviour comes from
 * the DeleteTable base constructor.
 */
namespace AlneDex.Entities.EldeDex.Eldedex
{
	using System.Collections.Generic;
    using Microsoft.SqlServer.Server;
    
    using Fenlalio.CommonLibrary.Entities;

    public class LoggingDeleteTable : DeleteTable
    {
        #region Constructors

        // Constructors
        public LoggingDeleteTable(IEnumerable<long> items) 
            : base(items) 
        {
        }

        #endregion
    }
}
