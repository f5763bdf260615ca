// Stand-in for the maker's framework: the kinds of message shown to the user.
namespace Fenlalio.CommonLibrary.Messages
{
    public enum MessageType
    {
        Error,
        Warning,
        Success,
        Alert,
        Information,
        // A message that calls for the user's attention (a report not printed ...).
        Exclamation,
        // An error that stops the action (the service could not do it).
        FatalError,
        INFO = Information,
        // ... as part 024's receipt management names them.
        INFO_MESSAGE = Information,
        ERROR_MESSAGE = Error,
        Info = Information,
        ERROR = Error,
        SuccessMessage = Success,
        InformationMessage = Information,
        ErrorMessage = Error,
        SUCCESS = Success,
        Warn = Warning,
        Notification = Information,
        CONFIRM = Success,
        // The success of a bulk action, as the video tutorial bulk action names it.
        Confirmation = Success,
        // A plain notice (a folder created ...).
        Normal = Information,
        // A plain notice, as the e-mail template management screen names it (a folder created ...).
        Message = Information,
        // ... and as the publicity amendment management screen names it.
        Inform = Information,
        Informative = Information,
        // ... and as the blocking policy management screen names an error.
        Failure = Error,
        // ... and as the blocking policy management bulk action names the message of its success.
        Text = Information,
        // ... and the warning, as the publicity amendment bulk action screen names it.
        WARN = Warning,
        // ... and the error, as the page redirection bulk action screen names it.
        Errors = Error,
        // ... and the warning, as the holiday bulk action screen names it.
        WARNING = Warning,
        // ... and the plain notice, as the holiday management screen names it (a folder deleted ...).
        Msg = Information,
        // A rule the input breaks, shown as an error (the ad campaign edit's dates).
        ValidationMessage = Error,
        // A done action's notice (the ad type management's folder created).
        OK = Success,
        // ... and the success, as the TSA provider edit names it.
        success = Success,
        // ... and the error, as part 024's delivery panel names it.
        Danger = Error,
        // The procedure profile catalog management's names of a done action's notice and of the plain notice (a folder deleted, or not).
        SUCCEEDED = Success,
        INFORM = Information,
        // ... and the error of a rule the input breaks, as the document template's dialogs name it.
        Validation = Error,
        // ... and as the award edit's bill of quantities dialog names it.
        ValidationError = Error,
        // The password policy bulk action's name of a done action's notice.
        Plain = Success,
        // ... and the warning, as the terms of use edit names it.
        WarningMessage = Warning,
        // The password policy edit's success and warnings, by the short names it gives them.
        Suc = Success,
        War = Warning,
        // ... and the refusal of a search too short, as the TSA rules management names it (an error).
        CRITICAL = Error,
        // ... and the warning of a search too short, as the community event subscription bulk action names it.
        INTERNAL_WARNING = Warning,
        // ... and the companies management's information after a saved folder.
        INFORMATION = Information,
        // ... and the success of a bulk action, as the smarty tip bulk action names it.
        Informational = Information,
        Fail = Error,
        // ... and the refusal of a search too short, as the company registration confirmation bulk action names it (an error).
        Critical = Error,
        // ... and the warning of a search too short, as the skin management bulk action names it.
        Insufficient = Warning,
        // ... and the refusal of part 024's contract company selection (no company selected, no contracting company).
        NegativeFeedback = Error,
        // ... and part 004's contract notice management's refusal of a search criterion too short.
        Exception = Error,
        Chwarning = Warning,
        // ... and part 024's supplier evaluation management's notice of a folder created.
        Notice = Information,
        // ... and part 024's reply analysis management's refusal of a search (an error) and its notice of a folder saved.
        ValidationFailure = Error,
        INFORMATIVE = Information,
        // ... and part 024's buyer dossier edit's success and warning, and its error that sends the user back to the start.
        TypeSuccess = Success,
        TypeWarning = Warning,
        Error_GoToStart = Error,
        // ... and part 024's buyer dossier workspace detail's success (a request's copy finished).
        Sucess = Success,
        // ... and part 024's negotiation reply edit's notice (its envelopes not all encrypted).
        General = Information,
        // ... as part 024's plan management names it (a deleted folder's message).
        GENERAL = Information,
        // Named by part 024's award edit (numbered apart from the other values).
        Poll = 1000,
        Ok,
        None,
        Down,
        // ... and part 024's invitation configuration edit's refusal of a company invited by hand under the category scope (an error).
        NoPermission = Error,
        // Named by part 024's procedure edit (an operation that failed).
        OperationError = Error,
        // A message of no known kind yet (part 024's procedure edit sets its kind afterwards), and an error of the system
        // (part 024's procedure edit: an error that stops the action).
        Unknown,
        SystemError = FatalError,
        // An error, as part 024's plan edit names it (an operation's error message).
        Error_ = Error
    }
}
