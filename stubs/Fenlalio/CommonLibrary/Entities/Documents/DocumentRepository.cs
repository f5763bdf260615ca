// Stand-in for the maker's framework: the repository of the stored documents (tables dbo.document, dbo.documentfile,
// dbo.documentowner and dbo.documentsignature, see 006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql).
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Npgsql;

    public class DocumentRepository
    {
        /// <summary>Stores a new document, its file, owners and signatures; the document takes the id it is stored under.</summary>
        public void Insert(Document document)
        {
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(
                "INSERT INTO dbo.document (fileid, name, description, type, keylocation, state, issigned, isencrypted, iscompressed, hasembeddedsignature, uploadeddatetime, size) " +
                "VALUES (@fileId, @name, @description, @type, @keyLocation, @state, @isSigned, @isEncrypted, @isCompressed, @hasEmbeddedSignature, @uploaded, @size) RETURNING id"))
            {
                Add(command, "fileId", document.FileId);
                Add(command, "name", document.Name);
                Add(command, "description", document.Description);
                Add(command, "type", document.Type);
                Add(command, "keyLocation", document.KeyLocation);
                Add(command, "state", (int)document.State);
                Add(command, "isSigned", document.IsSigned);
                Add(command, "isEncrypted", document.IsEncrypted);
                Add(command, "isCompressed", document.IsCompressed);
                Add(command, "hasEmbeddedSignature", document.HasEmbeddedSignature);
                Add(command, "uploaded", document.UploadedDateTime);
                Add(command, "size", document.Size);
                document.Id = Convert.ToInt64(command.ExecuteScalar());
            }
            if (document.File != null)
            {
                using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(
                    "INSERT INTO dbo.documentfile (documentid, fileid, name, description, hash, hashsha1, state, storage) " +
                    "VALUES (@documentId, @fileId, @name, @description, @hash, @hashSha1, @state, @storage) RETURNING id"))
                {
                    Add(command, "documentId", document.Id);
                    Add(command, "fileId", document.File.FileId);
                    Add(command, "name", document.File.Name);
                    Add(command, "description", document.File.Description);
                    Add(command, "hash", document.File.Hash);
                    Add(command, "hashSha1", document.File.HashSha1);
                    Add(command, "state", (int)document.File.State);
                    Add(command, "storage", document.File.Storage);
                    document.File.Id = Convert.ToInt64(command.ExecuteScalar());
                    document.File.MarkPersisted();
                }
            }
            foreach (Owner owner in document.Owners ?? new EntityList<Owner>())
            {
                using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(
                    "INSERT INTO dbo.documentowner (documentid, code, ownertype) VALUES (@documentId, @code, @ownerType) RETURNING id"))
                {
                    Add(command, "documentId", document.Id);
                    Add(command, "code", owner.Code);
                    Add(command, "ownerType", owner.OwnerType);
                    owner.Id = Convert.ToInt64(command.ExecuteScalar());
                    owner.MarkPersisted();
                }
            }
            foreach (Signature signature in document.Signatures ?? new EntityList<Signature>())
            {
                using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(
                    "INSERT INTO dbo.documentsignature (documentid, signedby) VALUES (@documentId, @signedBy) RETURNING id"))
                {
                    Add(command, "documentId", document.Id);
                    Add(command, "signedBy", signature.SignedBy);
                    signature.Id = Convert.ToInt64(command.ExecuteScalar());
                    signature.MarkPersisted();
                }
            }
            document.MarkPersisted();
        }

        /// <summary>The stored document with its file, owners and signatures, or null when none has the id.</summary>
        public Document GetById(long id)
        {
            Document document = null;
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(
                "SELECT id, fileid, name, description, type, keylocation, state, issigned, isencrypted, iscompressed, hasembeddedsignature, uploadeddatetime, size " +
                "FROM dbo.document WHERE id = @id"))
            {
                Add(command, "id", id);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        document = new Document
                        {
                            Id = reader.GetInt64(0), FileId = Text(reader, 1), Name = Text(reader, 2), Description = Text(reader, 3), Type = Text(reader, 4),
                            KeyLocation = Text(reader, 5), State = (DocumentStateEnum)reader.GetInt32(6), IsSigned = reader.GetBoolean(7),
                            IsEncrypted = reader.GetBoolean(8), IsCompressed = reader.GetBoolean(9), HasEmbeddedSignature = reader.GetBoolean(10),
                            UploadedDateTime = reader.GetDateTime(11), Size = reader.GetInt64(12),
                            Owners = new EntityList<Owner>(), Signatures = new EntityList<Signature>(),
                        };
                    }
                }
            }
            if (document == null)
                return null;
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(
                "SELECT id, fileid, name, description, hash, hashsha1, state, storage FROM dbo.documentfile WHERE documentid = @id"))
            {
                Add(command, "id", id);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        document.File = new File
                        {
                            Id = reader.GetInt64(0), FileId = Text(reader, 1), Name = Text(reader, 2), Description = Text(reader, 3), Hash = Text(reader, 4),
                            HashSha1 = Text(reader, 5), State = (FileStateEnum)reader.GetInt32(6), Storage = Text(reader, 7),
                        };
                    }
                }
            }
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT id, code, ownertype FROM dbo.documentowner WHERE documentid = @id ORDER BY id"))
            {
                Add(command, "id", id);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        document.Owners.Add(new Owner { Id = reader.GetInt64(0), Code = Text(reader, 1), OwnerType = Text(reader, 2) });
                }
            }
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT id, signedby FROM dbo.documentsignature WHERE documentid = @id ORDER BY id"))
            {
                Add(command, "id", id);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        document.Signatures.Add(new Signature { Id = reader.GetInt64(0), SignedBy = Text(reader, 1) });
                }
            }
            document.MarkPersisted();
            return document;
        }

        private static void Add(NpgsqlCommand command, string name, object value)
        {
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        }

        private static string Text(NpgsqlDataReader reader, int ordinal)
        {
            return reader.IsDBNull(ordinal) ? null : reader.GetString(ordinal);
        }
    }
}
