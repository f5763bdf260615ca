// Stand-in for the maker's framework: the receipt of a document the receiver took in.
namespace Fenlalio.CommonLibrary.Entities.Fenlalioreceiver
{
    using System;

    [Serializable]
    public class FenlalioReceipt
    {
    }
}
