// Stand-in for the product's own code: a value the JS math engine reads, with the id and name of the page's input it stands for.
namespace AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsonModels
{
    using System;

    [Serializable]
    public class JsonValueModel<T>
    {
        public T Value { get; set; }

        public string ElementId { get; set; }

        public string ElementName { get; set; }
    }
}
