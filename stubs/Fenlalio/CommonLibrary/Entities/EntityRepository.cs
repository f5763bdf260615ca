// Stand-in for the maker's framework: the generated repositories' base. It runs the insert, update,
// delete and query procedures the repository names as PostgreSQL functions of the same name
// ("[dbo].[LoggingInsert]" -> dbo.logginginsert), passing each parameter by name, and fills the
// entities from the rows they return. Insert returns the new Id and VersionNumber, update the new
// VersionNumber.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Transactions;

    public abstract class EntityRepository<T> : Repository where T : BaseEntity, new()
    {
        protected EntityRepository(string databaseName)
            : base(databaseName)
        {
        }

        protected abstract string InsertProc { get; }

        protected abstract string UpdateProc { get; }

        protected abstract string DeleteProc { get; }

        public abstract List<string> getObjectNamesWhichHaveReferences2me();

        protected abstract void AddInsertParameters(DbCommand command, T entity);

        protected abstract void AddUpdateParameters(DbCommand command, T entity);

        protected abstract void AddDeleteParameters(DbCommand command, T entity);

        protected abstract void OnBeforeInsert(T entity);

        protected abstract void OnBeforeUpdate(T entity);

        protected abstract void InsertChildren(T entity);

        protected abstract void UpdateChildren(T entity);

        protected abstract void DeleteChildren(T entity);

        /// <summary>The base entity has no children to point back at it.</summary>
        public virtual void UpdateChildrenReference(T entity)
        {
        }

        protected abstract InsertTable<T> CreateInsertTable();

        protected abstract UpdateTable<T> CreateUpdateTable();

        protected abstract string GetCUDProcedureName();

        public abstract T GetById(long Id);

        public abstract T GetById(long Id, bool? GetAuditFields);

        public abstract T GetById(long Id, bool? GetAuditFields, bool ignoreCaches);

        public virtual void Insert(T entity)
        {
            OnBeforeInsert(entity);
            DbCommand command = Database.GetStoredProcCommand(InsertProc);
            AddInsertParameters(command, entity);
            using (IDataReader reader = ExecuteReader(command))
            {
                if (!reader.Read())
                {
                    throw new DataException(InsertProc + " returned no row for the new " + entity.EntityName + ".");
                }
                entity.Id = Convert.ToInt64(reader["Id"]);
                entity.VersionNumber = Convert.ToInt32(reader["VersionNumber"]);
            }
            entity.MarkPersisted();
            InsertChildren(entity);
        }

        public virtual void Update(T entity)
        {
            OnBeforeUpdate(entity);
            DbCommand command = Database.GetStoredProcCommand(UpdateProc);
            AddUpdateParameters(command, entity);
            using (IDataReader reader = ExecuteReader(command))
            {
                if (!reader.Read())
                {
                    throw new DBConcurrencyException(entity.EntityName + " " + entity.Id + " no longer exists.");
                }
                entity.VersionNumber = Convert.ToInt32(reader["VersionNumber"]);
            }
            entity.MarkPersisted();
            UpdateChildren(entity);
        }

        public virtual void Delete(T entity)
        {
            DeleteChildren(entity);
            DbCommand command = Database.GetStoredProcCommand(DeleteProc);
            AddDeleteParameters(command, entity);
            using (IDataReader reader = ExecuteReader(command))
            {
            }
        }

        /// <summary>Inserts a new entity, updates a changed one; an unchanged one is left alone.</summary>
        public virtual void Save(T entity)
        {
            if (entity.IsNew)
            {
                Insert(entity);
            }
            else if (entity.IsDirty)
            {
                Update(entity);
            }
        }

        /// <summary>Deletes the list's removed ids and saves its entities, in their order, in one transaction.</summary>
        public virtual void Save(EntityList<T> entities)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                foreach (long id in entities.RemovedIds)
                {
                    Delete(new T { Id = id });
                }
                for (int i = 0; i < entities.Count; i++)
                {
                    entities[i].PersistOrder = i;
                    Save(entities[i]);
                }
                scope.Complete();
            }
        }

        /// <summary>Saves the entities, in their order, in one transaction.</summary>
        public virtual void Save(Collections.CustomList<T> entities)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                foreach (T entity in entities)
                {
                    Save(entity);
                }
                scope.Complete();
            }
        }

        protected EntityList<T> GetCustomList(string procedureName, bool ignoreCaches, bool getAuditFields)
        {
            return GetCustomList(new RepositoryParameterCollection(), procedureName, ignoreCaches, getAuditFields);
        }

        /// <summary>Runs a query procedure; getAuditFields only chose which procedure the caller names.</summary>
        protected EntityList<T> GetCustomList(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches, bool getAuditFields)
        {
            return GetQueryResultList<T>(parameters, procedureName);
        }

        /// <summary>Runs a query procedure whose rows are of another kind than the repository's entities (a query's result set).</summary>
        protected EntityList<TResult> GetQueryResultList<TResult>(RepositoryParameterCollection parameters, string procedureName) where TResult : BaseEntity, new()
        {
            DbCommand command = Database.GetStoredProcCommand(procedureName);
            foreach (RepositoryParameter parameter in parameters)
            {
                Database.AddInParameter(command, parameter.Name, parameter.DbType, parameter.Value);
            }
            EntityList<TResult> list = new EntityList<TResult>();
            using (IDataReader reader = ExecuteReader(command))
            {
                while (reader.Read())
                {
                    TResult entity = new TResult();
                    entity.Fill(reader);
                    list.Add(entity);
                }
            }
            return list;
        }

        /// <summary>The first entity the procedure returns, or null when it returns none.</summary>
        protected T GetCustom(RepositoryParameterCollection parameters, string procedureName, bool ignoreCaches, bool getAuditFields)
        {
            return GetCustomList(parameters, procedureName, ignoreCaches, getAuditFields).FirstOrDefault();
        }

        protected object GetDbValue(object value)
        {
            return GetDbValue(value, false);
        }

        /// <summary>Null becomes DBNull, an enum its number, an id or text list an array; with the joker a text matches anywhere.</summary>
        protected object GetDbValue(object value, bool addJokerCharToTextFields)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is Enum)
            {
                return Convert.ToInt32(value);
            }
            if (value is string && addJokerCharToTextFields)
            {
                return "%" + value + "%";
            }
            if (value is IEnumerable<long>)
            {
                return ((IEnumerable<long>)value).ToArray();
            }
            if (value is IEnumerable<string>)
            {
                return ((IEnumerable<string>)value).ToArray();
            }
            return value;
        }

        private IDataReader ExecuteReader(DbCommand command)
        {
            string functionName = command.CommandText.Replace("[", string.Empty).Replace("]", string.Empty);
            IEnumerable<string> arguments = command.Parameters.Cast<DbParameter>()
                .Select(p => p.ParameterName + " := @" + p.ParameterName);
            command.CommandType = CommandType.Text;
            command.CommandText = "SELECT * FROM " + functionName + "(" + string.Join(", ", arguments) + ")";
            return Database.ExecuteReader(command);
        }
    }
}
