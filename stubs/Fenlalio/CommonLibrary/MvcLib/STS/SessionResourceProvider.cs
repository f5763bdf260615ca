// Stand-in for the maker's framework: the resources (features) active in a user's session; each is active when the setting
// "Resource.<name>" is true.
namespace Fenlalio.CommonLibrary.MvcLib.STS
{
    using System.Configuration;

    public class SessionResourceProvider
    {
        // Evaluation systems can be associated with markets.
        public bool AssociateMarketsToEvaluationSystemsIsActive => IsActive("AssociateMarketsToEvaluationSystems");

        // User tasks can be reassigned to other users of the company.
        public bool UserTaskReassignmentIsActive => IsActive("UserTaskReassignment");

        // The user may open the procedure teams.
        public bool CanAccessProcedureTeam => IsActive("AccessProcedureTeam");

        // The procedure profiles the buyer may start, by unique name: the sign-in stand-in loads none into the session.
        public System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.ResourceConfiguration.ProcedureProfileElement> BuyerProcedureProfiles { get; }
            = new System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.ResourceConfiguration.ProcedureProfileElement>();

        // The markets of interest of the user's company, by country (part 024's plan management offers their countries): the sign-in
        // stand-in loads none into the session.
        public System.Collections.Generic.List<InterestMappingElement> InterestMapping { get; } = new System.Collections.Generic.List<InterestMappingElement>();

        // The session is on the buyer's side of the platform (else the supplier's).
        public bool BuyerSide => IsActive("BuyerSide");

        // The company's connect service (its settings, such as the quantities' editing, apply) is on.
        public bool FenlalioConnectServiceIsActive => IsActive("FenlalioConnectService");

        // The buyers' total feedback on the replies is shown (part 024's supplier's opportunity dossier workspace).
        public bool TotalFeedbackIsActive => IsActive("TotalFeedback");

        // The buyers evaluate the suppliers on their replies (part 024's reply analysis edit shows its supplier evaluation).
        public bool SupplierEvaluationIsActive => IsActive("SupplierEvaluation");

        // The buyers edit a comparative analysis's map while it is in revision (part 024's business item line map).
        public bool ComparativeMapEditionIsActive => IsActive("ComparativeMapEdition");

        // The buyers reply to the objections to an award's preliminary report (part 024's award edit shows the reply buttons).
        public bool ObjectionsReplyIsActive => IsActive("ObjectionsReply");

        // The buyers may copy a procedure request (part 024's buyer work area offers the copy).
        public bool CopyProcedureRequestServiceIsActive => IsActive("CopyProcedureRequestService");

        // The buyers may copy a buyer dossier (part 024's buyer dossier workspace offers the copy).
        public bool CopyBuyerDossierServiceIsActive => IsActive("CopyBuyerDossierService");

        // The buyer dossier work area shows its contracts widget (part 024).
        public bool BuyerDossierContractsWidgetIsActive => IsActive("BuyerDossierContractsWidget");

        // The buyers define how the clarifications are asked (part 024's procedure edit shows its communication settings).
        public bool DefineClarificationFormatIsActive => IsActive("DefineClarificationFormat");

        private static bool IsActive(string resource)
        {
            bool active;
            return bool.TryParse(ConfigurationManager.AppSettings["Resource." + resource], out active) && active;
        }
    }
}
