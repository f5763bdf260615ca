namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{    
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;

    /// <summary>
    /// A concrete class for IncQuestionnaire Model Creator
    /// </summary>
    public class EAuctionRequestEditIncQuestionnaireModelCreator : EAuctionRequestEditIncQuestionnaireModelCreatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EAuctionRequestEditIncQuestionnaireModelCreator"/> class.
        /// </summary>
        /// <param name="parentModel">The parent Model.</param>
        public EAuctionRequestEditIncQuestionnaireModelCreator(EAuctionRequestEditModel parentModel)
            : base(parentModel)
        { 
        }                  
    }    
}
