// Stand-in for the product's marketplace entities: a reference to a user, its code and display name (table dbo.userref
// of the "Marketplace" database, see 006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql).
namespace AlneDex.Entities.Marketplace.References
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Entities;

    public class UserRef : BaseEntity
    {
        private static UserRefRepository repository;

        public static UserRefRepository Repository
        {
            get
            {
                lock (typeof(UserRef))
                {
                    if (repository == null)
                    {
                        repository = new UserRefRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        public string Code { get; set; }

        public string DisplayName { get; set; }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            Code = Convert.ToString(dr.GetValue(dr.GetOrdinal("Code")));
            DisplayName = Convert.ToString(dr.GetValue(dr.GetOrdinal("DisplayName")));
        }
    }
}
