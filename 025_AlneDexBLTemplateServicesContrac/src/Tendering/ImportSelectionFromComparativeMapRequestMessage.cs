/*
 * Public request for importing a selection from a comparative map, adding nothing to the generated
 * base's two body members. Its constructors are redeclared with matching access because C# does
 * not inherit constructors, and each simply forwards.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class ImportSelectionFromComparativeMapRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ImportSelectionFromComparativeMapRequestMessageGenerated
    {
        
        protected ImportSelectionFromComparativeMapRequestMessage() :
                base()
        {
        }
        
        public ImportSelectionFromComparativeMapRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ImportSelectionFromComparativeMapRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
