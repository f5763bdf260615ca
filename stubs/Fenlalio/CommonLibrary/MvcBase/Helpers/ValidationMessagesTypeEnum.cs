// Stand-in for the maker's framework: the kinds of validation message.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public enum ValidationMessagesTypeEnum
    {
        Default,
        // An error, as the terms of use version validator names it.
        ERROR,
        Error,
        Functional,
        General,
        GreaterThan,
        Required,
        Validation,
        ValidationError,
        // A required value is missing.
        IsMandatory,
        // The message of a required field left empty (the credits transactions rule model's rules).
        RequiredError,
        GenericRequiredField,
        ValueNodeMandatory,
        Range,
        MinValue,
        MaxValue,
        GreaterThenZero,
        Regex,
        Warning,
        Custom,
        Success,
        // A number out of its bounds; a value to fix (the password security settings' rules).
        Decimal,
        Fix,
        // The message of a required field left empty (the partner company model's rules).
        MissingRequired,
        // A value that must equal another (the contact's e-mail and its confirmation); a value that does not match the pattern of its
        // field, with the message of the field's resource (the contact's rules).
        AreNotEqual,
        RegexMatchWithResource,
        // The alert configuration model's rules.
        GenericMessage,
        // A required value missing (as the TSA provider edit's rules spell it), a file path, an e-mail address and a web address
        // that are not valid (its rules).
        RequiredPropery,
        InvalidFilePath,
        InvalidEmail,
        InvalidURLAddress,
        // A field's own format checked on the page (a web address), a value compared with another (an e-mail and its confirmation), a
        // check of one account's own (a bank account), and a plain error message (the company and registry configuration models' rules).
        ClientValidation,
        CompareValidation,
        AccountSpecificValidation,
        ErrorMessage,
        // A check of the model's own that failed, and a value that is not valid (the TSA rule model's rules).
        CheckFailed,
        ValueInvalid,
        // A plain rule's message, a read-only choice's and a value compared with another (the user model's and identity card's rules).
        Standard,
        ReadOnly,
        Value,
        // A rule on an attribute of the model (the registration confirmation edit's rules).
        Attribute,
        // A required value missing, and a rule comparing two of the model's values (the company feedback model's rules).
        Revalidation,
        LocalFilters,
        // A message of the screen's own text (the registry configuration edit's missing known fields).
        CustomMessage,
        // The kinds that the SupportData area's validators name.
        BR,
        CustomError,
        DataItemSelectionRequired,
        DropDownMinimumCount,
        EmptyValue,
        ErrorFix,
        FieldDoesNotMatchTypeExpected,
        FieldIsRequired,
        FieldRequired,
        FixThisNode,
        InfoValidation,
        Invalid,
        InvalidValidationMessage,
        IsRequired,
        IvalidArgument,
        IvalidMissingValue,
        MultiLanguageIsRequired,
        NotDefined,
        NotNull,
        NullOrEmpty,
        RequiredCondition,
        RequiredDefaultLanguage,
        RequiredEnum,
        RequiredField,
        RequiredFieldError,
        RequiredMultiLanguage,
        RequiredMultiLanguageField,
        RequiredNode_TreeModel,
        RequiredString,
        RequiredTranslation,
        RequiredValidationMessage,
        RequiredValue,
        RequiredValueNode_TreeModel,
        Schema,
        TranslatableMessage,
        ValidationMessagesRequired,
        ValidationRequired,
        ValueMustBeNonEmpty,
        ValueNotAllowedToBeEmpty,
        ValueRequired,
        WarningFileUploaderErrorFileEmpty,
        // A message shown to the user in a dialog: the validator names the node, then gives the text (the password recovery's rules).
        UserDialog,
        UserDialogMessage,
        // A required value missing and an e-mail address that is not valid, as the blocking policy model's rules name them.
        VALIDATION_FAILED_FIELD_REQUIRED = RequiredPropery,
        VALIDATION_FAILED_INCORRECT_EMAIL = InvalidEmail,
        // An error, as the recognized certificate edit's rules name it.
        ERROR_MESSAGE = Error,
        // A password used before and a value that does not match its pattern, as the user edit's rules name them.
        PasswordHasAlreadyBeenUsedException = UserDialogMessage + 1,
        RegularExpressionMismatch,
        // A limit passed that the user may confirm (the skin edition's active menu options).
        ConfirmationOverride1,
        // A required node left empty, as the SupportData area's document classification rules name it.
        NodeRequired = RequiredPropery,
        // A required value missing, a confirmation that differs from the password and a password outside the security policy, as
        // the general registration's rules name them.
        Base_required = RequiredPropery,
        User_confirmpassworddoesn_0027t_match_new_password = AreNotEqual,
        User_passworddoesn_0027t_comply_with_security_policy = ConfirmationOverride1 + 1,
        // The message of a required field left empty (the buyer dossier's team change dialog, with no team chosen).
        RequiredFieldErrorMessage,
        // The messages of a request's schedule broken against its step's date rules (the procedure edit's validator): a number
        // of working days out of its range, a holiday, an hour outside the working hours, a date in the past or the future; and
        // a content that is not valid (its e-auction checks).
        PropertyOperationWorkingDaysRange,
        DateIsHoliday,
        TimeOutsideOfWorkingHours,
        DateIsInThePast,
        DateIsInTheFuture,
        Content,
        // Named by part 024's procedure edit (its dates' checks).
        ValidationErrorMessage,
        Comparison,
        WorkDays,
        ValueExpected,
        TRANSLATION,
        // Part 024's amendment settings dialog: the budget origin's total greater than the amendment's base price.
        AmendmentBudgetOriginFieldGreaterThanBasePrice,
        // A value given that is not valid (the registrations' password).
        InvalidArgument,
        IS_REQUIRED = IsRequired
    }
}
