// Stand-in for the product's marketplace entities: the parameters of the query for the question outlines of a container.
using System.Collections.Generic;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class GetAllOutlineQuestionsByQuestionTypesAndBusinessItemOutlineContainerIdQueryParameters
    {
        public List<string> QuestionTypes { get; set; }

        public long BusinessItemOutlineContainerId { get; set; }
    }
}
