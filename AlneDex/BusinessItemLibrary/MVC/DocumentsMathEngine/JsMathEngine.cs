// Stand-in for the product's own code: the JS math engine of the documents' formulas, to which a screen hands its JSON model; it
// works on one kind of data sheet (a request's, an amendment's ...).
namespace AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine
{
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    public class JsMathEngine
    {
        public DataSheetTypeDataContract SheetType { get; set; }
    }
}
