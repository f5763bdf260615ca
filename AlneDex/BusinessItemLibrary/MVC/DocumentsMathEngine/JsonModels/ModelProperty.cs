// Stand-in for the product's own code: a property of a model kept by the page's calculation engine: its value and the element of the
// page that shows it.
namespace AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsonModels
{
    using System;

    [Serializable]
    public class ModelProperty<T>
    {
        public T Value { get; set; }

        public string ElementId { get; set; }
    }
}
