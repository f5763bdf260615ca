/*
 * Names eight application layers, Persistence 0 through Client 7, with explicit values that stay
 * fixed if members are reordered.
 */
namespace AlneDex.CommonBusiness.FormulasLibrary
{
    public enum ApplicationScopeEnum
    {
        Persistence = 0, 
        Repository = 1, 
        Entity = 2, 
        BusinessTransaction = 3, 
        Service = 4, 
        MVCController = 5, 
        MVCModel = 6, 
        Client = 7
    }
}
