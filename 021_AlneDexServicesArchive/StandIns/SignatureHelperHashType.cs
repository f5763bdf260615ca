// Stand-in for the archive client's name of the archive's hash kinds (SignatureHelper.HashType, under the name its
// callers give it), which no part ships; ClientArchive passes it on to the archive service.
namespace AlneDex.Services.Archive
{
    public enum SignatureHelperHashType
    {
        MD5 = 0,
        SHA1 = 1,
        SHA256 = 2,
        SHA512 = 3,
        // The product's own hash of a stored file (part 024's wall flow print names it); the archive's SignatureHelper computes
        // none for it, so the archive answers an empty hash.
        OwnCode = 4,
        // The name part 024's procedure edit gives SHA256 (the archive's hash of its bidders list's print).
        Sha256 = SHA256,
    }
}
