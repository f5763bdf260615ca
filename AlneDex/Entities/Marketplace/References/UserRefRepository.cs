// Stand-in for the product's marketplace entities: the user references' repository ("[dbo].[UserRef...]" procedures).
namespace AlneDex.Entities.Marketplace.References
{
    using System.Data;
    using System.Data.Common;
    using AlneDex.Entities.Marketplace.Guaranting;
    using Fenlalio.CommonLibrary.Entities;

    public class UserRefRepository : GuarantingRepository<UserRef>
    {
        protected override string ProcedurePrefix
        {
            get { return "UserRef"; }
        }

        protected override void AddFieldParameters(DbCommand command, UserRef entity)
        {
            Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
            Database.AddInParameter(command, "DisplayName", DbType.String, GetDbValue(entity.DisplayName));
        }

        /// <summary>The reference of the user with the code, or null when there is none.</summary>
        public UserRef GetUserRefByCode(string code)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Code", DbType.String, GetDbValue(code));
            return GetCustom(parameters, "[dbo].[UserRefGetByCode]", false, false);
        }
    }
}
