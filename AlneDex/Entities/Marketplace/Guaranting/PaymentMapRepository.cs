// Stand-in for the product's marketplace entities: the payment maps' repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Entities;

    public class PaymentMapRepository : GuarantingRepository<PaymentMap>
    {
        protected override string ProcedurePrefix
        {
            get { return "PaymentMap"; }
        }

        protected override void AddFieldParameters(DbCommand command, PaymentMap entity)
        {
            Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            Database.AddInParameter(command, "UniqueIdentifier", DbType.Int64, GetDbValue(entity.UniqueIdentifier));
            Database.AddInParameter(command, "OwnerId", DbType.Int64, GetDbValue(entity.OwnerId));
            Database.AddInParameter(command, "FileToSignId", DbType.Int64, GetDbValue(entity.FileToSignId));
            Database.AddInParameter(command, "CreateAuthor", DbType.String, GetDbValue(entity.AuditFields == null ? null : entity.AuditFields.CreateAuthor));
        }

        /// <summary>Every payment map, oldest first.</summary>
        public EntityList<PaymentMap> GetAll()
        {
            return GetCustomList("[dbo].[PaymentMapGetAll]", false, false);
        }

        /// <summary>Puts every listed map in the given state at once; returns the maps it changed (an id no map has changes nothing).</summary>
        public EntityList<PaymentMap> PaymentMapBulkUpdateState(PaymentMapBulkUpdateStateQueryParameters args)
        {
            return BulkUpdateState("PaymentMapIds", args.PaymentMapIds, args.State);
        }
    }
}
