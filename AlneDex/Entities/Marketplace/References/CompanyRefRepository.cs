// Stand-in for the product's marketplace entities: the company references' repository ("[dbo].[CompanyRef...]" procedures).
namespace AlneDex.Entities.Marketplace.References
{
    using System.Data;
    using System.Data.Common;
    using AlneDex.Entities.Marketplace.Guaranting;
    using Fenlalio.CommonLibrary.Entities;

    public class CompanyRefRepository : GuarantingRepository<CompanyRef>
    {
        protected override string ProcedurePrefix
        {
            get { return "CompanyRef"; }
        }

        protected override void AddFieldParameters(DbCommand command, CompanyRef entity)
        {
            Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
        }

        /// <summary>The reference of the company with the code, or null when there is none.</summary>
        public CompanyRef GetCompanyRefByCode(string code)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Code", DbType.String, GetDbValue(code));
            return GetCustom(parameters, "[dbo].[CompanyRefGetByCode]", false, false);
        }

        /// <summary>The references of the companies with the codes (their ids), those that exist.</summary>
        public EntityList<CompanyRef> GetCompanyRefIdByCode(GetCompanyRefIdByCodeQueryParameters args)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Codes", DbType.Object, GetDbValue(args.Codes));
            return GetCustomList(parameters, "[dbo].[CompanyRefGetIdByCode]", false, false);
        }
    }
}
