using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Linq;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.EldeDex.Eldedex
{
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class LoggingRepositoryGenerated : EntityRepository<Logging>
    {
        public const string PROC_INSERT = "dbo.LoggingInsert";
        public const string PROC_UPDATE = "dbo.LoggingUpdate";
        public const string PROC_DELETE = "dbo.LoggingDelete";

        #region Constructors

        // Constructors
        public LoggingRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        #endregion

        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var ret = new List<string>();

            return ret;
        }

        private void AddCommonParameters(DbCommand command, Logging entity, int mode)
        {
            if (mode == 2)
            {
                // Primary key parameter
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }

            Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            Database.AddInParameter(command, "UserDisplayName", DbType.String, GetDbValue(entity.UserDisplayName));
            Database.AddInParameter(command, "DocumentReference", DbType.String, GetDbValue(entity.DocumentReference));
            Database.AddInParameter(command, "DocumentUID", DbType.String, GetDbValue(entity.DocumentUID));
            Database.AddInParameter(command, "DocumentType", DbType.Int32, GetDbValue(entity.DocumentType));
            Database.AddInParameter(command, "ActionTypeLogging", DbType.Int32, GetDbValue(entity.ActionTypeLogging));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "LoggingDateTime", DbType.DateTime2, GetDbValue(entity.LoggingDateTime));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, Logging entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, Logging entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, Logging entity)
        {
            // Primary key parameter
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(Logging entity)
        {
        }

        protected override void OnBeforeUpdate(Logging entity)
        {
        }

        protected override void InsertChildren(Logging entity)
        {
        }


        public override void UpdateChildrenReference(Logging entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(Logging entity)
        {
        }

        protected override void DeleteChildren(Logging entity)
        {
        }

        protected override InsertTable<Logging> CreateInsertTable()
        {
            return new LoggingInsertTable();
        }

        protected override UpdateTable<Logging> CreateUpdateTable()
        {
            return new LoggingUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[LoggingBulkCUD]";
        }

        #region Query methods

        public virtual EntityList<Logging> LoggingSearch(
        )
        {
            return LoggingSearch(null, false);
        }

        public virtual EntityList<Logging> LoggingSearch(
            LoggingSearchQueryParameters args
        )
        {
            return LoggingSearch(args, false);
        }


        public virtual EntityList<Logging> LoggingSearch(
            LoggingSearchQueryParameters args,
            bool ignoreCaches
        )
        {
            if (args == null)
            {
                args = new LoggingSearchQueryParameters();
            }

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("QuickSearch", DbType.String, GetDbValue(args.QuickSearch, args.AddJokerCharToTextFields));
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(args.Id, args.AddJokerCharToTextFields));
            parameters.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("UserDisplayName", DbType.String, GetDbValue(args.UserDisplayName, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DocumentReference", DbType.String, GetDbValue(args.DocumentReference, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DocumentUID", DbType.String, GetDbValue(args.DocumentUID, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DocumentType", DbType.Int32, GetDbValue(args.DocumentType, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ActionTypeLogging", DbType.Int32, GetDbValue(args.ActionTypeLogging, args.AddJokerCharToTextFields));
            parameters.AddInParameter("Description", DbType.String, GetDbValue(args.Description, args.AddJokerCharToTextFields));
            parameters.AddInParameter("LogDateFrom", DbType.DateTime2, GetDbValue(args.LogDateFrom, args.AddJokerCharToTextFields));
            parameters.AddInParameter("LogDateTo", DbType.DateTime2, GetDbValue(args.LogDateTo, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1, args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            if (args.GetAuditFields != null)
            {
                if(args.GetAuditFields.Value)
                {
                    return GetCustomList(parameters, "[dbo].[LoggingLoggingSearch]", ignoreCaches, true);
                }
            }
            
            return GetCustomList(parameters, "[dbo].[LoggingLoggingSearchWithoutAuditFields]", ignoreCaches, false);
        }

        #endregion

        #region GetById methods

        public override Logging GetById(
            long Id)
        {
            return GetById(Id, null, false);
        }

        public override Logging GetById(
            long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override Logging GetById(
            long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            Logging returnValue;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                returnValue = GetCustom(parameters, "[dbo].[LoggingGetById]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustom(parameters, "[dbo].[LoggingGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
             
            return returnValue;
        }

        public virtual EntityList<Logging> GetAll()
        {
            return GetAll(null);
        }

        public virtual EntityList<Logging> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<Logging> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Logging> returnValue;

            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                returnValue = GetCustomList("[dbo].[LoggingGetAll]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList("[dbo].[LoggingGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return returnValue;
        }

        public virtual EntityList<Logging> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord LoggingIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(LoggingIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<Logging> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord LoggingIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(LoggingIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<Logging> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord LoggingIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            var parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("LoggingIds", DbType.Object, GetDbValue(LoggingIds));
            if (LoggingIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));


            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                return GetCustomList(parameters, "[dbo].[LoggingBulkLoad]", ignoreCaches, true);
            }
            else
            {
                return GetCustomList(parameters, "[dbo].[LoggingBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
        }

        #endregion

    }
}
