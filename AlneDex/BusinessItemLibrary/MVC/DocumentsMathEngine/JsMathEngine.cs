// Stand-in for the product's own code: the JS math engine of the documents' formulas, to which a screen hands its JSON model; it
// works on one kind of data sheet (a request's, an amendment's ...).
namespace AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine
{
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    public class JsMathEngine
    {
        public DataSheetTypeDataContract SheetType { get; set; }

        // The engine of a kind of data sheet (the screens ask it for their sheet's type and send no formulas when none is given): one
        // engine a type, as the screens read it (SheetType), written plain: no part says which types have none.
        public static JsMathEngine GetEngine(DataSheetTypeDataContract sheetType)
        {
            return new JsMathEngine { SheetType = sheetType };
        }
    }
}
