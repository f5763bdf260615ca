// Stand-in for the product's marketplace entities: what the guaranting repositories share. Each entity is one
// row of one table of the "Marketplace" database, without children; its procedures are "[dbo].[<Entity>Insert]",
// "...Update", "...Delete" and "...GetById" (PostgreSQL functions of those names, see
// 006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    public abstract class GuarantingRepository<T> : EntityRepository<T> where T : BaseEntity, new()
    {
        public const string DatabaseNameMarketplace = "Marketplace";

        protected GuarantingRepository()
            : base(DatabaseNameMarketplace)
        {
        }

        protected abstract string ProcedurePrefix { get; }

        protected override string InsertProc
        {
            get { return "[dbo].[" + ProcedurePrefix + "Insert]"; }
        }

        protected override string UpdateProc
        {
            get { return "[dbo].[" + ProcedurePrefix + "Update]"; }
        }

        protected override string DeleteProc
        {
            get { return "[dbo].[" + ProcedurePrefix + "Delete]"; }
        }

        /// <summary>The entity's own columns, for insert and update.</summary>
        protected abstract void AddFieldParameters(DbCommand command, T entity);

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            return new List<string>();
        }

        protected override void AddInsertParameters(DbCommand command, T entity)
        {
            AddFieldParameters(command, entity);
        }

        protected override void AddUpdateParameters(DbCommand command, T entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            AddFieldParameters(command, entity);
        }

        protected override void AddDeleteParameters(DbCommand command, T entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(T entity)
        {
        }

        protected override void OnBeforeUpdate(T entity)
        {
        }

        protected override void InsertChildren(T entity)
        {
        }

        protected override void UpdateChildren(T entity)
        {
        }

        protected override void DeleteChildren(T entity)
        {
        }

        /// <summary>Lists are saved row by row (EntityRepository.Save): no bulk table.</summary>
        protected override InsertTable<T> CreateInsertTable()
        {
            return null;
        }

        protected override UpdateTable<T> CreateUpdateTable()
        {
            return null;
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[" + ProcedurePrefix + "BulkCUD]";
        }

        /// <summary>Puts every listed entity in the state at once ("[dbo].[<Entity>BulkUpdateState]"); returns those it changed (an id no entity has changes nothing).</summary>
        protected EntityList<T> BulkUpdateState(string idsName, EntityIdListDataRecord ids, object state)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter(idsName, DbType.Object, GetDbValue(ids));
            parameters.AddInParameter("State", DbType.Int32, GetDbValue(state));
            return GetCustomList(parameters, "[dbo].[" + ProcedurePrefix + "BulkUpdateState]", false, false);
        }

        public override T GetById(long Id)
        {
            return GetById(Id, false, false);
        }

        public override T GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>The stored entity, or null when no row has the id.</summary>
        public override T GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            return GetCustom(parameters, "[dbo].[" + ProcedurePrefix + "GetById]", ignoreCaches, GetAuditFields == true);
        }
    }
}
