// Stand-in for the product's own code: the resources' repository (table resource of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql).
namespace AlneDex.CommonBusiness.Entities.Resources
{
    using Fenlalio.CommonLibrary.Entities;

    public class ResourceRepository
    {
        /// <summary>Every resource, by code.</summary>
        public EntityList<Resource> GetAll()
        {
            var list = new EntityList<Resource>();
            using (var command = RepositoryContext.Current.CreateCommand("SELECT id, version_number, code, name, resource_type FROM resource ORDER BY code, id"))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var ent = new Resource
                    {
                        Id = reader.GetInt64(0),
                        VersionNumber = reader.GetInt32(1),
                        Code = reader.GetString(2),
                        Name = reader.IsDBNull(3) ? null : reader.GetString(3),
                        ResourceType = (ResourceTypeEnum)reader.GetInt32(4),
                    };
                    ent.MarkPersisted();
                    list.Add(ent);
                }
            }
            return list;
        }
    }
}
