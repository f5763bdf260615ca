// Stand-in for the maker's framework: the sender or a recipient of a logged message, by its fields.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class CommunicationParty
    {
        public CommunicationParty(params CommunicationField[] fields)
        {
            this.Fields = new List<CommunicationField>(fields);
        }

        public List<CommunicationField> Fields { get; private set; }
    }
}
