/*
 * Concrete Logging repository; it only passes the database name on to LoggingRepositoryGenerated,
 * which holds all of the behaviour.
 */
namespace AlneDex.Entities.EldeDex.Eldedex
{
    public class LoggingRepository : LoggingRepositoryGenerated
    {
        #region Constructors

        // Constructors
        public LoggingRepository(string databaseName)
            : base(databaseName)
        {

        }

        #endregion
    }

}
