using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;


namespace AlneDex.Entities.EldeDex.Eldedex 
{
	#region FenlalioCertificateRepositoryGenerated

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioCertificateRepositoryGenerated:EntityRepository<FenlalioCertificate>
    {
        public const string PROC_INSERT = "dbo.FenlalioCertificateInsert";
        public const string PROC_UPDATE = "dbo.FenlalioCertificateUpdate";
        public const string PROC_DELETE = "dbo.FenlalioCertificateDelete";

        public FenlalioCertificateRepositoryGenerated(string databaseName) : base(databaseName) { }

		#region Base Method Overrides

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

		#endregion Base Method Overrides

		#region Relationship Function
		/// <summary>
		/// Returns a list of object names (of which the values should be a DbGUID) which have references to this entity in order to ensure that referential integrity is not compromised
		/// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> returnList = new List<string>();
            return returnList;
        }
		#endregion Relationship Function

		#region Add Common Parameters

        private void AddCommonParameters(DbCommand command, FenlalioCertificate entity, int mode)
        {
			//Mode 1 = Insert, Mode 2 = Update

			if (mode==2)
			{
			Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "UserCode", System.Data.DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "UserDisplayName", System.Data.DbType.String, GetDbValue(entity.UserDisplayName));
			Database.AddInParameter(command, "DocumentReference", System.Data.DbType.String, GetDbValue(entity.DocumentReference));
			Database.AddInParameter(command, "DocumentUID", System.Data.DbType.String, GetDbValue(entity.DocumentUID));
			Database.AddInParameter(command, "DocumentType", System.Data.DbType.Int32, GetDbValue(entity.DocumentType));
			Database.AddInParameter(command, "Subject", System.Data.DbType.String, GetDbValue(entity.Subject));
			Database.AddInParameter(command, "Issuer", System.Data.DbType.String, GetDbValue(entity.Issuer));
			Database.AddInParameter(command, "SerialNumber", System.Data.DbType.String, GetDbValue(entity.SerialNumber));
			Database.AddInParameter(command, "ValidFrom", System.Data.DbType.DateTime2, GetDbValue(entity.ValidFrom));
			Database.AddInParameter(command, "ValidTo", System.Data.DbType.DateTime2, GetDbValue(entity.ValidTo));
			Database.AddInParameter(command, "Thumbprint", System.Data.DbType.String, GetDbValue(entity.Thumbprint));
			Database.AddInParameter(command, "PublicKey", System.Data.DbType.String, GetDbValue(entity.PublicKey));
			Database.AddInParameter(command, "CertificateId", System.Data.DbType.Int64, GetDbValue(entity.CertificateId));
			Database.AddInParameter(command, "CertificateData", System.Data.DbType.Binary, GetDbValue(entity.CertificateData));
			Database.AddInParameter(command, "CertificateRequest", System.Data.DbType.Binary, GetDbValue(entity.CertificateRequest));
			Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		#endregion Add Common Parameters

		#region Add Insert/Update/Delete Parameters

        protected override void AddInsertParameters(DbCommand command, FenlalioCertificate entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, FenlalioCertificate entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, FenlalioCertificate entity)
        {
			Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }

		#endregion Add Insert/Update/Delete Parameters

		#region Entity Specific Virtual Methods

        /// <summary>
        /// This method is called directly before the insert command is executed.
        /// NOTE: Any entity specific before save functionality should be added in the overridden method in the entity repository subclass.
        /// </summary>
		/// <param name="entity">The FenlalioCertificate entity that is about to be saved.</param>
        protected override void OnBeforeInsert(FenlalioCertificate entity)
        {
        }

        /// <summary>
        /// This method is called directly before the update command is executed.
        /// NOTE: Any entity specific before save functionality should be added in the overridden method in the entity repository subclass.
        /// </summary>
		/// <param name="entity">The FenlalioCertificate entity that is about to be saved.</param>
        protected override void OnBeforeUpdate(FenlalioCertificate entity)
        {
        }

        /// <summary>
        /// This method is called to save children entities to the database after the main entity is saved
        /// NOTE: If this entity has children that need to be saved to the database after this entity is saved then other existing single entity save methods should be utilized.
        /// </summary>
		/// <param name="entity">The FenlalioCertificate entity whose children are to be saved.</param>
        protected override void InsertChildren(FenlalioCertificate entity)
        {
        }
                   
        /// <summary>
        /// This method is used to ensure that children entities have valid references back to their mothers'. 
        /// IMPORTANT: The database is updated directly without the child entities being flagged as dirty. The object graph of the FenlalioCertificate entity will not have a valid state after this method call.
        /// </summary>
		/// <param name="entity">The FenlalioCertificate entity whose children are to be updated.</param>
        public override void UpdateChildrenReference(FenlalioCertificate entity)
        {
            base.UpdateChildrenReference(entity);
        }

        /// <summary>
        /// This method is called to save children entities to the database after the main entity is saved
        /// NOTE: If this entity has children that need to be saved to the database after this entity is saved then other existing single entity save methods should be utilized.
        /// </summary>
		/// <param name="entity">The FenlalioCertificate entity whose children are to be saved.</param>
        protected override void UpdateChildren(FenlalioCertificate entity)
        {
        }

        /// <summary>
        /// This method is called to delete children entity from the database.
        /// NOTE: If this entity has children that should be deleted as a result of the main entity being deleted from the database then code should be added to the overridden method in the repository subclass
        /// </summary>
		/// <param name="entity">The FenlalioCertificate entity whose children are to be deleted.</param>
        protected override void DeleteChildren(FenlalioCertificate entity)
        {
        }

		#endregion Entity Specific Virtual Methods


		#region Bulk Insert/Update

		#region Tables

        protected override InsertTable<FenlalioCertificate> CreateInsertTable()
        {
            return new FenlalioCertificateInsertTable();
        }

        /// <summary>
        /// Creates a new FenlalioCertificateUpdateTable object
        /// </summary>
        protected override UpdateTable<FenlalioCertificate> CreateUpdateTable()
        {
            return new FenlalioCertificateUpdateTable();
        }

		#endregion Tables

		#region Procedures

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[FenlalioCertificateBulkCUD]";
        }

		#endregion Procedures

		#endregion Bulk Insert/Update

		#region FenlalioCertificateQuery

        public virtual EntityList<FenlalioCertificate> FenlalioCertificateQuery()
        {
            return FenlalioCertificateQuery(null);
        }

        public virtual EntityList<FenlalioCertificate> FenlalioCertificateQuery(FenlalioCertificateQueryQueryParameters args)
        {
            return FenlalioCertificateQuery(args, false);
        }

        public virtual EntityList<FenlalioCertificate> FenlalioCertificateQuery(FenlalioCertificateQueryQueryParameters args, bool ignoreCaches)
        {
            if (args == null)
            {
                args = new FenlalioCertificateQueryQueryParameters();
            }

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(args.Id, args.AddJokerCharToTextFields));
			parameters.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
			parameters.AddInParameter("UserDisplayName", DbType.String, GetDbValue(args.UserDisplayName, args.AddJokerCharToTextFields));
			parameters.AddInParameter("DocumentReference", DbType.String, GetDbValue(args.DocumentReference, args.AddJokerCharToTextFields));
			parameters.AddInParameter("DocumentUID", DbType.String, GetDbValue(args.DocumentUID, args.AddJokerCharToTextFields));
			parameters.AddInParameter("DocumentType", DbType.Int32, GetDbValue(args.DocumentType, args.AddJokerCharToTextFields));

		

            EntityList<FenlalioCertificate> retList = null;

            if (args.GetAuditFields.HasValue)
            {
                if (args.GetAuditFields.Value)
                {
					retList = GetCustomList(parameters, "[dbo].[FenlalioCertificateFenlalioCertificateQuery]", ignoreCaches, true);
                }
                else
                {
					retList = GetCustomList(parameters, "[dbo].[FenlalioCertificateFenlalioCertificateQueryWithoutAuditFields]", ignoreCaches, false);
                }
            }
            else
            {
				retList = GetCustomList(parameters, "[dbo].[FenlalioCertificateFenlalioCertificateQueryWithoutAuditFields]", ignoreCaches, false);
            }

            return retList;
        }
		#endregion FenlalioCertificateQuery

		#region GetById
        public override FenlalioCertificate GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override FenlalioCertificate GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override FenlalioCertificate GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            FenlalioCertificate retEntity;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
            retEntity = GetCustom(parameters, "[dbo].[FenlalioCertificateGetById]", ignoreCaches, true);
			}
			else
			{
			retEntity = GetCustom(parameters, "[dbo].[FenlalioCertificateGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
            return retEntity;
        }
		#endregion GetById

		#region GetAll

        public virtual EntityList<FenlalioCertificate> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<FenlalioCertificate> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<FenlalioCertificate> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FenlalioCertificate> retList;
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
            retList = GetCustomList("[dbo].[FenlalioCertificateGetAll]", ignoreCaches, true);
			}
			else
			{
			retList = GetCustomList("[dbo].[FenlalioCertificateGetAllWithoutAuditFields]", ignoreCaches, false);
			}            
            return retList;
        }
		#endregion GetAll

		#region BulkLoad
		
		public virtual EntityList<FenlalioCertificate> BulkLoad(EntityIdListDataRecord FenlalioCertificateIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(FenlalioCertificateIds, StartIdx, EndIdx, null, false);			
        }

        public virtual EntityList<FenlalioCertificate> BulkLoad(EntityIdListDataRecord FenlalioCertificateIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(FenlalioCertificateIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<FenlalioCertificate> BulkLoad(EntityIdListDataRecord FenlalioCertificateIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
		    RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("FenlalioCertificateIds", DbType.Object, GetDbValue(FenlalioCertificateIds));
			if (FenlalioCertificateIds == null)
			{
				parameters.Last().Value = null;
			}
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
		
            EntityList<FenlalioCertificate> retList;
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
            retList = GetCustomList(parameters, "[dbo].[FenlalioCertificateBulkLoad]", ignoreCaches, true);
			}
			else
			{
			retList = GetCustomList(parameters, "[dbo].[FenlalioCertificateBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}            
            return retList;
        }
        #endregion BulkLoad

	}

	#endregion FenlalioCertificateRepositoryGenerated

	#region FenlalioCertificateRepository

	/// <summary>
	/// This class handles the basic functionality of the FenlalioCertificate Entity object.
	/// It inherits from the FenlalioCertificateRepositoryGenerated class to provide the standard CRUD.
	/// Any additional methods required for the FenlalioCertificate are to be added here.
	/// </summary>
	public class FenlalioCertificateRepository:FenlalioCertificateRepositoryGenerated
	{
		public FenlalioCertificateRepository(string databaseName) : base(databaseName) { }
	}

	#endregion FenlalioCertificateRepository


	#region FenlalioCertificateQueryQueryParameters

	/// <summary>
	/// FenlalioCertificateQueryQueryParameters Entity
	/// </summary>
	public class FenlalioCertificateQueryQueryParameters : BaseEntity4Search
	{
		public long? Id{ get; set;}
		public string UserCode{ get; set;}
		public string UserDisplayName{ get; set;}
		public string DocumentReference{ get; set;}
		public string DocumentUID{ get; set;}
		public DocumentTypeEnum? DocumentType{ get; set;}
		public bool? GetAuditFields{ get; set; }
	}


	#endregion FenlalioCertificateQueryQueryParameters

#region FenlalioCertificateInsertTable

    public class FenlalioCertificateInsertTable : InsertTable<FenlalioCertificate>, IEnumerable<SqlDataRecord>
    {
        public FenlalioCertificateInsertTable()
            : base()
        {

        }
        
        public FenlalioCertificateInsertTable(IEnumerable<FenlalioCertificate> list)
            : base(list)
        {

        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
			SqlDataRecord record = new SqlDataRecord(
					new SqlMetaData("UserCode", SqlDbType.NVarChar, 300),
					new SqlMetaData("UserDisplayName", SqlDbType.NVarChar, 300),
					new SqlMetaData("DocumentReference", SqlDbType.NVarChar, 300),
					new SqlMetaData("DocumentUID", SqlDbType.NVarChar, 300),
					new SqlMetaData("DocumentType", SqlDbType.Int),
					new SqlMetaData("Subject", SqlDbType.NVarChar, -1),
					new SqlMetaData("Issuer", SqlDbType.NVarChar, -1),
					new SqlMetaData("SerialNumber", SqlDbType.NVarChar, -1),
					new SqlMetaData("ValidFrom", SqlDbType.DateTime2),
					new SqlMetaData("ValidTo", SqlDbType.DateTime2),
					new SqlMetaData("Thumbprint", SqlDbType.NVarChar, 300),
					new SqlMetaData("PublicKey", SqlDbType.NVarChar, -1),
					new SqlMetaData("CertificateId", SqlDbType.BigInt),
					new SqlMetaData("CertificateData", SqlDbType.VarBinary, -1),
					new SqlMetaData("CertificateRequest", SqlDbType.VarBinary, -1),
					new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (FenlalioCertificate item in this)
			    {
				
                     if (item.UserCode != null) 
                     {
                         record.SetString(0,  item.UserCode);
                     }
                     else
                     {
                         record.SetDBNull(0);
                     }
				
				
                     if (item.UserDisplayName != null) 
                     {
                         record.SetString(1,  item.UserDisplayName);
                     }
                     else
                     {
                         record.SetDBNull(1);
                     }
				
				
                     if (item.DocumentReference != null) 
                     {
                         record.SetString(2,  item.DocumentReference);
                     }
                     else
                     {
                         record.SetDBNull(2);
                     }
				
				
                     if (item.DocumentUID != null) 
                     {
                         record.SetString(3,  item.DocumentUID);
                     }
                     else
                     {
                         record.SetDBNull(3);
                     }
				
				
                     if (item.DocumentType.HasValue) 
                     {
                         record.SetInt32(4,  (Int32)item.DocumentType.Value);
                     }
                     else
                     {
                         record.SetDBNull(4);
                     }
				
                     record.SetString(5,  item.Subject);
                     record.SetString(6,  item.Issuer);
                     record.SetString(7,  item.SerialNumber);
                     record.SetDateTime(8,  item.ValidFrom);
                     record.SetDateTime(9,  item.ValidTo);
                     record.SetString(10,  item.Thumbprint);
                     record.SetString(11,  item.PublicKey);
                     record.SetInt64(12,  item.CertificateId);
                     record.SetBytes(13,  0, item.CertificateData, 0, item.CertificateData.Length);
				
				
                     if (item.CertificateRequest != null) 
                     {
                         record.SetBytes(14,  0, item.CertificateRequest, 0, item.CertificateRequest.Length);
                     }
                     else
                     {
                         record.SetDBNull(14);
                     }
				
                     record.SetInt32(15, item.PersistOrder);
				
			    item.PrepareDataRecord(record);
			    yield return record;
			    }
        }
    }

	#endregion FenlalioCertificateInsertTable

	#region FenlalioCertificateUpdateTable

    public class FenlalioCertificateUpdateTable : UpdateTable<FenlalioCertificate> , IEnumerable<SqlDataRecord>
    {
        int counter;
        public FenlalioCertificateUpdateTable()
            : base()
        {

        }

        public FenlalioCertificateUpdateTable(IEnumerable<FenlalioCertificate> list)
            : base(list)
        {

        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
			SqlDataRecord record = new SqlDataRecord(
					new SqlMetaData("UserCode", SqlDbType.NVarChar, 300),
					new SqlMetaData("UserDisplayName", SqlDbType.NVarChar, 300),
					new SqlMetaData("DocumentReference", SqlDbType.NVarChar, 300),
					new SqlMetaData("DocumentUID", SqlDbType.NVarChar, 300),
					new SqlMetaData("DocumentType", SqlDbType.Int),
					new SqlMetaData("Subject", SqlDbType.NVarChar, -1),
					new SqlMetaData("Issuer", SqlDbType.NVarChar, -1),
					new SqlMetaData("SerialNumber", SqlDbType.NVarChar, -1),
					new SqlMetaData("ValidFrom", SqlDbType.DateTime2),
					new SqlMetaData("ValidTo", SqlDbType.DateTime2),
					new SqlMetaData("Thumbprint", SqlDbType.NVarChar, 300),
					new SqlMetaData("PublicKey", SqlDbType.NVarChar, -1),
					new SqlMetaData("CertificateId", SqlDbType.BigInt),
					new SqlMetaData("CertificateData", SqlDbType.VarBinary, -1),
					new SqlMetaData("CertificateRequest", SqlDbType.VarBinary, -1),
					new SqlMetaData("Id", SqlDbType.BigInt),
					new SqlMetaData("VersionNumber", SqlDbType.Int),
					new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
			foreach (FenlalioCertificate item in this)
			    {
				
                     if (item.UserCode != null) 
                     {
                         record.SetString(0,  item.UserCode);
                     }
                     else
                     {
                         record.SetDBNull(0);
                     }
				
				
                     if (item.UserDisplayName != null) 
                     {
                         record.SetString(1,  item.UserDisplayName);
                     }
                     else
                     {
                         record.SetDBNull(1);
                     }
				
				
                     if (item.DocumentReference != null) 
                     {
                         record.SetString(2,  item.DocumentReference);
                     }
                     else
                     {
                         record.SetDBNull(2);
                     }
				
				
                     if (item.DocumentUID != null) 
                     {
                         record.SetString(3,  item.DocumentUID);
                     }
                     else
                     {
                         record.SetDBNull(3);
                     }
				
				
                     if (item.DocumentType.HasValue) 
                     {
                         record.SetInt32(4,  (Int32)item.DocumentType.Value);
                     }
                     else
                     {
                         record.SetDBNull(4);
                     }
				
                     record.SetString(5,  item.Subject);
                     record.SetString(6,  item.Issuer);
                     record.SetString(7,  item.SerialNumber);
                     record.SetDateTime(8,  item.ValidFrom);
                     record.SetDateTime(9,  item.ValidTo);
                     record.SetString(10,  item.Thumbprint);
                     record.SetString(11,  item.PublicKey);
                     record.SetInt64(12,  item.CertificateId);
                     record.SetBytes(13,  0, item.CertificateData, 0, item.CertificateData.Length);
				
				
                     if (item.CertificateRequest != null) 
                     {
                         record.SetBytes(14,  0, item.CertificateRequest, 0, item.CertificateRequest.Length);
                     }
                     else
                     {
                         record.SetDBNull(14);
                     }
				
                     record.SetInt64(15, item.Id);
                     record.SetInt32(16, item.VersionNumber);
                     record.SetInt32(17, counter++);
				
			    item.PrepareDataRecord(record);
			    yield return record;
			    }
        }
    }

	#endregion FenlalioCertificateUpdateTable

	#region FenlalioCertificateDeleteTable

    public class FenlalioCertificateDeleteTable : DeleteTable
    {
        public FenlalioCertificateDeleteTable(IEnumerable<long> items)
            : base(items)
        {

        }
    }

	#endregion FenlalioCertificateDeleteTable
	

}
