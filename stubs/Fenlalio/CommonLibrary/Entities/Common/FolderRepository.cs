// Stand-in for the maker's framework: the repository of the folders that users keep on a screen (table dbo.userfolder,
// see 006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql).
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using Fenlalio.CommonLibrary.Collections;

    public class FolderRepository
    {
        /// <summary>The folders the user keeps on the screen for the company, in the order they were made.</summary>
        public CustomList<Folder> GetFoldersByUserCode(string userCode, string companyCode, string screenCode)
        {
            var folders = new CustomList<Folder>();
            using (var command = RepositoryContext.Current.CreateCommand(
                "SELECT id, foldercode, name, label FROM dbo.userfolder " +
                "WHERE usercode = @userCode AND companycode = @companyCode AND screencode = @screenCode ORDER BY id"))
            {
                command.Parameters.AddWithValue("userCode", (object)userCode ?? System.DBNull.Value);
                command.Parameters.AddWithValue("companyCode", (object)companyCode ?? System.DBNull.Value);
                command.Parameters.AddWithValue("screenCode", (object)screenCode ?? System.DBNull.Value);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        folders.Add(new Folder { Id = reader.GetInt64(0), FolderCode = reader.GetString(1), Name = reader.GetString(2), Label = reader.GetString(3) });
                }
            }
            return folders;
        }
    }
}
