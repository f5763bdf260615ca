// Stand-in for the maker's framework: the states of a document's file, those the parts name.
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    public enum FileStateEnum
    {
        Available = 1,
    }
}
