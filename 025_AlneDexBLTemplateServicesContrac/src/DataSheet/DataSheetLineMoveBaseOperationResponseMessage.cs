/*
 * Response message for moving a line. Its body members, such as OutlineQuestionIdentifier,
 * QuestionUpdates and ItemLinesToRefresh, all come from its base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineMoveBaseOperationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetLineMoveBaseOperationResponseMessageGenerated
    {
        
        /// <summary>
        /// Public and parameterless. It implicitly calls the base's public parameterless
        /// constructor and sets nothing itself.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetLineMoveBaseOperationResponseMessage()
        {
        }
    }
}
