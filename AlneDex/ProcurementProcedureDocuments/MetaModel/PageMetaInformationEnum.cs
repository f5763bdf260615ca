// Stand-in for the product's own code (part 020's configuration model lacks it): the pages of the procedure documents' configuration
// that a screen's controller stands for, as the controllers' page information names them.
namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    public enum PageMetaInformationEnum
    {
        Page_Request_Contract_Document_CM
    }
}
